// Stand-in for the product's own code: the request message InitHelpModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitHelpModelRequestMessage : RequestMessageDataContract
    {
        public InitHelpModelRequestMessage()
        {
        }

        public InitHelpModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
