// Stand-in for the product's own code: the search criteria of the company registration confirmations' indexed search (name,
// description, state, dates, result window and order), which the Companies models adapter (its pieces
// CompaniesModelsAdapter.TransformGetCompanyByTextforNewMembershipQueryParametersModel.cs and
// .TransformCompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract.cs) and the registration confirmations'
// management name and no file declares (its value node beside it).
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanyRegistrationConfirmationIndexedSearchQueryParametersModel : MVCManSearchQueryParametersModelBase
    {
        public CompanyRegistrationConfirmationIndexedSearchQueryParametersModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(State = new BaseStateValueNode());
            AddChildNode(CreateDate = new DateTimeValueNode());
            AddChildNode(VersionDate = new DateTimeValueNode());
            AddChildNode(StartIdx = new Int64ValueNode());
            AddChildNode(EndIdx = new Int64ValueNode());
            AddChildNode(OrderParam = new CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode());
        }

        public StringValueNode Name { get; private set; }

        public StringValueNode Description { get; private set; }

        public BaseStateValueNode State { get; private set; }

        public DateTimeValueNode CreateDate { get; private set; }

        public DateTimeValueNode VersionDate { get; private set; }

        public Int64ValueNode StartIdx { get; private set; }

        public Int64ValueNode EndIdx { get; private set; }

        public CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode OrderParam { get; private set; }
    }
}
