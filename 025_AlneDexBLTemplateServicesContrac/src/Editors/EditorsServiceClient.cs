/*
 * Builds WCF client objects for the editors service on top of the shared generic client base,
 * typed by the editors service interface. The abstract generated class forwards each of its five
 * constructor overloads to the base. The concrete partial class repeats the same five, so callers
 * pick an endpoint by configuration name, by address, by both, or by address with an explicit
 * binding.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Editors
{
    using AlneDex.BLTemplate.Services.Contracts.Financial;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    public abstract class EditorsServiceClientGenerated : ServiceClientBase<IEditorsService>, IEditorsService, IService
    {
        public EditorsServiceClientGenerated()
        {
        }

        /// <summary>
        /// The string names an endpoint entry in configuration, and the base class receives it
        /// unchanged.
        /// </summary>
        public EditorsServiceClientGenerated(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public EditorsServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public EditorsServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        /// <summary>
        /// Supplies address and binding directly, so this overload does not depend on an endpoint
        /// entry in configuration.
        /// </summary>
        public EditorsServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }
    }

    public partial class EditorsServiceClient : EditorsServiceClientGenerated
    {
        public EditorsServiceClient()
        {
        }

        public EditorsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public EditorsServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address)
        {
        }
        
        public EditorsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address)
        {
        }

        public EditorsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }
    }
}
