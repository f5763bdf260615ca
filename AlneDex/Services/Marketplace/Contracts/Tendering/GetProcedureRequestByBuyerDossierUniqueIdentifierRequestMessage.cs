// Stand-in for the product's own code: the request message GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A lookup with the caller's context.</summary>
        public GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The buyer dossier whose procedure requests are read.</summary>
        [MessageBodyMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        /// <summary>Whether canceled requests are read too.</summary>
        [MessageBodyMember]
        public bool IncludeCanceledRequests { get; set; }
    }
}
