// Stand-in for the product's own code: a value node holding the state of an external integration code (StateDataContract).
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    [Serializable]
    public class StateDataContractValueNode : EnumValueNodeBase<StateDataContract>
    {
        public StateDataContractValueNode()
        {
        }

        public StateDataContractValueNode(StateDataContract? value)
            : base(value)
        {
        }
    }
}
