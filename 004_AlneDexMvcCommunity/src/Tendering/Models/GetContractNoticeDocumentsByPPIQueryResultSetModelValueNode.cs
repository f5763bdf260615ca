using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// ValueNode wrapper class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode : GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode" />.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModelValueNode(GetContractNoticeDocumentsByPPIQueryResultSetModel value) : base(value) { }
    }
}
