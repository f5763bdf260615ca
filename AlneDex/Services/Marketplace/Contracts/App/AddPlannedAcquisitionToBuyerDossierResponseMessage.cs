// Stand-in for the product's own contracts (no part ships them): the marketplace App service's response message AlneDex.Services.Marketplace.Contracts.App.AddPlannedAcquisitionToBuyerDossierResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The buyer dossier as updated (related to the plan), or the error that stopped it.</summary>
    [MessageContract]
    public class AddPlannedAcquisitionToBuyerDossierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string Error { get; set; }

        [MessageBodyMember]
        public BuyerDossierDataContract CurrentDossierUpdated { get; set; }
    }
}
