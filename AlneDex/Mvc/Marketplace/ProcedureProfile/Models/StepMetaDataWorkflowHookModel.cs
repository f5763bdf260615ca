// Stand-in for the product's own code: the approval workflow hook of a procedure profile step's action (the workflow's name, and
// whether the action runs the team's workflow sequence under that name), as the buyer dossier's task alerts dialog reads it in part 024.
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
            WorkflowName = new StringValueNode();
            AddChildNode(WorkflowName);
            UseWorkFlowSequence = new BooleanValueNode();
            AddChildNode(UseWorkFlowSequence);
        }

        public StringValueNode WorkflowName { get; set; }

        public BooleanValueNode UseWorkFlowSequence { get; set; }
    }
}
