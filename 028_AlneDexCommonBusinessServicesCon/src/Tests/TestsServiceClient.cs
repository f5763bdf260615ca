/*
 * Concrete client for the tests service. Its five constructors each forward their arguments
 * unchanged to the generated base, and no operation is declared here.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Logging;
using System.ServiceProcess;
using Fenlalio.CommonLibrary.Services.Contracts.Tests;

namespace AlneDex.CommonBusiness.Services.Contracts.Tests
{
    public class TestsServiceClient : TestsServiceClientGenerated
    {
        /// <summary>
        /// Calls the parameterless base constructor.
        /// </summary>
        public TestsServiceClient()
        {
        }

        public TestsServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public TestsServiceClient(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public TestsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        /// <summary>
        /// Takes address and binding directly, so no endpoint configuration name is used.
        /// </summary>
        public TestsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }
    }
}
