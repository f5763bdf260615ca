/*
 * An abstract, serializable base for the detail-model collection, built on NodeBase over the
 * detail model. Its protected constructor means only subclasses can create it.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerDossierWorkspaceDetailModelCollectionGenerated : NodeBase<BuyerDossierWorkspaceDetailModel>
    {
        protected BuyerDossierWorkspaceDetailModelCollectionGenerated()
        {}
    }
}
