// Stand-in for the product's own code: the request message GetBuyerDossierNameAndReferenceByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBuyerDossierNameAndReferenceByIdRequestMessage : RequestMessageDataContract
    {
        public GetBuyerDossierNameAndReferenceByIdRequestMessage()
        {
        }

        /// <summary>A read with the caller's context.</summary>
        public GetBuyerDossierNameAndReferenceByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The buyer dossier's id.</summary>
        [MessageBodyMember]
        public long Id { get; set; }
    }
}
