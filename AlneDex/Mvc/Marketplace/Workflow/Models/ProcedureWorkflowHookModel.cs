// Stand-in for the product's own code: a hook of a procedure team's approval workflow (the hook's name), as the buyer dossier
// creation reads a team's hooks.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureWorkflowHookModel : MVCEntityModelBase
    {
        public ProcedureWorkflowHookModel()
        {
            ProcedureHookName = new StringValueNode();
            AddChildNode(ProcedureHookName);
        }

        public StringValueNode ProcedureHookName { get; set; }
    }
}
