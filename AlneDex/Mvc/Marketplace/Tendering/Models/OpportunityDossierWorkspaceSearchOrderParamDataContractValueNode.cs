// Stand-in for the product's own code: a value node holding an order of the opportunity dossier workspace search.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.References;

    [Serializable]
    public class OpportunityDossierWorkspaceSearchOrderParamDataContractValueNode : EnumValueNodeBase<OpportunityDossierWorkspaceSearchOrderParamDataContract>
    {
        public OpportunityDossierWorkspaceSearchOrderParamDataContractValueNode()
        {
        }

        public OpportunityDossierWorkspaceSearchOrderParamDataContractValueNode(OpportunityDossierWorkspaceSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
