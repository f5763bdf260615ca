// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.CheckIfAppNAImportingHasFinishedRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's acquisitions and needs import state operation.</summary>
    [MessageContract]
    public class CheckIfAppNAImportingHasFinishedRequestMessage : RequestMessageDataContract
    {
        public CheckIfAppNAImportingHasFinishedRequestMessage()
        {
        }

        public CheckIfAppNAImportingHasFinishedRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AppId { get; set; }

        [MessageBodyMember]
        public long AsyncRequestId { get; set; }
    }
}
