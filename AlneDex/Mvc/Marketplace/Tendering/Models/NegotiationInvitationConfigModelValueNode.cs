// Stand-in for the product's own code: a node of the model tree holding a NegotiationInvitationConfigModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationInvitationConfigModelValueNode : MVCModelValueNodeBase<NegotiationInvitationConfigModel>
    {
        public NegotiationInvitationConfigModelValueNode()
        {
        }

        public NegotiationInvitationConfigModelValueNode(NegotiationInvitationConfigModel value)
            : base(value)
        {
        }
    }
}
