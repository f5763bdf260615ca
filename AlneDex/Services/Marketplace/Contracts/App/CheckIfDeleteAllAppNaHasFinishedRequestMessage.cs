// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.CheckIfDeleteAllAppNaHasFinishedRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's acquisitions and needs delete state operation.</summary>
    [MessageContract]
    public class CheckIfDeleteAllAppNaHasFinishedRequestMessage : RequestMessageDataContract
    {
        public CheckIfDeleteAllAppNaHasFinishedRequestMessage()
        {
        }

        public CheckIfDeleteAllAppNaHasFinishedRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AsyncRequestId { get; set; }
    }
}
