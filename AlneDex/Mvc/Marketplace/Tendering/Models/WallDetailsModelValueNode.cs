// Stand-in for the product's own code: a node of the model tree holding a WallDetailsModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class WallDetailsModelValueNode : MVCModelValueNodeBase<WallDetailsModel>
    {
        public WallDetailsModelValueNode()
        {
        }

        public WallDetailsModelValueNode(WallDetailsModel value)
            : base(value)
        {
        }
    }
}
