// Stand-in for the product's own code: the request message GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A read with the caller's context.</summary>
        public GetProcedureRequestsByBuyerDossierUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The buyer dossier's unique identifier.</summary>
        [MessageBodyMember]
        public string BuyerDossierUniqueIdentifier { get; set; }
    }
}
