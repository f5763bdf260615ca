// Stand-in for the product's own code: a node holding a list of ProcedureOriginSideValueNode (the choices of a drop-down) (part 024's procedure
// profile catalog team management model holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureOriginSideValueNodeCollection : PrimitiveValueNodeCollectionBase<ProcedureOriginSideValueNode, ProcedureOriginSideDataContract?>
    {
    }
}
