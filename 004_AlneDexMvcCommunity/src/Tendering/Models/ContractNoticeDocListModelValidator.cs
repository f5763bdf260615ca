/*
 * Concrete validator for document-list models; it inherits the generated OnValidate, which accepts
 * every model.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeDocListModelValidator : ContractNoticeDocListModelValidatorGenerated
    {                               
    }
}
