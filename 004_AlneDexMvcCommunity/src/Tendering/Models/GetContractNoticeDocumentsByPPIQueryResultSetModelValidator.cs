using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Validator class for GetContractNoticeDocumentsByPPIQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByPPIQueryResultSetModelValidator : GetContractNoticeDocumentsByPPIQueryResultSetModelValidatorGenerated
    {
   
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByPPIQueryResultSetModelValidator"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByPPIQueryResultSetModelValidator() : base() { }
    }
}
