// Stand-in for the product's own code: a node holding a list of ProcedureRequestStateValueNode (the choices of a drop-down) (part 024's procedure request management model holds it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureRequestStateValueNodeCollection : PrimitiveValueNodeCollectionBase<ProcedureRequestStateValueNode, ProcedureRequestStateDataContract?>
    {
    }
}
