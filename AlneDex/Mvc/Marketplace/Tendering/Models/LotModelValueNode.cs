// Stand-in for the product's own code: a node of the model tree holding a LotModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LotModelValueNode : MVCModelValueNodeBase<LotModel>
    {
        public LotModelValueNode()
        {
        }

        public LotModelValueNode(LotModel value)
            : base(value)
        {
        }

        // The id of the node's lot (part 024's request settings dialog of an amendment finds the amendment's lot of a lot of the wire by
        // it); none while the node holds no lot.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get { return Value == null ? null : Value.Id; }
        }
    }
}
