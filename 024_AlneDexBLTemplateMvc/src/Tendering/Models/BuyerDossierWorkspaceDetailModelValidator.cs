/*
 * A concrete, serializable validator for the detail model that adds nothing. Validation therefore
 * uses the inherited OnValidate, which accepts every node.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierWorkspaceDetailModelValidator : BuyerDossierWorkspaceDetailModelValidatorGenerated
    {
        public BuyerDossierWorkspaceDetailModelValidator()
        {}
    }
}
