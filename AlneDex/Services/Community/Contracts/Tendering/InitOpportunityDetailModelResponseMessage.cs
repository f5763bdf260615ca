// Stand-in for the product's own code: the response message InitOpportunityDetailModelResponseMessage, which no part ships: the members
// that the opportunity detail's generated controller fills its model from (FillModel), typed as the model's nodes hold them.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract notice of the opportunity detail, its lists and the flags of what the detail shows.</summary>
    [MessageContract]
    public class InitOpportunityDetailModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Every member is its own body part, and WCF orders body parts that have no Order
        /// alphabetically by name, so renaming one changes both its wire element and its position;
        /// all the bool? flags below can be null as well as true or false.
        /// </summary>
        [MessageBodyMember]
        public bool? ShowEvaluations { get; set; }

        [MessageBodyMember]
        public ContractNoticeDataContract CurrentNotice { get; set; }

        /// <summary>
        /// A string copy of the notice's unique identifier, sent next to CurrentNotice; the request
        /// carries it as NoticeUID, also a string.
        /// </summary>
        [MessageBodyMember]
        public string CurrentNoticeUID { get; set; }

        [MessageBodyMember]
        public string MainClassification { get; set; }

        // The notice's main category and the state of loading the categories' descriptions (part 028's types).
        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract CurrentCategory { get; set; }

        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Categories.LoadCategoriesAsyncStateDataContract? LoadAsyncCategoryDescriptionFromCache { get; set; }

        [MessageBodyMember]
        public string CategorizationSystemUniqueName { get; set; }

        /// <summary>
        /// Each Display flag is a nullable bool, so a reader that tests it with == true treats null
        /// like false, while one that reads .Value throws InvalidOperationException on null.
        /// </summary>
        [MessageBodyMember]
        public bool? DisplaySummaryInformation { get; set; }

        [MessageBodyMember]
        public bool? DisplayBuyerName { get; set; }

        [MessageBodyMember]
        public bool? DisplayRequestReference { get; set; }

        [MessageBodyMember]
        public bool? DisplayRequestName { get; set; }

        [MessageBodyMember]
        public bool? DisplayRequestDescription { get; set; }

        [MessageBodyMember]
        public bool? DisplayLegalFramework { get; set; }

        [MessageBodyMember]
        public bool? DisplayProcedureType { get; set; }

        [MessageBodyMember]
        public bool? DisplayBasePrice { get; set; }

        [MessageBodyMember]
        public bool? DisplayObjectOfTheContract { get; set; }

        [MessageBodyMember]
        public bool? DisplayTypeOfContract { get; set; }

        [MessageBodyMember]
        public bool? DisplayContractLocation { get; set; }

        [MessageBodyMember]
        public bool? DisplayCPVCategory { get; set; }

        [MessageBodyMember]
        public bool? DisplayScheduling { get; set; }

        [MessageBodyMember]
        public bool? DisplayRequestPublishDate { get; set; }

        [MessageBodyMember]
        public bool? DisplayNationalPublishingDate { get; set; }

        [MessageBodyMember]
        public bool? DisplayReplySubmissionDeadLineDate { get; set; }

        [MessageBodyMember]
        public bool? DisplayContractDocuments { get; set; }

        [MessageBodyMember]
        public bool? DisplayAwardInformation { get; set; }

        [MessageBodyMember]
        public bool? DisplayQuestionaire { get; set; }

        /// <summary>
        /// Questionnaire, evaluation and budget settings each come as inline HTML plus a URL, with
        /// a matching FilledFromPublicStorage flag further down; the names mix HTML and Html and
        /// are the wire element names, so they stay as written.
        /// </summary>
        [MessageBodyMember]
        public string QuestionnaireHTML { get; set; }

        [MessageBodyMember]
        public string QuestionnaireHtmlUrl { get; set; }

        [MessageBodyMember]
        public string EvaluationHTML { get; set; }

        [MessageBodyMember]
        public string EvaluationHtmlUrl { get; set; }

        [MessageBodyMember]
        public bool? InPrintMode { get; set; }

        /// <summary>
        /// There is one flag for each of the three HTML pairs, and as separate members they can be
        /// set in any combination.
        /// </summary>
        [MessageBodyMember]
        public bool? QuestionnaireHTMLFilledFromPublicStorage { get; set; }

        [MessageBodyMember]
        public bool? BudgetSettingsHTMLFilledFromPublicStorage { get; set; }

        [MessageBodyMember]
        public bool? EvaluationHTMLFilledFromPublicStorage { get; set; }

        [MessageBodyMember]
        public bool? DisplayPublicMessages { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract> PublicMessagesBeforeInterest { get; set; }

        /// <summary>
        /// The DateTime? members of this message carry no zone name of their own; TimeZoneCode
        /// travels as a separate string beside them.
        /// </summary>
        [MessageBodyMember]
        public string TimeZoneCode { get; set; }

        [MessageBodyMember]
        public bool? HasAccessToContractNotice { get; set; }

        [MessageBodyMember]
        public PublishedProcedureInterestedListDataContract CurrentPublishedInterestedList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> CurrentPublishedInterestedListItems { get; set; }

        /// <summary>
        /// Paging of CurrentPublishedInterestedListItems is given as a start index, an end index
        /// and a page number, each nullable and set independently, and the contract does not
        /// compute one from the others.
        /// </summary>
        [MessageBodyMember]
        public int? InterestedListToPublishStartIdx { get; set; }

        [MessageBodyMember]
        public int? InterestedListToPublishEndIdx { get; set; }

        [MessageBodyMember]
        public int? InterestedListToPublishPageNumber { get; set; }

        [MessageBodyMember]
        public ProcedureBiddersRepliesListDataContract CurrentBiddersRepliesList { get; set; }

        [MessageBodyMember]
        public bool? DisplayBiddersListInPublic { get; set; }

        [MessageBodyMember]
        public bool? CanDownloadReplyDocuments { get; set; }

        [MessageBodyMember]
        public string BasePriceTranslatorKey { get; set; }

        /// <summary>
        /// BasePriceTranslatorKey, CurrencyCode and decimal values such as MinProcedureValue are
        /// distinct members, so the amounts themselves carry no currency.
        /// </summary>
        [MessageBodyMember]
        public string CurrencyCode { get; set; }

        [MessageBodyMember]
        public string CancelCompanyName { get; set; }

        /// <summary>
        /// May be null, which is distinct from any defined notice state.
        /// </summary>
        [MessageBodyMember]
        public ContractNoticeStateDataContract? ContractNoticeBaseState { get; set; }

        [MessageBodyMember]
        public GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract ContractNoticeCancelData { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardDetailDataContract> AwardDetails { get; set; }

        [MessageBodyMember]
        public DocumentDataContract FinancialSettingsDoc { get; set; }

        [MessageBodyMember]
        public bool? IsVisibleAccessToDocumentsRequiresPayme { get; set; }

        /// <summary>
        /// A single plan object, followed by its acquisitions list and totals, each a separate body
        /// member.
        /// </summary>
        [MessageBodyMember]
        public AnnualPurchasingPlanDataContract AnnualPurchasingPlan { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PlanedAcquisitionsSupplierQueryResultSetDataContract> PlanedAcquisitionResult { get; set; }

        /// <summary>
        /// Sent apart from PlanedAcquisitionResult, so the total and the count are not tied here to
        /// that list's length or contents.
        /// </summary>
        [MessageBodyMember]
        public decimal? AcquisitionsEstimatedTotalValue { get; set; }

        [MessageBodyMember]
        public int? PlannedAcquisitionsCount { get; set; }

        [MessageBodyMember]
        public bool? ShowAppEstimatedTotalValue { get; set; }

        [MessageBodyMember]
        public bool? ShowAppMenorCuantia { get; set; }

        [MessageBodyMember]
        public bool? ShowAppMinimaCuantia { get; set; }

        [MessageBodyMember]
        public bool? CanManuallyCreatedContracts { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PublicContractDetailDataContract> ContractDetail { get; set; }

        /// <summary>
        /// Typed bool? here, while the request message carries IsFromPublicArea and IsModal as
        /// strings, so the two messages do not share the type of these members.
        /// </summary>
        [MessageBodyMember]
        public bool? IsFromPublicArea { get; set; }

        [MessageBodyMember]
        public bool? ProcessWillAllowAuction { get; set; }

        /// <summary>
        /// The auction details and the extension methods offered for them are separate members, and
        /// ProcessWillAllowAuction above is a flag of its own that does not gate them in the
        /// contract.
        /// </summary>
        [MessageBodyMember]
        public AuctionDescriptionDataContract Auction { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ExtensionMethodEnumDataContract> AuctionExtensionMethod { get; set; }

        /// <summary>
        /// Minimum and maximum procedure value, both nullable decimals; the contract places no
        /// bound between them, and either can be null alone.
        /// </summary>
        [MessageBodyMember]
        public decimal? MinProcedureValue { get; set; }

        [MessageBodyMember]
        public decimal? MaxProcedureValue { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeDateDataContract> Schedule { get; set; }

        /// <summary>
        /// Paired with DueDateForVisits; both are nullable, so a date can be present without the
        /// flag and the reverse.
        /// </summary>
        [MessageBodyMember]
        public bool? AllowVisitsToThePlaceOfWork { get; set; }

        [MessageBodyMember]
        public System.DateTime? DueDateForVisits { get; set; }

        [MessageBodyMember]
        public string AdditionalInformation { get; set; }

        /// <summary>
        /// A bare number with ContractDurationType beside it; BidMaintenanceTerm and
        /// BidMaintenanceTermType below follow the same pairing, and each half of a pair can be
        /// null without the other.
        /// </summary>
        [MessageBodyMember]
        public int? ContractDuration { get; set; }

        [MessageBodyMember]
        public DurationTypeDataContract? ContractDurationType { get; set; }

        [MessageBodyMember]
        public int? BidMaintenanceTerm { get; set; }

        [MessageBodyMember]
        public DurationTypeDataContract? BidMaintenanceTermType { get; set; }

        [MessageBodyMember]
        public bool? RenewableContract { get; set; }

        [MessageBodyMember]
        public System.DateTime? DueDateRenewingContract { get; set; }

        [MessageBodyMember]
        public string ProfileDocUniqueName { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHTML { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHtmlUrl { get; set; }

        [MessageBodyMember]
        public bool? IsModal { get; set; }

        [MessageBodyMember]
        public bool? IsDefinePaymentPlanVisible { get; set; }

        /// <summary>
        /// Set apart from CurrentNoticeLots, and nothing here requires the flag to agree with
        /// whether that list is null or empty.
        /// </summary>
        [MessageBodyMember]
        public bool? CurrentNoticeHasLots { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeLotDataContract> CurrentNoticeLots { get; set; }

        [MessageBodyMember]
        public bool? LimitRepliesToSmallCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CommercialAgreementItemDataContract> BuyerDossierCommercialAgreements { get; set; }

        /// <summary>
        /// Non-compliance items in a flat list of their own, apart from CurrentBiddersRepliesList
        /// declared above.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceDataContract> AllNonCompliances { get; set; }

        /// <summary>
        /// A nullable long id, where null is distinct from zero on the wire.
        /// </summary>
        [MessageBodyMember]
        public long? SelectedItemId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeDocumentDataContract> WarrantyDocuments { get; set; }

        [MessageBodyMember]
        public string ContentErrorMessage { get; set; }
    }
}
