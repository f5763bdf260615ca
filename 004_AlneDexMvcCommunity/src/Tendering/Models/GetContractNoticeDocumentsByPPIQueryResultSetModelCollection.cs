using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByPPIQueryResultSetModelCollection : GetContractNoticeDocumentsByPPIQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModelCollection"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModelCollection() : base() { }


    }
}
