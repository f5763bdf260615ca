// Stand-in for the maker's framework: the request that hands business-log entries to the logging service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RaiseBTLogEventRequestMessage : RequestMessageDataContract
    {
        protected RaiseBTLogEventRequestMessage()
        {
        }

        public RaiseBTLogEventRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public RaiseBTLogEventRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<BTLogDataContract> ListOfBTLogs { get; set; }
    }
}
