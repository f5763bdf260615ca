/*
 * Concrete client for the reference data service. Each of its five constructors passes its
 * arguments unchanged to the generated base, and all operation calls come from that base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Logging;
using System.ServiceProcess;
using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;

namespace AlneDex.CommonBusiness.Services.Contracts.Referencedata
{
    public class ReferencedataServiceClient : ReferencedataServiceClientGenerated
    {
        public ReferencedataServiceClient()
        {
        }

        public ReferencedataServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public ReferencedataServiceClient(System.ServiceModel.EndpointAddress address) :
                base(address)
        {
        }

        public ReferencedataServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address)
        {
        }

        /// <summary>
        /// Address and binding are both supplied in code here, so no endpoint configuration name is
        /// involved.
        /// </summary>
        public ReferencedataServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding)
        {
        }
    }
}
