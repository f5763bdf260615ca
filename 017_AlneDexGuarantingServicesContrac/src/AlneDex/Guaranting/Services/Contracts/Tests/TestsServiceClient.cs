/*
 * Concrete proxy for ITestsService that adds nothing of its own: each of its five constructors
 * passes its arguments unchanged to the matching constructor of the abstract
 * TestsServiceClientGenerated, which can't be created directly.
 */
namespace AlneDex.Guaranting.Services.Contracts.Tests {
    
    /// <summary>
    /// Service client for the 'TestsService' service
    /// </summary>
    public class TestsServiceClient : AlneDex.Guaranting.Services.Contracts.Tests.TestsServiceClientGenerated {
        
        /// <summary>
        /// Calls the parameterless base constructor implicitly, so no endpoint details are passed.
        /// </summary>
        public TestsServiceClient() {
        }
        
        public TestsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TestsServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address) {
        }
        
        public TestsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address) {
        }
        
        public TestsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }
    }
}
