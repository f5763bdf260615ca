// Stand-in for the product's own code: a node of the model tree holding a AwardQualificationItemModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardQualificationItemModelValueNode : MVCModelValueNodeBase<AwardQualificationItemModel>
    {
        public AwardQualificationItemModelValueNode()
        {
        }

        public AwardQualificationItemModelValueNode(AwardQualificationItemModel value)
            : base(value)
        {
        }
    }
}
