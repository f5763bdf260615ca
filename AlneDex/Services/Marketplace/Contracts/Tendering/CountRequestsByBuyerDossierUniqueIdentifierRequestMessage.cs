// Stand-in for the product's own contracts (no part ships them): the request for the count of a buyer dossier's requests still in edition, which the buyer work area reads before it offers a new request (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CountRequestsByBuyerDossierUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public CountRequestsByBuyerDossierUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public CountRequestsByBuyerDossierUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // What is asked for.
        [MessageBodyMember]
        public CountRequestsByBuyerDossierUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
