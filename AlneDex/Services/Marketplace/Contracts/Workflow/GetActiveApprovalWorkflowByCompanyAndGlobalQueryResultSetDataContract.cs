// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get active approval workflow by company and global query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetDataContract
    {
    }
}
