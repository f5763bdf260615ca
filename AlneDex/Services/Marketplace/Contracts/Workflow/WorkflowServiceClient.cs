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
    }
}
