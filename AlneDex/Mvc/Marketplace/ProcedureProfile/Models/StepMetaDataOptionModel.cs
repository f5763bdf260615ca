// Stand-in for the product's own code: an option of a step of a procedure profile (a way out of the step: the document state it
// leads to and the approval workflow hook the team's tasks run under on the way), as part 024's task alerts dialogs read a step's
// options.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataOptionModel : MVCEntityModelBase
    {
        public StepMetaDataOptionModel()
        {
            AddChildNode(NextDocStateName = new StringValueNode());
            AddChildNode(WorkflowHook = new ProcedureWorkflowHookModelValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(NextDocBaseState = new StringValueNode());
        }

        // The state of the document once the option is taken.
        public StringValueNode NextDocStateName { get; set; }

        // The approval workflow hook of the option (none: the option runs no workflow).
        public ProcedureWorkflowHookModelValueNode WorkflowHook { get; set; }

        // The option's label (the opportunity dossier work area's show interest options show it).
        public StringValueNode Label { get; set; }

        // The option's name (the buyer dossier edit validates the nodes its includes give for it).
        public StringValueNode Name { get; set; }

        // The base state of the document once the option is taken (part 024's procedure reply edit reads it as a reply state's name).
        public StringValueNode NextDocBaseState { get; set; }
    }
}
