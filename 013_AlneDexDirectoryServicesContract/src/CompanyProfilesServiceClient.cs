/*
 * Gives callers a concrete client type for the company profiles service. Each constructor forwards
 * its arguments unchanged to the matching constructor of CompanyProfilesServiceClientGenerated,
 * which holds every operation.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    
    
    public class CompanyProfilesServiceClient : CompanyProfilesServiceClientGenerated
    {
        /// <summary>
        /// Passes nothing on, so choosing the endpoint is left to the base client's parameterless
        /// constructor.
        /// </summary>
        public CompanyProfilesServiceClient() : 
                base()
        {
        }
        
        public CompanyProfilesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public CompanyProfilesServiceClient(System.ServiceModel.EndpointAddress address) : 
                base(address)
        {
        }
        
        public CompanyProfilesServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address)
        {
        }
        
        public CompanyProfilesServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {
        }
    }
}
