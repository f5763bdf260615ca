/*
 * Declares two client classes for the tests service: an abstract generated base over the common
 * library's ServiceClientBase typed to ITestsService, and a concrete TestsServiceClient that
 * derives from it. Both expose the same five constructors, and each concrete one passes its
 * arguments unchanged through the abstract class to ServiceClientBase. Because the base is
 * abstract, TestsServiceClient is the type that gets instantiated.
 */
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.Tests
{
    public abstract partial class TestsServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<AlneDex.BLTemplate.Services.Contracts.Tests.ITestsService>, AlneDex.BLTemplate.Services.Contracts.Tests.ITestsService
    {
    
        /// <summary>
        /// With no explicit base call, this runs ServiceClientBase's parameterless constructor.
        /// </summary>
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
    
        /// <summary>
        /// The only overload that takes a Binding object; the others take a configuration name, an
        /// address, or both.
        /// </summary>
        public TestsServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {
        }
    }
    
    public partial class TestsServiceClient : AlneDex.BLTemplate.Services.Contracts.Tests.TestsServiceClientGenerated
    {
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
        {}
    
        public TestsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {}        
    }
}
