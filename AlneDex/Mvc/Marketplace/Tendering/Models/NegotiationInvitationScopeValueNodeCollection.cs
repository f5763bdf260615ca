// Stand-in for the product's own code: a node holding a list of NegotiationInvitationScopeValueNode (the choices of a drop-down) (part 024's negotiation
// request edit's model holds it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationInvitationScopeValueNodeCollection : PrimitiveValueNodeCollectionBase<NegotiationInvitationScopeValueNode, NegotiationInvitationScopeDataContract?>
    {
    }
}
