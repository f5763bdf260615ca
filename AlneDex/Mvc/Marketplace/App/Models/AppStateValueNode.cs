// Stand-in for the product's own code: a node of the model tree holding the state of an annual purchasing plan.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AppStateValueNode : EnumValueNodeBase<AppStateDataContract>
    {
        public AppStateValueNode()
        {
        }

        public AppStateValueNode(AppStateDataContract? value)
            : base(value)
        {
        }
    }
}
