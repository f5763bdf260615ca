/*
 * Concrete validator for contract envelope models; it adds no rules to its generated base.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractEnvelopeModelValidator : Generated.ContractEnvelopeModelValidatorGenerated
    {
    }
}
