using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByPPIQueryResultSetModel : GetContractNoticeDocumentsByPPIQueryResultSetModelGenerated
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModel"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModel() : base() { }
    }
}
