using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelCollection : GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelCollection"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelCollection() : base() { }


    }
}
