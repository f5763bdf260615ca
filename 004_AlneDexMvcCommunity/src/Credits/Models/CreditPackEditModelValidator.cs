/*
 * Concrete validator installed by the edit model constructor; its generated base OnValidate
 * accepts every model.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackEditModelValidator : CreditPackEditModelValidatorGenerated
    {
    }
}
