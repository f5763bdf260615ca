// Stand-in for the product's own contracts (no part ships them): the search of the buyer dossiers a dossier may be related to (part
// 024's related dossier selection of a buyer dossier's first step).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BuyerRelatedDossierSearchRequestMessage : RequestMessageDataContract
    {
        public BuyerRelatedDossierSearchRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public BuyerRelatedDossierSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public BuyerRelatedDossierSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
