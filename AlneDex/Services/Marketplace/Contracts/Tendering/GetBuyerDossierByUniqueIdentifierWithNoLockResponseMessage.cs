// Stand-in for the product's own code: the response message GetBuyerDossierByUniqueIdentifierWithNoLockResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBuyerDossierByUniqueIdentifierWithNoLockResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The buyer dossier (none where the service holds none).</summary>
        [MessageBodyMember]
        public BuyerDossierDataContract QueryResult { get; set; }
    }
}
