// Stand-in for the product's own code: a node holding a list of InvitationScopeTypeValueNode (the choices of a drop-down) (part 024's
// invitation configuration edit's model holds it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class InvitationScopeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<InvitationScopeTypeValueNode, InvitationScopeTypeDataContract?>
    {
    }
}
