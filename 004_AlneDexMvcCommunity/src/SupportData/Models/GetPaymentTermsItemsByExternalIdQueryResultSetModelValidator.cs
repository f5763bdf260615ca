/*
 * Concrete, serializable validator with no rules of its own, so the abstract generated validator
 * base decides every validation result.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryResultSetModelValidator : GetPaymentTermsItemsByExternalIdQueryResultSetModelValidatorGenerated
    {
        public GetPaymentTermsItemsByExternalIdQueryResultSetModelValidator() : base() { }
    }
}
