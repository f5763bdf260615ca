// Stand-in for the product's own code: the list of a step's option nodes, which reads as an array of them (part 024's comparative
// analysis dialog reads a step's options so).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class StepMetaDataOptionModelValueNodeList : NodeBase<StepMetaDataOptionModelValueNode>
    {
        public static implicit operator StepMetaDataOptionModelValueNode[](StepMetaDataOptionModelValueNodeList list) => list?.ToArray();
    }
}
