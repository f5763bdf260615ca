using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// ValueNode wrapper class for GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNode : GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNode" />.
        /// </summary>
        public GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModelValueNode(GetContractNoticeDirectInvitationsByCompanyCodeQueryResultSetModel value) : base(value) { }
    }


}
