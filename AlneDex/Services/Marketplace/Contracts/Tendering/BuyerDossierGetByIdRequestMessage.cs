// Stand-in for the product's own code: the request message BuyerDossierGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BuyerDossierGetByIdRequestMessage : RequestMessageDataContract
    {
        public BuyerDossierGetByIdRequestMessage()
        {
        }

        /// <summary>A buyer dossier asked by its id with the caller's context (part 024's related dossier selection).</summary>
        public BuyerDossierGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
