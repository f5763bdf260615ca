// Stand-in for the product's own code: the request message InitLocationSelectViewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitLocationSelectViewModelRequestMessage : RequestMessageDataContract
    {
        public InitLocationSelectViewModelRequestMessage()
        {
        }

        public InitLocationSelectViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
