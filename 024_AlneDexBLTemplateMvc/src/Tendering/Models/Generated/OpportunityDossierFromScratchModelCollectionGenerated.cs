/*
 * Declares an empty serializable abstract class that derives from NodeBase over
 * OpportunityDossierFromScratchModel and adds no members of its own.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;

  [Serializable]
  public abstract class OpportunityDossierFromScratchModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
  {

  }
}
