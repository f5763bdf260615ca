// Stand-in for the product's own code: a value node holding a filter of the opportunity dossier workspace.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class OpportunityDossierWorkspaceFilteringDataContractValueNode : EnumValueNodeBase<OpportunityDossierWorkspaceFilteringDataContract>
    {
        public OpportunityDossierWorkspaceFilteringDataContractValueNode()
        {
        }

        public OpportunityDossierWorkspaceFilteringDataContractValueNode(OpportunityDossierWorkspaceFilteringDataContract? value)
            : base(value)
        {
        }
    }
}
