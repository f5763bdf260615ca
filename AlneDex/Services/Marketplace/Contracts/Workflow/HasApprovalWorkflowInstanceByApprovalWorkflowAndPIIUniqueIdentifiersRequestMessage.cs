// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Workflow.HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request whether an approval workflow runs an instance in a procedure profile instance (both by their unique identifiers).</summary>
    [MessageContract]
    public class HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersRequestMessage : RequestMessageDataContract
    {
        public HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersRequestMessage()
        {
        }

        public HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ApprovalWorkflowUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string ProcedureProfileInstanceUniqueIdentifier { get; set; }
    }
}
