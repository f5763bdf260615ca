using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Wrapper ValueNodeCollection class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

           /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }
}
