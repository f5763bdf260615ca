// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Workflow.HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the approval workflow runs an instance in the procedure profile instance (none: the service knows of none).</summary>
    [MessageContract]
    public class HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersQueryResultDataContract QueryResult { get; set; }
    }
}
