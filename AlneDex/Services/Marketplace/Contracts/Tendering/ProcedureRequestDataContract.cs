// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRequestDataContract
    {
        // Whether the request's attestation documents show their additional information and their submission also on paper.
        [DataMember]
        public bool? ShowAdditionalInformation { get; set; }

        /// <summary>
        /// Like its neighbour above, this is a bool?, so it has three states. When a sender leaves
        /// the member out, DataContractSerializer never sets it and it reads as null, not false, so
        /// a reader must decide what null means.
        /// </summary>
        [DataMember]
        public bool? ShowSubmissionAlsoInPaper { get; set; }
        // The request's unique identifier, its base state and the buyer's comments on its contract documents (part 024's request
        // contract documents).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        /// <summary>
        /// The request's state travels three times: here as the nullable enum
        /// ProcedureRequestStateDataContract, and below as the State and StateLabel strings.
        /// Nothing in this class keeps the three in step, and a missing value reads as null.
        /// </summary>
        [DataMember]
        public ProcedureRequestStateDataContract? BaseState { get; set; }

        /// <summary>
        /// A free-text string with no length or format rule on this contract; null and empty are
        /// distinct values on the wire.
        /// </summary>
        [DataMember]
        public string ExternalComments { get; set; }

        // The request's id (part 024's buyer dossier edit dialogs move a dossier's requests to its new business operation by it).
        [DataMember]
        public long Id { get; set; }

        // Its name and reference (part 024's procedure edit's buyer dossier edit dialog saves them as its dossier's).
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Reference is grouped with Name by the comment above, but each is an independent string
        /// here, so one may be set while the other stays null.
        /// </summary>
        [DataMember]
        public string Reference { get; set; }

        // The state of the request's document in its procedure profile (part 024's award edit labels the request by it).
        [DataMember]
        public string State { get; set; }

        // The request's financial settings (part 024's procedure edit shows and edits them).
        [DataMember]
        public FinancialSettingsDataContract FinancialSettings { get; set; }

        // The request's SIIF integration (part 024's procedure edit shows and edits it).
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract SIIFIntegration { get; set; }

        // The model's other plain members (part 024's procedure edit reads them), typed as their values.
        [DataMember]
        public string CancelReason { get; set; }

        /// <summary>
        /// Justification sits beside CancelReason as plain text, and the contract requires neither
        /// of them, whatever the request's state.
        /// </summary>
        [DataMember]
        public string Justification { get; set; }

        /// <summary>
        /// PPI is carried as a string, as it is on the reply and inbox contracts in this namespace;
        /// the contract puts no format on it.
        /// </summary>
        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string Market { get; set; }

        /// <summary>
        /// StateLabel is a separate string from State and is not derived from it here, so a sender
        /// that changes one must set the other itself.
        /// </summary>
        [DataMember]
        public string StateLabel { get; set; }

        /// <summary>
        /// The dossier's unique identifier is a string, here and on ProcedureInboxDataContract,
        /// unlike the request's own numeric Id.
        /// </summary>
        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        /// <summary>
        /// Each date below is a DateTime? with no rule on its Kind, and DataContractSerializer
        /// keeps the Kind on the wire. Nothing here orders the dates, so a due date may precede a
        /// publishing date.
        /// </summary>
        [DataMember]
        public System.DateTime? RequestOnlinePublishingDate { get; set; }

        [DataMember]
        public System.DateTime? DueDateForReceivingClarifications { get; set; }

        [DataMember]
        public System.DateTime? DueDateForReceivingReplies { get; set; }

        [DataMember]
        public System.DateTime? OpeningRepliesDate { get; set; }

        [DataMember]
        public bool? IsPublic { get; set; }

        [DataMember]
        public string CopiedFrom { get; set; }

        /// <summary>
        /// AnnouncementId is long? while Id above is a plain long. Id is therefore always written,
        /// as 0 when never set, whereas an unset AnnouncementId stays null.
        /// </summary>
        [DataMember]
        public long? AnnouncementId { get; set; }

        [DataMember]
        public string ProcedureCountryCode { get; set; }

        /// <summary>
        /// TimeZoneCode and TimeZone near the end are two separate strings, and neither is applied
        /// to the dates in this class.
        /// </summary>
        [DataMember]
        public string TimeZoneCode { get; set; }

        [DataMember]
        public bool? NationalOfficialPlatformOriginated { get; set; }

        [DataMember]
        public bool? DefineLots { get; set; }

        /// <summary>
        /// The Define flags and their values are independent members. BasePrice may hold a number
        /// while DefineBasePrice is false or null, and the same holds for DefineMinimumPrice and
        /// MinPrice.
        /// </summary>
        [DataMember]
        public bool? PriceBoundariesPerLot { get; set; }

        [DataMember]
        public bool? DefineBasePrice { get; set; }

        /// <summary>
        /// Prices are decimal?, so they keep exact base-ten digits. No rule here makes MinPrice at
        /// most BasePrice, or makes either one positive.
        /// </summary>
        [DataMember]
        public decimal? BasePrice { get; set; }

        [DataMember]
        public bool? DefineMinimumPrice { get; set; }

        [DataMember]
        public decimal? MinPrice { get; set; }

        [DataMember]
        public bool? UsePriceListValues { get; set; }

        [DataMember]
        public bool? LimitRepliesToSmallCompanies { get; set; }

        [DataMember]
        public bool? LimitRepliesToSmallCompaniesByLot { get; set; }

        /// <summary>
        /// Decimal places are short?, and nothing here bounds them or rounds BasePrice or MinPrice
        /// to them: 2 places beside a price of 10.125 is accepted as is.
        /// </summary>
        [DataMember]
        public short? TotalsDecimalPlaces { get; set; }

        [DataMember]
        public string NationalOfficialNoticeNumber { get; set; }

        /// <summary>
        /// The notice year is an int? kept apart from NationalOfficialPublishingDate, and the two
        /// are not checked against each other.
        /// </summary>
        [DataMember]
        public int? NationalOfficialNoticeYear { get; set; }

        [DataMember]
        public System.DateTime? NationalOfficialPublishingDate { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public long? OperationId { get; set; }

        /// <summary>
        /// ContractNoticeVersion is an int?, as on ProcedureReplyDataContract, which carries a
        /// member of the same name.
        /// </summary>
        [DataMember]
        public int? ContractNoticeVersion { get; set; }

        [DataMember]
        public bool? IsFromConnect { get; set; }

        [DataMember]
        public System.DateTime? DueDateForReceivingObjections { get; set; }

        [DataMember]
        public bool? AllowAuction { get; set; }

        /// <summary>
        /// IntermediumDecimalPlaces is a second short? count of places beside TotalsDecimalPlaces,
        /// and each may be set alone.
        /// </summary>
        [DataMember]
        public short? IntermediumDecimalPlaces { get; set; }

        [DataMember]
        public System.DateTime? LotteryDate { get; set; }

        [DataMember]
        public System.DateTime? LotteryPublication { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool? RenewableContract { get; set; }

        [DataMember]
        public System.DateTime? DueDateRenewingContract { get; set; }

        /// <summary>
        /// BasePrice and MinPrice carry no currency of their own. This string is the only currency
        /// member in the class, and nothing here checks its format.
        /// </summary>
        [DataMember]
        public string ProcedureCurrencyCode { get; set; }

        [DataMember]
        public string ExternalReferences { get; set; }

        /// <summary>
        /// PublicScope is a separate bool? from IsPublic above, and the contract lets them differ.
        /// </summary>
        [DataMember]
        public bool? PublicScope { get; set; }

        /// <summary>
        /// The Accept flags are each an independent bool?; null, false and true stay distinct, and
        /// none of them implies another.
        /// </summary>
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

        /// <summary>
        /// AllowAuctionInfo is another bool? beside AllowAuction, and one does not set the other.
        /// </summary>
        [DataMember]
        public bool? AllowAuctionInfo { get; set; }

        [DataMember]
        public bool? AllowNegotiation { get; set; }

        [DataMember]
        public bool? AllowVisitsToThePlaceOfWork { get; set; }

        [DataMember]
        public System.DateTime? AwardDecisioPublishingDate { get; set; }

        [DataMember]
        public System.DateTime? AwardDecisionMeetingDate { get; set; }

        [DataMember]
        public System.DateTime? AwardExpeditionDate { get; set; }

        [DataMember]
        public bool? AwardsByArticle { get; set; }

        [DataMember]
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        [DataMember]
        public System.DateTime? ContractSignatureDate { get; set; }

        [DataMember]
        public System.DateTime? ContractWarrantyApprovalDateAndContractExecutionStartDate { get; set; }

        [DataMember]
        public System.DateTime? ContractWarrantyDeliveryDate { get; set; }

        [DataMember]
        public string CustomerCategoryCode { get; set; }

        /// <summary>
        /// The deadlines from here on are plain DateTime? members. They have no ordering between
        /// them and no link to the due dates earlier in the class.
        /// </summary>
        [DataMember]
        public System.DateTime? Deadline2ReplyClarificationsAboutFinalSpecs { get; set; }

        [DataMember]
        public System.DateTime? Deadline2SubmitClarificationsAboutFinalSpecs { get; set; }

        [DataMember]
        public System.DateTime? DeadlineForContractSubscription { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToEvaluateInterestedSuppliers { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToMakeAmendments { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToPublicateSMELimitationNotice { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToReplyClarificationsAboutDraftSpecifications { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToRequireSMELimitation { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToShowInterest { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToSubmitClarificationsAboutReplies { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToSubmitDocuments { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToSubmitObjectionsToEvaluationReport { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToSubmitObjectionsToTheAccreditationReport { get; set; }

        [DataMember]
        public System.DateTime? DeadlineToSubmitShortlistReportObjections { get; set; }

        [DataMember]
        public bool? DefineAdvancedSettings { get; set; }

        [DataMember]
        public System.DateTime? DeliveryExecutionEndDate { get; set; }

        [DataMember]
        public System.DateTime? DeliveryExecutionStartDate { get; set; }

        [DataMember]
        public string DocumentsTypeClass { get; set; }

        [DataMember]
        public System.DateTime? DraftDocumentsPublishingDate { get; set; }

        [DataMember]
        public System.DateTime? DueDateForReceivingObservations { get; set; }

        [DataMember]
        public System.DateTime? DueDateForReplyObservations { get; set; }

        [DataMember]
        public System.DateTime? DueDateForVisits { get; set; }

        [DataMember]
        public System.DateTime? EligibilityDate { get; set; }

        [DataMember]
        public System.DateTime? EvaluationReportPublishingDate { get; set; }

        [DataMember]
        public System.DateTime? ExecutionOfContractTerm { get; set; }

        [DataMember]
        public System.DateTime? FinalSpecificationsPublishingDateEstimate { get; set; }

        /// <summary>
        /// HasDocumentsTypeClass is a bool? beside the DocumentsTypeClass string, so a class string
        /// may be present while the flag is false or null.
        /// </summary>
        [DataMember]
        public bool? HasDocumentsTypeClass { get; set; }

        [DataMember]
        public bool? HasItemsNotRelatedToTheArticle { get; set; }

        [DataMember]
        public string InternationalOfficialNoticeNumber { get; set; }

        [DataMember]
        public System.DateTime? InternationalOfficialPublishingDate { get; set; }

        [DataMember]
        public System.DateTime? InvitationPublishingDate { get; set; }

        [DataMember]
        public System.DateTime? LegalAnnouncementPublishingDate { get; set; }

        [DataMember]
        public string NationalOfficialNoticePlatform { get; set; }

        [DataMember]
        public System.DateTime? OfferAcceptancePublishingDate { get; set; }

        [DataMember]
        public System.DateTime? OfficialStartDateForSelectionProcess { get; set; }

        [DataMember]
        public bool? OpeningOfProposalsIsAPublicEvent { get; set; }

        [DataMember]
        public string OpeningProposalsEventNotes { get; set; }

        [DataMember]
        public string PaymentMethod { get; set; }

        [DataMember]
        public string PaymentTerm { get; set; }

        [DataMember]
        public bool? ProcessAssociatedWithSentenceT302 { get; set; }

        [DataMember]
        public System.DateTime? PublicAnnouncementForPreQualificationPublishingDate { get; set; }

        [DataMember]
        public System.DateTime? PublicAnnouncementPublishingDate { get; set; }

        [DataMember]
        public System.DateTime? QualifyingRequirmentsReportPublishingDate { get; set; }

        [DataMember]
        public System.DateTime? RepliesListPublishingDate { get; set; }

        [DataMember]
        public bool? RequireSubmissionOfSamples { get; set; }

        [DataMember]
        public string ResponsibleUserCode { get; set; }

        [DataMember]
        public System.DateTime? RiskAssessmentMeetingDate { get; set; }

        [DataMember]
        public string SampleSubmissionNotes { get; set; }

        [DataMember]
        public System.DateTime? ShortlistApprovalDate { get; set; }

        [DataMember]
        public System.DateTime? ShortlistReportPublishingDate { get; set; }

        [DataMember]
        public bool? ShowAwardDetailsOnPublicSearch { get; set; }

        [DataMember]
        public System.DateTime? StartDateExecutionOfContract { get; set; }

        [DataMember]
        public System.DateTime? TargetDateForReplyRegistration { get; set; }

        /// <summary>
        /// OriginBuyerCatalogName and OriginBuyerCatalogId are set independently of
        /// OriginatedFromBuyerCatalog further down, and none of the three is checked against the
        /// others.
        /// </summary>
        [DataMember]
        public string OriginBuyerCatalogName { get; set; }

        [DataMember]
        public long? OriginBuyerCatalogId { get; set; }

        /// <summary>
        /// Integrate, IntegrateNational and IntegrateInternational are three separate bool?
        /// members, so the national and international flags may be set while Integrate is false or
        /// null.
        /// </summary>
        [DataMember]
        public bool? Integrate { get; set; }

        [DataMember]
        public bool? IntegrateNational { get; set; }

        [DataMember]
        public bool? IntegrateInternational { get; set; }

        /// <summary>
        /// This bool? is independent of ResponsibleUserCode above, so it may be true while the code
        /// is null.
        /// </summary>
        [DataMember]
        public bool? PublishReponsibleUserToContractNotice { get; set; }

        [DataMember]
        public System.DateTime? ExpectedAwardDate { get; set; }

        [DataMember]
        public bool? UnderRequestDataCreation { get; set; }

        [DataMember]
        public System.DateTime? RequestPlatformPublishingDate { get; set; }

        [DataMember]
        public bool? OriginatedFromBuyerCatalog { get; set; }

        [DataMember]
        public System.DateTime? NationalOfficialPublishingDateBOEBOP { get; set; }

        [DataMember]
        public System.DateTime? AuctionPublishingDate { get; set; }

        [DataMember]
        public int? BidMaintenanceTerm { get; set; }

        /// <summary>
        /// A hash carried as a string; this contract neither computes it nor checks it.
        /// </summary>
        [DataMember]
        public string QuestionnaireHTMLHash { get; set; }

        [DataMember]
        public bool? OnlineNegotiation { get; set; }

        /// <summary>
        /// TimeZone is a second string beside TimeZoneCode, and the two may differ.
        /// </summary>
        [DataMember]
        public string TimeZone { get; set; }

        /// <summary>
        /// Carried as an int? rather than an enum, so the contract names none of its values and
        /// accepts any number.
        /// </summary>
        [DataMember]
        public int? ImportRequestLotsStatus { get; set; }
    }
}
