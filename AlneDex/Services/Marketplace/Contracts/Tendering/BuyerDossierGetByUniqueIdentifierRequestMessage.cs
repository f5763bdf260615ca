// Stand-in for the product's own contracts (no part ships them): the request for a buyer dossier by its unique identifier (part 024's
// supplier documents widget sends its documents from the dossier's suppliers documents box).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BuyerDossierGetByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public BuyerDossierGetByUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public BuyerDossierGetByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
