// Stand-in for the product's own code: the value node of a CompanyRegistrationConfirmationIndexedSearchQueryParametersModel (the
// registration confirmations' search criteria), which the Companies models adapter and the management's model name and no file declares.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryParametersModel>
    {
        public CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode()
        {
        }

        public CompanyRegistrationConfirmationIndexedSearchQueryParametersModelValueNode(CompanyRegistrationConfirmationIndexedSearchQueryParametersModel value) : base(value)
        {
        }
    }
}
