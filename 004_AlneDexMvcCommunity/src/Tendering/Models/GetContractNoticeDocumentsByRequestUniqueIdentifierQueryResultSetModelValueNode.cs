using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// ValueNode wrapper class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNode : GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNode" />.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNode(GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel value) : base(value) { }
    }
}
