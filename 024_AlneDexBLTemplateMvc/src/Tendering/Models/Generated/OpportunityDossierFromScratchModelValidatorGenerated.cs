/*
 * Supplies a validator for OpportunityDossierFromScratchModel whose OnValidate override inspects
 * nothing and returns true, so every node it is given counts as valid.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;

  [Serializable]
  public abstract class OpportunityDossierFromScratchModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
  {

    protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel node) {
      bool valid = true;
      return valid;
    }
  }
}
