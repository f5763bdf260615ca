// Stand-in for the product's own code: the request message GuarantingContractSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GuarantingContractSearchRequestMessage : RequestMessageDataContract
    {
        public GuarantingContractSearchRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public GuarantingContractSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GuarantingContractSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
