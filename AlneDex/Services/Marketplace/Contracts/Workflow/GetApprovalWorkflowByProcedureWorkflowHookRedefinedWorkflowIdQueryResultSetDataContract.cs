// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Workflow.GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The approval workflows redefined for a procedure workflow hook on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdQueryResultSetDataContract
    {
        [DataMember]
        public System.Collections.Generic.List<ApprovalWorkflowDataContract> Items { get; set; }
    }
}
