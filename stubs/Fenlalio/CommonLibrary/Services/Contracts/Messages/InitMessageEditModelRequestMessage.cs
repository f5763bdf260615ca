// Stand-in for the maker's framework: the request message Fenlalio.CommonLibrary.Services.Contracts.Messages.InitMessageEditModelRequestMessage.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the init message edit model operation.</summary>
    [MessageContract]
    public class InitMessageEditModelRequestMessage : RequestMessageDataContract
    {
    }
}
