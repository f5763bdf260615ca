/*
 * Concrete client for the opportunity-budget operations. Each constructor forwards its endpoint
 * name, address or binding to the abstract generated client, which holds every operation wrapper.
 * Pick the constructor that matches how the endpoint is described: configuration name, address,
 * both, or address plus binding.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
	public partial class OpportunityBudgetServiceClient : OpportunityBudgetServiceClientGenerated
	{
		public OpportunityBudgetServiceClient()
            : base()
        {
        }

		public OpportunityBudgetServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public OpportunityBudgetServiceClient(System.ServiceModel.EndpointAddress address)
            : base(address)
        {
        }

        public OpportunityBudgetServiceClient(string endpointName, System.ServiceModel.EndpointAddress address)
            : base(endpointName, address)
        {
        }

        public OpportunityBudgetServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        {
        }
	}
}
