// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.CheckIfPublishAppHasFinishedRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's publication state operation.</summary>
    [MessageContract]
    public class CheckIfPublishAppHasFinishedRequestMessage : RequestMessageDataContract
    {
        public CheckIfPublishAppHasFinishedRequestMessage()
        {
        }

        public CheckIfPublishAppHasFinishedRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AsyncRequestId { get; set; }
    }
}
