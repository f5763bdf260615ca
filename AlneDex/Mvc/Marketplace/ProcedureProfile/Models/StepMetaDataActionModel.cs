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
            WorkflowHook = new StepMetaDataWorkflowHookModelValueNode();
            AddChildNode(WorkflowHook);
            NextDocBaseState = new StringValueNode();
            AddChildNode(NextDocBaseState);
        }

        public StringValueNode Name { get; set; }

        public BooleanValueNode Enabled { get; set; }

        // The base state the action puts the document in (a name of the document's state enum), when it changes it.
        public StringValueNode NextDocBaseState { get; set; }

        // The action's parameters (name, value), as the procedure profile configures them.
        public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

        // The approval workflow the action runs through (none: the action needs no approval), as the buyer dossier's task alerts
        // dialog reads it.
        public StepMetaDataWorkflowHookModelValueNode WorkflowHook { get; set; }
    }
}
