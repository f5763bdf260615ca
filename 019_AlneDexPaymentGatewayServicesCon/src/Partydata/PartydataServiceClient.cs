/*
 * Gives PartydataServiceClientGenerated a public name. Each overload passes its endpoint
 * configuration name, address or binding straight to the matching base constructor, and the
 * parameterless one relies on the base default.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Partydata
{
    public class PartydataServiceClient : PartydataServiceClientGenerated
    {
        public PartydataServiceClient () { }
        public PartydataServiceClient (string endpointConfigurationName) : base(endpointConfigurationName) { }
        public PartydataServiceClient (System.ServiceModel.EndpointAddress address) : base(address) { }
        public PartydataServiceClient (string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address) { }
        public PartydataServiceClient (System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }
    }
}
