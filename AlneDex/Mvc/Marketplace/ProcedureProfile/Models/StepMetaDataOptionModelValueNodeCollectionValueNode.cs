// Stand-in for the product's own code: a node of the model tree holding a list of StepMetaDataOptionModel nodes (a step's options).
// Its list reads as an array of the option nodes, as part 024's comparative analysis dialog reads a step's options.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class StepMetaDataOptionModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<StepMetaDataOptionModelValueNode, StepMetaDataOptionModel>
    {
        public StepMetaDataOptionModelValueNodeCollectionValueNode()
        {
            base.Value = new StepMetaDataOptionModelValueNodeList();
            OriginalValue = base.Value;
        }

        // The list of the step's options (a list given as a plain node list is taken over with its items).
        public new StepMetaDataOptionModelValueNodeList Value
        {
            get
            {
                NodeBase<StepMetaDataOptionModelValueNode> value = base.Value;
                if (value == null || value is StepMetaDataOptionModelValueNodeList)
                    return (StepMetaDataOptionModelValueNodeList)value;
                var list = new StepMetaDataOptionModelValueNodeList();
                foreach (StepMetaDataOptionModelValueNode option in System.Linq.Enumerable.ToList(value))
                    list.AddChildNode(option);
                base.Value = list;
                return list;
            }
            set
            {
                base.Value = value;
            }
        }
    }
}
