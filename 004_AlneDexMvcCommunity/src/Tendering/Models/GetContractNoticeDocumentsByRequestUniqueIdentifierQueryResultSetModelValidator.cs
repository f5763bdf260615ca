using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Validator class for GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValidator : GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated
    {
   
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValidator"/> class.
        /// </summary>
        public GetContractNoticeDocumentsByRequestUniqueIdentifierQueryResultSetModelValidator() : base() { }
    }
}
