/*
 * Gives a concrete tendering service client that can be created directly; it adds no behaviour and
 * only passes constructor arguments to the base, so calls keep the base's hook-wrapped forwarding.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    /// <summary>
    /// Service client for the Tendering service.
    /// </summary>
    /// <seealso cref="T:AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClientGenerated" />
    public class TenderingServiceClient : AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClientGenerated {
        
        /// <summary>
        /// Implicitly runs the base class's parameterless constructor, so whatever endpoint that
        /// default sets up is the one used.
        /// </summary>
        public TenderingServiceClient() {
        }
        
        public TenderingServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        
        public TenderingServiceClient(System.ServiceModel.EndpointAddress address) : base(address) {
        }
        
        public TenderingServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address) {
        }
        
        public TenderingServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) {
        }
    }
}
