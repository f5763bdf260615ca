/*
 * Concrete validator for contract-notice acquisitions rows, created by the row's base constructor.
 * It inherits the always-true OnValidate.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetContractNoticeRelatedAcquisitionsQueryResultSetModelValidator : GetContractNoticeRelatedAcquisitionsQueryResultSetModelValidatorGenerated
    {
        public GetContractNoticeRelatedAcquisitionsQueryResultSetModelValidator() { }
    }
}
