/*
 * Thin client type over CoreServiceClientGenerated whose five constructors add no logic and pass
 * any arguments unchanged to the matching base constructor.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    public class CoreServiceClient : global::AlneDex.PaymentGateway.Services.Contracts.Core.CoreServiceClientGenerated
    {
        public CoreServiceClient() {}

        public CoreServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public CoreServiceClient(System.ServiceModel.EndpointAddress address) : base(address) { }

        public CoreServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
            base(endpointName, address) 
        {  }

        /// <summary>
        /// The only overload that takes a binding object directly rather than an endpoint
        /// configuration name.
        /// </summary>
        public CoreServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }
    }
}
