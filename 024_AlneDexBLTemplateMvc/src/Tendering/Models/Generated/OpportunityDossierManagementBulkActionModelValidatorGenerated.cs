/*
 * Supplies the validator for OpportunityDossierManagementBulkActionModel; its OnValidate override
 * checks nothing and returns true, so every node passes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;

  [Serializable]
  public abstract class OpportunityDossierManagementBulkActionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
  {

    protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel node) {
      bool valid = true;
      return valid;
    }
  }
}
