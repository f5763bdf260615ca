// Stand-in for the product's own code: the action of a step of a procedure profile,
// as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataActionModel : MVCEntityModelBase
    {
        public StepMetaDataActionModel()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Enabled = new BooleanValueNode();
            AddChildNode(Enabled);
            AddChildNode(NextDocStateName = new StringValueNode());
            AddChildNode(WorkflowHook = new AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode());
            NextDocBaseState = new StringValueNode();
            AddChildNode(NextDocBaseState);
        }

        public StringValueNode Name { get; set; }

        public BooleanValueNode Enabled { get; set; }

        // The base state the action puts the document in (a name of the document's state enum), when it changes it.
        public StringValueNode NextDocBaseState { get; set; }

        // The action's parameters (name, value), as the procedure profile configures them.
        public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

        // The state of the document the action leads to (a task assignment's action names its type there).
        public StringValueNode NextDocStateName { get; set; }

        // The approval workflow hook the action runs under (none: the action runs no workflow).
        public AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode WorkflowHook { get; set; }
    }
}
