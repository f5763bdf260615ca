using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Wrapper ValueNodeCollection class for GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

           /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }
}
