// Stand-in for the product's own code: a node of the model tree holding a list of ApprovalWorkflowTaskModel nodes.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ApprovalWorkflowTaskModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ApprovalWorkflowTaskModelValueNode, ApprovalWorkflowTaskModel>
    {
    }
}
