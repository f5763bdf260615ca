using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection class for GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelCollection : GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelCollection"/> class.
        /// </summary>
        public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelCollection() : base() { }


    }
}
