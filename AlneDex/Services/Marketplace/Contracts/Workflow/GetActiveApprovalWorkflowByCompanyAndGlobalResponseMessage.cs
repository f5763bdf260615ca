// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobalResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the active approval workflows of a company and the global ones.</summary>
    [MessageContract]
    public class GetActiveApprovalWorkflowByCompanyAndGlobalResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract> QueryResult { get; set; }
    }
}
