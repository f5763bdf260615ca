// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Workflow.GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The approval workflows redefined for a procedure workflow hook (none when the service holds none).</summary>
    [MessageContract]
    public class GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdQueryResultSetDataContract QueryResult { get; set; }
    }
}
