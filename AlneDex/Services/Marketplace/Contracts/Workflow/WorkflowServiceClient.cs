// Stand-in for the product's own code: the client of the Marketplace workflow service.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IWorkflowService"/>; the endpoint comes from the configuration.</summary>
    public class WorkflowServiceClient : ServiceClientBase<IWorkflowService>, IWorkflowService
    {
        public WorkflowServiceClient()
        {
        }

        /// <summary>
        /// Each operation here wraps one call on Channel.Service in the same three hooks:
        /// BeforeRequest first, OnError only when something throws, and AfterRequest last in every
        /// case. All three get the same name, "Marketplace.Workflow." followed by the method's
        /// name.
        /// </summary>
        public GetActiveApprovalWorkflowByCompanyAndGlobalResponseMessage GetActiveApprovalWorkflowByCompanyAndGlobal(GetActiveApprovalWorkflowByCompanyAndGlobalRequestMessage request)
        {
            try
            {
                // BeforeRequest sits inside the try, so an exception it throws also goes to
                // OnError, and AfterRequest still runs.
                Channel.BeforeRequest("Marketplace.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobal", request);
                // The response is held while the finally block runs AfterRequest, so the caller
                // gets it only after AfterRequest returns. If AfterRequest throws, that exception
                // replaces the response.
                return Channel.Service.GetActiveApprovalWorkflowByCompanyAndGlobal(request);
            }
            catch (System.Exception e)
            {
                // OnError sees the request and the exception before the exception leaves. If
                // OnError itself throws, its exception replaces e.
                Channel.OnError("Marketplace.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobal", request, e);
                // A bare throw rethrows e with its original stack trace instead of starting a new
                // one.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike; on failure it comes after OnError.
                Channel.AfterRequest("Marketplace.Workflow.GetActiveApprovalWorkflowByCompanyAndGlobal", request);
            }
        }

        /// <summary>
        /// Same pattern as the operation above, with its own name string. A new operation added to
        /// IWorkflowService follows the same try, catch and finally shape with a name that matches
        /// it.
        /// </summary>
        public ApprovalWorkflowGetByIdResponseMessage ApprovalWorkflowGetById(ApprovalWorkflowGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Workflow.ApprovalWorkflowGetById", request);
                return Channel.Service.ApprovalWorkflowGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Workflow.ApprovalWorkflowGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Workflow.ApprovalWorkflowGetById", request);
            }
        }
            /// <summary>
            /// Same pattern; the request carries only the hook's id, which is passed on as it is.
            /// </summary>
            public GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdResponseMessage GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowId(GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Workflow.GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowId", request);
                return Channel.Service.GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowId(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Workflow.GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowId", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Workflow.GetApprovalWorkflowByProcedureWorkflowHookRedefinedWorkflowId", request);
            }
        }

        /// <summary>
        /// Same pattern; the two unique identifiers travel as strings and reach the service
        /// unchanged.
        /// </summary>
        public HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersResponseMessage HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiers(HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Workflow.HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiers", request);
                return Channel.Service.HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiers(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Workflow.HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiers", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Workflow.HasApprovalWorkflowInstanceByApprovalWorkflowAndPIIUniqueIdentifiers", request);
            }
        }
}
}
