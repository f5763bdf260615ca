// Stand-in for the product's own code: a node of the model tree holding a InvitationConfigModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InvitationConfigModelValueNode : MVCModelValueNodeBase<InvitationConfigModel>
    {
        public InvitationConfigModelValueNode()
        {
        }

        public InvitationConfigModelValueNode(InvitationConfigModel value)
            : base(value)
        {
        }
    }
}
