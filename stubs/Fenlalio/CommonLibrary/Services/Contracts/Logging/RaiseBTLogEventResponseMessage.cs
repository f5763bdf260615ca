// Stand-in for the maker's framework: the logging service's answer to RaiseBTLogEvent (no body).
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RaiseBTLogEventResponseMessage : ResponseMessageDataContract
    {
    }
}
