/*
 * Concrete validator, inheriting the base OnValidate that accepts every model.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class JustificationToTypeOfContractModelValidator : JustificationToTypeOfContractModelValidatorGenerated
    { }
}
