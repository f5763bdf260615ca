// Stand-in for the maker's framework: the WCF client of the logging service (endpoint from the config).
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;

    public class LoggingServiceClient : ServiceClientBase<ILoggingService>, ILoggingService
    {
        public LoggingServiceClient()
        {
        }

        public LoggingServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public LoggingServiceClient(EndpointAddress address) : base(address)
        {
        }

        public LoggingServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address)
        {
        }

        public LoggingServiceClient(EndpointAddress address, Binding binding) : base(address, binding)
        {
        }

        public virtual RaiseBTLogEventResponseMessage RaiseBTLogEvent(RaiseBTLogEventRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Logging.RaiseBTLogEvent", request);
                return Channel.Service.RaiseBTLogEvent(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Logging.RaiseBTLogEvent", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Logging.RaiseBTLogEvent", request);
            }
        }
    }
}
