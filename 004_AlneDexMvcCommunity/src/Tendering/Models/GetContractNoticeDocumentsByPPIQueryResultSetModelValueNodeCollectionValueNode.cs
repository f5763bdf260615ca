using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Wrapper ValueNodeCollection class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

           /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }
}
