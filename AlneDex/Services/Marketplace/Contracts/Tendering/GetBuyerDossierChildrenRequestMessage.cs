// Stand-in for the product's own contracts (no part ships them): the request for the dossiers related to a buyer dossier, as the buyer work area's related dossiers list reloads them (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBuyerDossierChildrenRequestMessage : RequestMessageDataContract
    {
        public GetBuyerDossierChildrenRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetBuyerDossierChildrenRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // What is asked for.
        [MessageBodyMember]
        public GetBuyerDossierChildrenQueryParametersDataContract QueryParameters { get; set; }
    }
}
