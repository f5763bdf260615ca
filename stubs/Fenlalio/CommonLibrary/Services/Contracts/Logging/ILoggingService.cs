// Stand-in for the maker's framework: the contract of the logging service (business-log entries).
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://Fenlalio.CommonLibrary.Services.Contracts.Logging")]
    public interface ILoggingService : IService
    {
        /// <summary>Keeps the business-log entries of the request.</summary>
        [OperationContract]
        RaiseBTLogEventResponseMessage RaiseBTLogEvent(RaiseBTLogEventRequestMessage request);
    }
}
