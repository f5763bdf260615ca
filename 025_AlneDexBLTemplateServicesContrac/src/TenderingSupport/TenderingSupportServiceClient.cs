/*
 * Concrete tendering support service client whose only content is five constructors. Each passes
 * its endpoint configuration name, address, binding or a combination of these straight to the
 * generated base, and the parameterless one calls the base's parameterless constructor implicitly.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    public partial class TenderingSupportServiceClient : TenderingSupport.TenderingSupportServiceClientGenerated
    {
        public TenderingSupportServiceClient()
        {}

        public TenderingSupportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {}

        public TenderingSupportServiceClient(EndpointAddress address) : 
                base(address)
        {}

        public TenderingSupportServiceClient(string endpointName, EndpointAddress address) : 
                base(endpointName, address)
        {}

        public TenderingSupportServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {}        
    }
}
