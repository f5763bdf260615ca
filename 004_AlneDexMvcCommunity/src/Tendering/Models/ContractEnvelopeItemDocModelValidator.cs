/*
 * Validator that the model's constructor attaches; it adds nothing, so the generated OnValidate,
 * which always returns true, decides.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [System.SerializableAttribute()]
    public class ContractEnvelopeItemDocModelValidator : ContractEnvelopeItemDocModelValidatorGenerated
    {
        public ContractEnvelopeItemDocModelValidator()
        { 
        }
    }
}
