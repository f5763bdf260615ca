/*
 * Validator subclass with no rules of its own; its constructor only calls the parameterless
 * constructor of the Generated base.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierEditFirstStepModelValidator : BuyerDossierEditFirstStepModelValidatorGenerated
    {
        public BuyerDossierEditFirstStepModelValidator() : base()
        {

        }
    }
}
