// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowGetByIdRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of an approval workflow by its id.</summary>
    [MessageContract]
    public class ApprovalWorkflowGetByIdRequestMessage : RequestMessageDataContract
    {
        public ApprovalWorkflowGetByIdRequestMessage()
        {
        }

        public ApprovalWorkflowGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
