// Stand-in for the product's own code: a value node holding an action of the opportunity dossier workspace.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class OpportunityDossierWorkspaceActionsValueNode : EnumValueNodeBase<OpportunityDossierWorkspaceActionsDataContract>
    {
        public OpportunityDossierWorkspaceActionsValueNode()
        {
        }

        public OpportunityDossierWorkspaceActionsValueNode(OpportunityDossierWorkspaceActionsDataContract? value)
            : base(value)
        {
        }
    }
}
