// Stand-in for the product's own code: the request message PaymentMapSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PaymentMapSearchRequestMessage : RequestMessageDataContract
    {
        public PaymentMapSearchRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public PaymentMapSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PaymentMapSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
