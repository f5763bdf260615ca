// The product's own client (not in the first commit), written from its caller ElmeLorIntegration:
// the WCF client of ITenderingSupportService, its endpoint from the config.
namespace AlneDex.PTExternalIntegration.Services.Contracts.TenderingSupport
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;

    public class TenderingSupportServiceClient : ServiceClientBase<ITenderingSupportService>, ITenderingSupportService
    {
        public TenderingSupportServiceClient()
        {
        }

        public TenderingSupportServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public TenderingSupportServiceClient(EndpointAddress address) : base(address)
        {
        }

        public TenderingSupportServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }

        public TenderingSupportServiceClient(EndpointAddress address, Binding binding) : base(address, binding)
        {
        }

        /// <summary>
        /// Each call passes through three channel hooks named by the same operation string:
        /// BeforeRequest first, OnError only when the call throws, and AfterRequest in every case.
        /// </summary>
        public virtual BASEResponseResponseMessage BASEResponse(BASEResponseRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("PTExternalIntegration.TenderingSupport.BASEResponse", request);
                return Channel.Service.BASEResponse(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("PTExternalIntegration.TenderingSupport.BASEResponse", request, ex);
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // still sees the failure after OnError has run.
                throw;
            }
            finally
            {
                // As a finally block this runs after both success and failure: on failure it comes
                // after OnError, and on success it runs once the reply is obtained but before it
                // reaches the caller.
                Channel.AfterRequest("PTExternalIntegration.TenderingSupport.BASEResponse", request);
            }
        }
    }
}
