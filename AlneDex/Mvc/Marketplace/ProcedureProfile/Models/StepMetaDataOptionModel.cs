// Stand-in for the product's own code: an option of a procedure profile's step (a way on from the step to the document's next
// state), with the members part 024's continue-with-task-alerts dialogs read: the state it leads to and the workflow hook it runs.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataOptionModel : MVCEntityModelBase
    {
        public StepMetaDataOptionModel()
        {
            AddChildNode(NextDocStateName = new StringValueNode());
            AddChildNode(WorkflowHook = new StepMetaDataWorkflowHookModelValueNode());
        }

        // The document state the option leads to.
        public StringValueNode NextDocStateName { get; set; }

        // The approval workflow hook the option runs (none: no workflow).
        public StepMetaDataWorkflowHookModelValueNode WorkflowHook { get; set; }
    }
}
