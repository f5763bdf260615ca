/*
 * Store service client that adds no behavior of its own: each constructor hands its arguments
 * unchanged to the generated base client, so the endpoint comes from a configuration name, an
 * address, or an address with a binding, and every service call is inherited from the base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.ZalvaRo.Services.Contracts.Store;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	// Specialization of generated methods
    public class StoreServiceClient : StoreServiceClientGenerated
    {
		public StoreServiceClient()
			: base() { }
		public StoreServiceClient(string endpointConfigurationName)
			: base(endpointConfigurationName) { }
		public StoreServiceClient(System.ServiceModel.EndpointAddress address)
			: base(address) { }
		public StoreServiceClient(string endpointName, System.ServiceModel.EndpointAddress address)
			: base(endpointName, address) { }
		public StoreServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
			: base(address, binding) { }
	}
}
