// The value node of a CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel (a row of the registration confirmations' indexed search: the confirmation's id, name, description, state and dates), which the Companies models adapter names and no file declares.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel>
    {
        public CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode(CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel value) : base(value)
        {
        }
    }
}
