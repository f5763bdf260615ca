/*
 * Declares an empty abstract collection on MVCModelValueNodeCollectionBase, parameterised by the
 * bulk-action value node and model types.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;

  [Serializable]
  public abstract class OpportunityDossierManagementBulkActionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
  {

  }
}
