// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The approval workflow on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ApprovalWorkflowDataContract
    {
    }
}
