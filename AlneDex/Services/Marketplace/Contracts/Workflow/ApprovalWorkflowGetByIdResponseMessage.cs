// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowGetByIdResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of an approval workflow by its id (none when the service holds none).</summary>
    [MessageContract]
    public class ApprovalWorkflowGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ApprovalWorkflowDataContract QueryResult { get; set; }
    }
}
