/*
 * Abstract client base for the tests service, built on the generic service client base for the
 * tests contract. Its five constructors pass their arguments unchanged to that base. Unlike the
 * reference data and resources clients, it declares no operation of its own.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Tests {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Logging;
    using System.ServiceProcess;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Services.Contracts.Tests;


    /// <summary>
    /// Abstract, so instances come from a subclass such as TestsServiceClient.
    /// </summary>
    public abstract class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService
    {
        public TestsServiceClientGenerated()
        {
        }
        
        public TestsServiceClientGenerated(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        
        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public TestsServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }
    }
}
