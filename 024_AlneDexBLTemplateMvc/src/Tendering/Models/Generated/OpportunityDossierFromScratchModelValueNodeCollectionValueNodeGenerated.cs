/*
 * Declares an empty abstract class on MVCModelValueNodeCollectionBase, parameterised by
 * OpportunityDossierFromScratchModelValueNode and OpportunityDossierFromScratchModel, with no
 * members of its own.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;

  [Serializable]
  public abstract class OpportunityDossierFromScratchModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
  {

  }
}
