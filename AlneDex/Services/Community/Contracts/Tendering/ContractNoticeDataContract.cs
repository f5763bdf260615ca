// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeDataContract
    {
        [DataMember]
        public bool IsPublic { get; set; }

        [DataMember]
        public InvitationScopeTypeDataContract? InvitationScope { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract ContractNoticeState { get; set; }

        // The portal (market) the notice is published on, and its code there.
        [DataMember]
        public string Market { get; set; }

        [DataMember]
        public string Code { get; set; }

        // The notice's additional information (free text; the contract notice view shows it HTML-encoded, line breaks kept).
        [DataMember]
        public string AditionalInfo { get; set; }

        // The notice's own identifier and the name of the procedure's phase it publishes (the contract notice phases screen lists them).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string PhaseName { get; set; }

        // The identifier of the procedure request the notice publishes (the contract notice view names its documents' zip after it).
        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        // The notice's current version (the buyer work area compares it with its request's before it finishes the request).
        [DataMember]
        public int CurrentVersion { get; set; }

        // The notice's financial settings and contact (the contract notice view shows them).
        [DataMember]
        public ContractNoticeViewFinancialSettingsDataContract FinancialSettings { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract Contact { get; set; }

        // Its yes-or-no settings that the contract notice view reads.
        [DataMember]
        public bool? AcceptVariantBids { get; set; }

        [DataMember]
        public bool? PublicFilesIsOnExternalStorage { get; set; }

        [DataMember]
        public bool? AcquisitionFromAnnualPurchasingPlan { get; set; }

        [DataMember]
        public bool? IsSuspended { get; set; }

        [DataMember]
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        [DataMember]
        public bool? AllowNegotiation { get; set; }

        [DataMember]
        public bool? AllowAuctionInfo { get; set; }

        [DataMember]
        public bool? ShowSubmissionAlsoInPaper { get; set; }

        [DataMember]
        public bool? ShowAdditionalInformation { get; set; }

        [DataMember]
        public bool? RequireSubmissionOfSamples { get; set; }

        [DataMember]
        public bool? RequestForFrameworkAgreement { get; set; }

        [DataMember]
        public bool? OnlyPublicity { get; set; }

        [DataMember]
        public bool? LimitRepliesToSmallCompaniesByLot { get; set; }

        [DataMember]
        public bool? AcceptPartialAwards { get; set; }

        [DataMember]
        public bool? AcceptBundleItems { get; set; }

        [DataMember]
        public bool? RequestFromBuyerCatalogue { get; set; }

        [DataMember]
        public bool? NationalOfficialPlatformOriginated { get; set; }

        [DataMember]
        public bool? HasItemsNotRelatedToTheArticle { get; set; }

        [DataMember]
        public bool? DefineBasePrice { get; set; }

        [DataMember]
        public bool? AllowVisitsToThePlaceOfWork { get; set; }

        [DataMember]
        public bool? AllowAuction { get; set; }

        [DataMember]
        public bool? AcceptVolumeDiscount { get; set; }

        [DataMember]
        public bool? AcceptPartialBids { get; set; }
    }
}
