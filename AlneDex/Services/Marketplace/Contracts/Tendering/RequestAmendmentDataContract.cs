// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The request amendment on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestAmendmentDataContract
    {
        // The amendment's id (the request amendment model's Id).
        [DataMember]
        public long? Id { get; set; }

        // The amended object classification (the request amendment model's members of the same names): the free text of an "other"
        // justification of the type of contract, the expected duration of the contract with its unit, and the contract's end date.
        [DataMember]
        public string JustificationTypeOfContractFreeText { get; set; }

        [DataMember]
        public int? Duration { get; set; }

        [DataMember]
        public DurationTypeLovDataContract? DurationType { get; set; }

        [DataMember]
        public DateTime? ContractEndDate { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<RequestAmendmentDetailDataContract> Details { get; set; }

        // Whether the amendment changes the request's schedule only (part 024's procedure edit reads it).
        [DataMember]
        public bool? IsScheduleAmendment { get; set; }

        // The amended request settings (the request amendment model's members of the same names, typed as the procedure request's).
        [DataMember]
        public bool? IsPublic { get; set; }

        [DataMember]
        public short? TotalsDecimalPlaces { get; set; }

        [DataMember]
        public short? IntermediumDecimalPlaces { get; set; }

        [DataMember]
        public bool? AllowAuction { get; set; }

        [DataMember]
        public bool? DefineAdvancedSettings { get; set; }

        [DataMember]
        public bool? AcceptAlternativeItems { get; set; }

        [DataMember]
        public bool? AcceptBundleItems { get; set; }

        [DataMember]
        public bool? AcceptExtraItems { get; set; }

        [DataMember]
        public bool? AcceptPartialBids { get; set; }

        [DataMember]
        public bool? AcceptSplitItems { get; set; }

        [DataMember]
        public bool? AcceptVariantBids { get; set; }

        [DataMember]
        public bool? AcceptVolumeDiscount { get; set; }

        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public bool? AllowNegotiation { get; set; }

        [DataMember]
        public bool? OnlineNegotiation { get; set; }

        [DataMember]
        public bool? AllowVisitsToThePlaceOfWork { get; set; }

        [DataMember]
        public System.DateTime? DueDateForVisits { get; set; }

        [DataMember]
        public bool? AwardsByArticle { get; set; }

        [DataMember]
        public bool? HasItemsNotRelatedToTheArticle { get; set; }

        [DataMember]
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        [DataMember]
        public bool? OpeningOfProposalsIsAPublicEvent { get; set; }

        [DataMember]
        public string OpeningProposalsEventNotes { get; set; }

        [DataMember]
        public bool? ProcessAssociatedWithSentenceT302 { get; set; }

        [DataMember]
        public string SampleSubmissionNotes { get; set; }

        // The amendment's financial settings and SIIF integration, as the request's, and its SPGR integration (part 024's amendment
        // settings dialog edits them).
        [DataMember]
        public FinancialSettingsDataContract FinancialSettings { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract SIIFIntegration { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationDataContract SPGRIntegration { get; set; }
    }
}
