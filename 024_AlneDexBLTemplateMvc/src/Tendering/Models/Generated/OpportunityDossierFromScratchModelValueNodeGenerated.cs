/*
 * Puts an OpportunityDossierFromScratchModel into a value node; both constructors, the empty one
 * and the one taking a model, only forward to MVCModelValueNodeBase and add no state.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;

  [Serializable]
  public abstract class OpportunityDossierFromScratchModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
  {

    public OpportunityDossierFromScratchModelValueNodeGenerated() : base() { }

    public OpportunityDossierFromScratchModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel value) : base(value) { }
  }
}
