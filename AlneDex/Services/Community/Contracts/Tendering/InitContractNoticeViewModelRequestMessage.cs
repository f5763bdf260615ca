// Stand-in for the product's own code: the request message InitContractNoticeViewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract notice view: the notice of the id given.</summary>
    [MessageContract]
    public class InitContractNoticeViewModelRequestMessage : RequestMessageDataContract
    {
        public InitContractNoticeViewModelRequestMessage()
        {
        }

        public InitContractNoticeViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Notice { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
