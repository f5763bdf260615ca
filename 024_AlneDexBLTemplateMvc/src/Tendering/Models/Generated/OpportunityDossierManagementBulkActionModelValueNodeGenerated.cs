/*
 * Puts an OpportunityDossierManagementBulkActionModel into a value node; the parameterless
 * constructor and the one taking a model only forward to MVCModelValueNodeBase, adding no state.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;

  [Serializable]
  public abstract class OpportunityDossierManagementBulkActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
  {

    public OpportunityDossierManagementBulkActionModelValueNodeGenerated() : base() { }

    public OpportunityDossierManagementBulkActionModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel value) : base(value) { }
  }
}
