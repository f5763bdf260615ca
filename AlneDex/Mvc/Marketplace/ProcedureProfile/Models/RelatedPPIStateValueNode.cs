// Stand-in for the product's own code: a node of the model tree holding the state of a related procedure profile instance (part 024's
// request interest dialog holds the supplier's interest in it).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RelatedPPIStateValueNode : EnumValueNodeBase<RelatedPPIStateDataContract>
    {
    }
}
