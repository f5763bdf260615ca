/*
 * Abstract base of TestsServiceClient that ties ServiceClientBase, typed on ITestsService, to the
 * ITestsService and IService interfaces. Its constructors offer four ways to pick an endpoint
 * (configuration name, address, name with address, address with binding) plus a parameterless one,
 * and hand each straight to ServiceClientBase. No members are declared here.
 */
namespace AlneDex.Guaranting.Services.Contracts.Tests {
    /// <summary>
    /// Represents a proxy for the 'TestsService' service based on the WCF communication protocols
    /// </summary>
    public abstract class TestsServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<AlneDex.Guaranting.Services.Contracts.Tests.ITestsService>, AlneDex.Guaranting.Services.Contracts.Tests.ITestsService, Fenlalio.CommonLibrary.SOA.IService {
        
        public TestsServiceClientGenerated() {
        }
        
        public TestsServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
                base(address) {
        }
        
        public TestsServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address) {
        }
        
        /// <summary>
        /// Address and binding are both supplied from code here, so no endpoint configuration name
        /// is passed on.
        /// </summary>
        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }
    }
}
