/*
 * Adds nothing to its generated base, whose OnValidate returns true for every node.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    [Serializable]
    public class BuyerDossierWorkAreaModelValidator : BuyerDossierWorkAreaModelValidatorGenerated
    {
    }
}
