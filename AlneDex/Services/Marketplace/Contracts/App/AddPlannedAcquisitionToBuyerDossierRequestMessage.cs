// Stand-in for the product's own contracts (no part ships them): the marketplace App service's request message AlneDex.Services.Marketplace.Contracts.App.AddPlannedAcquisitionToBuyerDossierRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Relates acquisitions of a plan to a buyer dossier: those selected, or, with SelectAllAcq, all those the search's filters find
    /// less those excluded.
    /// </summary>
    [MessageContract]
    public class AddPlannedAcquisitionToBuyerDossierRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Needed by deserialization.
        /// </summary>
        protected AddPlannedAcquisitionToBuyerDossierRequestMessage() : base()
        {
        }

        public AddPlannedAcquisitionToBuyerDossierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long APPId { get; set; }

        [MessageBodyMember]
        public long BuyerDossierId { get; set; }

        [MessageBodyMember]
        public BuyerDossierDataContract CurrentDossierToUpdate { get; set; }

        [MessageBodyMember]
        public string PPCUniqueName { get; set; }

        [MessageBodyMember]
        public string QuickSearch { get; set; }

        [MessageBodyMember]
        public long? OperationId { get; set; }

        [MessageBodyMember]
        public StringListDataRecord CategoryCodes { get; set; }

        [MessageBodyMember]
        public bool Type { get; set; }

        [MessageBodyMember]
        public bool SelectAllAcq { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> ExcludedAcquisitions { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedAcquistions { get; set; }
    }
}
