// Stand-in for the product's own code: a node holding a list of ReplyStateValueNode (the choices of a drop-down) (part 024's procedure reply management bulk action's model holds it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyStateValueNodeCollection : PrimitiveValueNodeCollectionBase<ReplyStateValueNode, ReplyStateDataContract?>
    {
    }
}
