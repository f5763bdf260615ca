/*
 * A concrete service client that adds no members; each of its five constructors passes its
 * arguments unchanged to the matching UserdataServiceClientGenerated constructor.
 */
using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata {
    public class UserdataServiceClient : UserdataServiceClientGenerated {
        /// <summary>
        /// Relies on the base parameterless constructor, so the choice of endpoint is left to the
        /// base classes.
        /// </summary>
        public UserdataServiceClient() {
        }

        public UserdataServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName) {
        }

        public UserdataServiceClient(EndpointAddress address) : base(address) {
        }

        public UserdataServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address) {
        }

        public UserdataServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding) {
        }
    }
}
