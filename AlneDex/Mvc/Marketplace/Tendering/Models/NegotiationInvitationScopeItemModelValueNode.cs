// Stand-in for the product's own code: a node of the model tree holding a NegotiationInvitationScopeItemModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationInvitationScopeItemModelValueNode : MVCModelValueNodeBase<NegotiationInvitationScopeItemModel>
    {
        public NegotiationInvitationScopeItemModelValueNode()
        {
        }

        public NegotiationInvitationScopeItemModelValueNode(NegotiationInvitationScopeItemModel value)
            : base(value)
        {
        }
    }
}
