using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Validator class for GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValidator : GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValidatorGenerated
    {
   
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValidator"/> class.
        /// </summary>
        public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValidator() : base() { }
    }
}
