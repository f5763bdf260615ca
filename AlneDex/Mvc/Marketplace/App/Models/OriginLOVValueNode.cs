// Stand-in for the product's own code: a value node holding where a planned acquisition comes from.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.App;

    [Serializable]
    public class OriginLOVValueNode : EnumValueNodeBase<OriginLOVDataContract>
    {
        public OriginLOVValueNode()
        {
        }

        public OriginLOVValueNode(OriginLOVDataContract? value)
            : base(value)
        {
        }
    }
}
