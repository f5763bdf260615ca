// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the active approval workflows of a company and the global ones, a range of them, for a procedure team or none.</summary>
    [MessageContract]
    public class GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage : RequestMessageDataContract
    {
        public GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage()
        {
        }

        public GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        // The unique identifier of the procedure team the workflows are for.
        [MessageBodyMember]
        public string ProcedureTeam { get; set; }

        [MessageBodyMember]
        public int? StartIdx { get; set; }

        [MessageBodyMember]
        public int? EndIdx { get; set; }
    }
}
