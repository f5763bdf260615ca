// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowTaskDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The approval workflow task on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ApprovalWorkflowTaskDataContract
    {
    }
}
