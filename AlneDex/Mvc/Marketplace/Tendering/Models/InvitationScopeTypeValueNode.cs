// Stand-in for the product's own code: a node of the model tree holding an invitation's scope (the marketplace's scope type), as
// part 024's invite more suppliers dialog reads it on the invitation's configuration.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class InvitationScopeTypeValueNode : EnumValueNodeBase<InvitationScopeTypeDataContract>
    {
        public InvitationScopeTypeValueNode()
        {
        }

        public InvitationScopeTypeValueNode(InvitationScopeTypeDataContract? value)
            : base(value)
        {
        }
    }
}
