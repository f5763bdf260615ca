/*
 * Exposes the base client's constructors unchanged, passing each argument straight through, so
 * callers can build it from defaults, a configuration name or an explicit WCF address.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    public class EventsServiceClient : EventsServiceClientGenerated
    {
        /// <summary>
        /// Calls the base parameterless constructor implicitly.
        /// </summary>
        public EventsServiceClient()
        {
        }

        public EventsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public EventsServiceClient(System.ServiceModel.EndpointAddress address) : base(address)
        {
        }

        public EventsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address)
        {
        }

        /// <summary>
        /// Supplies both address and binding in code, without naming an endpoint configuration.
        /// </summary>
        public EventsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
        {
        }
    }
}
