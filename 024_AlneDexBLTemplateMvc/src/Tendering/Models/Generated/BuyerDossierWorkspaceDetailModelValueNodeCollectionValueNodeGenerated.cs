/*
 * An abstract, serializable base for the collection of detail-model value nodes. It closes
 * MVCModelValueNodeCollectionBase over the node type and its model type, and its protected
 * constructor limits creation to subclasses.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerDossierWorkspaceDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerDossierWorkspaceDetailModelValueNode, BuyerDossierWorkspaceDetailModel>
    {
        protected BuyerDossierWorkspaceDetailModelValueNodeCollectionValueNodeGenerated()
        {}
    }
}
