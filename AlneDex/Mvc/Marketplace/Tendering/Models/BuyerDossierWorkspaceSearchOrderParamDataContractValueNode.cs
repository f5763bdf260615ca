// Stand-in for the product's own code: a value node holding an order of the buyer dossier workspace search.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class BuyerDossierWorkspaceSearchOrderParamDataContractValueNode : EnumValueNodeBase<BuyerDossierWorkspaceSearchOrderParamDataContract>
    {
        public BuyerDossierWorkspaceSearchOrderParamDataContractValueNode()
        {
        }

        public BuyerDossierWorkspaceSearchOrderParamDataContractValueNode(BuyerDossierWorkspaceSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
