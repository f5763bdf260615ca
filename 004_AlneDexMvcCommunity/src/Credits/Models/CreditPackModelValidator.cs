/*
 * Checks credit pack models using only the required-field rules inherited from its generated base.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackModelValidator : CreditPackModelValidatorGenerated
    {
    }
}
