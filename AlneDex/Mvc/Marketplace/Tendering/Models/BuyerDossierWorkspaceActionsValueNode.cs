// Stand-in for the product's own code: a value node holding an action of the buyer's dossier workspace.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class BuyerDossierWorkspaceActionsValueNode : EnumValueNodeBase<BuyerDossierWorkspaceActionsDataContract>
    {
        public BuyerDossierWorkspaceActionsValueNode()
        {
        }

        public BuyerDossierWorkspaceActionsValueNode(BuyerDossierWorkspaceActionsDataContract? value)
            : base(value)
        {
        }
    }
}
