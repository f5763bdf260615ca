// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Workflow.HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersQueryResultDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>Whether an approval workflow runs an instance, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersQueryResultDataContract
    {
        [DataMember]
        public bool HasWorkflowInstance { get; set; }
    }
}
