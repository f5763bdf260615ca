// Stand-in for the product's own code: the contract of the Marketplace workflow service.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace workflow service: the screens' integration checks use the operations that every service answers
    /// (<see cref="IService"/>); part 024's workflow dialog of a procedure team reads the active approval workflows and one by its id.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Workflow")]
    public interface IWorkflowService : IService
    {
        [OperationContract]
        GetActiveApprovalWorkflowByCompanyAndGlobalResponseMessage GetActiveApprovalWorkflowByCompanyAndGlobal(GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage request);

        [OperationContract]
        ApprovalWorkflowGetByIdResponseMessage ApprovalWorkflowGetById(ApprovalWorkflowGetByIdRequestMessage request);

        [OperationContract]
        GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdResponseMessage GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowId(GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdRequestMessage request);

        [OperationContract]
        HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersResponseMessage HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiers(HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersRequestMessage request);
    }
}
