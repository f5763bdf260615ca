// A row of the registration confirmations' indexed search: the confirmation's id, name, description, state and dates, which the Companies models adapter names and no file declares
// (its value node beside it).
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    [Serializable]
    public class CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel : MVCModelBase
    {
        public CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            State = new BaseStateValueNode();
            AddChildNode(State);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            VersionDate = new DateTimeValueNode();
            AddChildNode(VersionDate);
        }

        public Int64ValueNode Id { get; private set; }

        public StringValueNode Name { get; private set; }

        public StringValueNode Description { get; private set; }

        public BaseStateValueNode State { get; private set; }

        public DateTimeValueNode CreateDate { get; private set; }

        public DateTimeValueNode VersionDate { get; private set; }
    }
}
