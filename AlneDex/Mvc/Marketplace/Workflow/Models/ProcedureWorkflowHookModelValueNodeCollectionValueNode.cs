// Stand-in for the product's own code: a node of the model tree holding a list of ProcedureWorkflowHookModel nodes.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureWorkflowHookModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ProcedureWorkflowHookModelValueNode, ProcedureWorkflowHookModel>
    {
    }
}
