// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Workflow.GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the approval workflows redefined for a procedure workflow hook (by the hook's id).</summary>
    [MessageContract]
    public class GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdRequestMessage : RequestMessageDataContract
    {
        public GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdRequestMessage()
        {
        }

        public GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ProcedureWorkflowHookRedefinedWorkflowId { get; set; }
    }
}
