// Stand-in for the product's own code: the approval workflow hook of a step's option, with the member part 024's
// continue-with-task-alerts dialogs read (the name of the workflow whose task owners are checked).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataWorkflowHookModel : MVCEntityModelBase
    {
        public StepMetaDataWorkflowHookModel()
        {
            AddChildNode(WorkflowName = new StringValueNode());
        }

        public StringValueNode WorkflowName { get; set; }
    }
}
