/*
 * An abstract client base that binds ServiceClientBase to the IUserdataService contract and
 * declares IUserdataService and IService. It holds only five constructors, each forwarding its
 * arguments unchanged to ServiceClientBase<IUserdataService>.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata {
    /// <summary>
    /// Because it is abstract, it is created only through a subclass such as UserdataServiceClient.
    /// </summary>
    public abstract class UserdataServiceClientGenerated : ServiceClientBase<IUserdataService>, IUserdataService, IService {
        public UserdataServiceClientGenerated() {
        }

        public UserdataServiceClientGenerated(string endpointConfigurationName) :
            base(endpointConfigurationName) {
        }

        public UserdataServiceClientGenerated(EndpointAddress address) : base(address) {
        }

        public UserdataServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) {
        }

        public UserdataServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding) {
        }
    }
}
