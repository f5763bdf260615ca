/*
 * Concrete client for the resources service. Its five constructors each pass their arguments
 * unchanged to the generated base, which supplies the operation calls.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Logging;
using System.ServiceProcess;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;

namespace AlneDex.CommonBusiness.Services.Contracts.Resources
{
    public class ResourcesServiceClient : ResourcesServiceClientGenerated
    {
        /// <summary>
        /// Passes nothing, leaving the choice of endpoint to the base.
        /// </summary>
        public ResourcesServiceClient()
        {
        }

        public ResourcesServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public ResourcesServiceClient(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public ResourcesServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        /// <summary>
        /// Takes address and binding directly in code, with no endpoint configuration name.
        /// </summary>
        public ResourcesServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }
    }
}
