// Stand-in for the product's own code: the response message BuyerDossierGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The buyer dossier asked for.</summary>
    [MessageContract]
    public class BuyerDossierGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public BuyerDossierDataContract QueryResult { get; set; }
    }
}
