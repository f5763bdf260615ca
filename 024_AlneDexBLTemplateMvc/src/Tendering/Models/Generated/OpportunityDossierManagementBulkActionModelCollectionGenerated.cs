/*
 * Declares an empty serializable abstract NodeBase-derived type over
 * OpportunityDossierManagementBulkActionModel, adding no members.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
  using System;

  [Serializable]
  public abstract class OpportunityDossierManagementBulkActionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementBulkActionModel>
  {

  }
}
