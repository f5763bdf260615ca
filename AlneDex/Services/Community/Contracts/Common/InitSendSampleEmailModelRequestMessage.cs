// Stand-in for the product's own code: the request message InitSendSampleEmailModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitSendSampleEmailModelRequestMessage : RequestMessageDataContract
    {
        public InitSendSampleEmailModelRequestMessage()
        {
        }

        public InitSendSampleEmailModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
