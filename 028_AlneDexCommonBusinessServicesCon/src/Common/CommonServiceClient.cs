/*
 * Concrete client for the common business service that callers instantiate. Every constructor
 * passes its endpoint arguments unchanged to the abstract base, which holds the per-operation call
 * wrappers, so this class adds no behavior.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common {
    public class CommonServiceClient : CommonServiceClientGenerated {
        public CommonServiceClient() {
        }

        public CommonServiceClient(String endpointConfigurationName)
            : base(endpointConfigurationName) {
        }

        public CommonServiceClient(EndpointAddress address)
            : base(address) {
        }

        public CommonServiceClient(String endpointName, EndpointAddress address)
            : base(endpointName, address) {
        }

        public CommonServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding) {
        }
    }
}
