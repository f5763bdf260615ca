// Stand-in for the product's own code: the request message InitFileBaseConfigurationsEditModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitFileBaseConfigurationsEditModelRequestMessage : RequestMessageDataContract
    {
        public InitFileBaseConfigurationsEditModelRequestMessage()
        {
        }

        public InitFileBaseConfigurationsEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
