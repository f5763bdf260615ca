using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel : GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelGenerated
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel() : base() { }
    }
}
