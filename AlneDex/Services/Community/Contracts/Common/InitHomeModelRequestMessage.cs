// Stand-in for the product's own code: the request message InitHomeModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitHomeModelRequestMessage : RequestMessageDataContract
    {
        public InitHomeModelRequestMessage()
        {
        }

        public InitHomeModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
