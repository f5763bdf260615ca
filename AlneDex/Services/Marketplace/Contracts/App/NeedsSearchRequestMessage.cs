// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.NeedsSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the needs search operation.</summary>
    [MessageContract]
    public class NeedsSearchRequestMessage : RequestMessageDataContract
    {
        public NeedsSearchRequestMessage()
        {
        }

        public NeedsSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public NeedsSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
