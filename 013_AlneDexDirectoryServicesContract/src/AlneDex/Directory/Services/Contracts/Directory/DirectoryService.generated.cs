/*
 * Wraps the IDirectoryService contract in a client type. An abstract generated class holds the
 * typed base and the constructors that choose an endpoint. A concrete subclass repeats the same
 * five constructors so callers can create instances. Each constructor passes its arguments
 * straight to the base and adds no logic of its own.
 */
namespace AlneDex.Directory.Services.Contracts.Directory {
    public abstract partial class DirectoryServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<IDirectoryService>, IDirectoryService, Fenlalio.CommonLibrary.SOA.IService {
        
        public DirectoryServiceClientGenerated() {
        }
        
        public DirectoryServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DirectoryServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
                base(address) {
        }
        
        public DirectoryServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address) {
        }
        
        /// <summary>
        /// Takes an address plus an explicit binding, so no endpoint configuration name is passed
        /// to the base.
        /// </summary>
        public DirectoryServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }
    }
}
namespace AlneDex.Directory.Services.Contracts.Directory {
    
    
    /// <summary>
    /// This is the concrete client to instantiate. It declares no other members, so anything beyond
    /// construction comes from the generated base.
    /// </summary>
    public class DirectoryServiceClient : DirectoryServiceClientGenerated {
        
        public DirectoryServiceClient() {
        }
        
        public DirectoryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DirectoryServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address) {
        }
        
        public DirectoryServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address) {
        }
        
        public DirectoryServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding) {
        }
    }
}
