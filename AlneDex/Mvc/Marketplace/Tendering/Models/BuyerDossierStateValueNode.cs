// Stand-in for the product's own code: a value node holding the state of a buyer's dossier.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class BuyerDossierStateValueNode : EnumValueNodeBase<BuyerDossierStateDataContract>
    {
        public BuyerDossierStateValueNode()
        {
        }

        public BuyerDossierStateValueNode(BuyerDossierStateDataContract? value)
            : base(value)
        {
        }
    }
}
