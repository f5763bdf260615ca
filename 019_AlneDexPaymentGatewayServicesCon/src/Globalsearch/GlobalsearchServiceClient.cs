/*
 * Concrete client for the global search service. It adds no operations and only forwards each of
 * its five constructor forms to GlobalsearchServiceClientGenerated, which performs the calls.
 * Choose the form by how the endpoint is supplied: by configuration name, by address, by both, or
 * by address with an explicit binding.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.PaymentGateway.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Globalsearch.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Globalsearch{
    /// <summary>
    /// Service implementation to expose search and global search endpoints.
    /// </summary>
    public class GlobalsearchServiceClient : GlobalsearchServiceClientGenerated{
        public GlobalsearchServiceClient(){}
        public GlobalsearchServiceClient(string endpointConfigurationName):base(endpointConfigurationName){}
        public GlobalsearchServiceClient(EndpointAddress address):base(address){}
        public GlobalsearchServiceClient(string endpointName, EndpointAddress address):base(endpointName, address){}
        public GlobalsearchServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding):base(address, binding){}
	}
}
