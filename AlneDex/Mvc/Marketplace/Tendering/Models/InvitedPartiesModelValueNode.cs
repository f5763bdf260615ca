// Stand-in for the product's own code: a node of the model tree holding an InvitedPartiesModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InvitedPartiesModelValueNode : MVCModelValueNodeBase<InvitedPartiesModel>
    {
        public InvitedPartiesModelValueNode()
        {
        }

        public InvitedPartiesModelValueNode(InvitedPartiesModel value)
            : base(value)
        {
        }
    }
}
