// Stand-in for the product's own code: a value node holding the state of an opportunity dossier.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class OpportunityDossierStateValueNode : EnumValueNodeBase<OpportunityDossierStateDataContract>
    {
        public OpportunityDossierStateValueNode()
        {
        }

        public OpportunityDossierStateValueNode(OpportunityDossierStateDataContract? value)
            : base(value)
        {
        }
    }
}
