// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.CheckIfAppCloningHasFinishedRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's new version state operation.</summary>
    [MessageContract]
    public class CheckIfAppCloningHasFinishedRequestMessage : RequestMessageDataContract
    {
        public CheckIfAppCloningHasFinishedRequestMessage()
        {
        }

        public CheckIfAppCloningHasFinishedRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AppId { get; set; }
    }
}
