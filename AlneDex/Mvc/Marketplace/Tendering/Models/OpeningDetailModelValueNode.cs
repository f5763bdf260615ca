// Stand-in for the product's own code: a node of the model tree holding a OpeningDetailModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpeningDetailModelValueNode : MVCModelValueNodeBase<OpeningDetailModel>
    {
        public OpeningDetailModelValueNode()
        {
        }

        public OpeningDetailModelValueNode(OpeningDetailModel value)
            : base(value)
        {
        }
    }
}
