// Stand-in for the product's own code: the generated base of a procedure request's model, with the members its callers read (part 024's
// procedure request cancelation include: the reason given for canceling it; the procedure choice's justification dialog: the
// justification of the procedure chosen).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Runtime serialization writes every instance field of a model, including the hidden backing
    /// field of each auto-property below. A node type assigned here that is not itself serializable
    /// therefore makes serializing the whole model fail. The attribute is not inherited, so a
    /// concrete model derived from this class needs its own [Serializable]. Each property added
    /// here also adds a field to what is written.
    /// </summary>
    [Serializable]
    public abstract class ProcedureRequestModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// The constructor is protected and the class is abstract, so it runs only as the first
        /// step of building a derived model, before that model's constructor body. Derived code can
        /// therefore read any node declared here without a null check, unless something has
        /// replaced it since. It creates one new node for each property declared in this class and
        /// passes that same instance to AddChildNode. It sets no values, so each node starts in the
        /// state its own constructor gives it. A property added to the class without a line here
        /// stays null and is never registered.
        /// </summary>
        protected ProcedureRequestModelGenerated()
        {
            // The assignment inside the call runs first and its value is the new node, so the
            // property and the argument to AddChildNode are the same instance. This form and the
            // two-statement form used below do the same thing.
            AddChildNode(ImportRequestLotsStatus = new Int32ValueNode());
            // AuctionPublishParticipantsDateTime is its own date node, independent of
            // AuctionPublishingDate created near the end; writing one leaves the other unchanged.
            AddChildNode(AuctionPublishParticipantsDateTime = new DateTimeValueNode());
            // The cancelation data node is registered like the plain value nodes. CancelReason and
            // Justification, created next, are separate string nodes, and nothing in this class
            // copies text between them and this node.
            AddChildNode(ProcedureRequestCancelData = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestCancelDataModelValueNode());
            // Assigning first and then passing the property matches the inline form. The property
            // is a non-virtual auto-property, so reading it back right after the assignment
            // returns exactly the node just created.
            CancelReason = new StringValueNode();
            AddChildNode(CancelReason);
            // AllowAuction and AllowAuctionInfo, registered further down, are two distinct boolean
            // nodes. This class never derives one from the other, so code that changes one and
            // wants both to agree has to set the other itself.
            AllowAuction = new BooleanValueNode();
            AddChildNode(AllowAuction);
            // IntermediumDecimalPlaces and TotalsDecimalPlaces are separate Int16 nodes. No range
            // is enforced here, so a negative or very large count is not rejected by this class.
            IntermediumDecimalPlaces = new Int16ValueNode();
            AddChildNode(IntermediumDecimalPlaces);
            // Justification is a free-text node; as with CancelReason, this constructor sets no
            // length limit and no value on it.
            Justification = new StringValueNode();
            AddChildNode(Justification);
            // LotteryDate and LotteryPublication are two separate date nodes, and nothing here
            // checks that one falls before the other.
            LotteryDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(LotteryDate);
            LotteryPublication = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(LotteryPublication);
            // Description is a plain string node, distinct from AdditionalInformation and
            // ExternalComments. Each is registered on its own, and none is filled from another.
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Description);
            // RenewableContract and DueDateRenewingContract are not linked here. Clearing the flag
            // does not clear the due date, so a reader that wants the date only for a renewable
            // contract has to test the flag first.
            RenewableContract = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(RenewableContract);
            DueDateRenewingContract = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(DueDateRenewingContract);
            // The currency code is free text. This class neither validates it nor relates
            // BasePrice or MinPrice to it.
            ProcedureCurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ProcedureCurrencyCode);
            ExternalReferences = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ExternalReferences);
            // From here each line creates, stores and registers a node in one statement.
            // AddChildNode is called in the order of these constructor lines, not the order the
            // properties are declared in; RequestType, for example, is declared early but
            // registered after TotalsDecimalPlaces.
            AddChildNode(UniqueIdentifier = new StringValueNode());
            // PPI and UniqueIdentifier are two independent string nodes, and nothing here checks
            // that they differ or that either one is set.
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(SerialNumber = new StringValueNode());
            // The text State, the typed BaseState and StateLabel are three nodes written
            // independently. This class keeps no rule between them, so a change that updates only
            // one leaves the other two holding their earlier values.
            AddChildNode(State = new StringValueNode());
            AddChildNode(BaseState = new ProcedureRequestStateValueNode());
            // Market is free text; this class does not check it against any list.
            AddChildNode(Market = new StringValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            // Only the buyer dossier's identifier is kept here. Its contract scope is a separate
            // node, BuyerDossierContractScope, and the two are set independently.
            AddChildNode(BuyerDossierUniqueIdentifier = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            // These four date nodes are created empty of any rule between them. A publishing date
            // after the replies' due date, for example, is not rejected by this class.
            AddChildNode(RequestOnlinePublishingDate = new DateTimeValueNode());
            AddChildNode(DueDateForReceivingClarifications = new DateTimeValueNode());
            AddChildNode(DueDateForReceivingReplies = new DateTimeValueNode());
            AddChildNode(OpeningRepliesDate = new DateTimeValueNode());
            // IsPublic and PublicScope are separate boolean nodes, and neither is computed from
            // the other.
            AddChildNode(IsPublic = new BooleanValueNode());
            // CopiedFrom holds text only, not a model; this class offers no way to load the
            // request it names.
            AddChildNode(CopiedFrom = new StringValueNode());
            AddChildNode(AnnouncementId = new Int64ValueNode());
            AddChildNode(ProcedureCountryCode = new StringValueNode());
            AddChildNode(PublicScope = new BooleanValueNode());
            // TimeZoneCode and TimeZone, the last node registered, are two independent string
            // nodes; setting one does not change the other.
            AddChildNode(TimeZoneCode = new StringValueNode());
            AddChildNode(NationalOfficialPlatformOriginated = new BooleanValueNode());
            // DefineLots does not gate PriceBoundariesPerLot or LimitRepliesToSmallCompaniesByLot
            // here; the per-lot flags keep their values whatever DefineLots holds.
            AddChildNode(DefineLots = new BooleanValueNode());
            AddChildNode(ShowAdditionalInformation = new BooleanValueNode());
            AddChildNode(ShowSubmissionAlsoInPaper = new BooleanValueNode());
            AddChildNode(PriceBoundariesPerLot = new BooleanValueNode());
            // Both price nodes exist whether or not DefineBasePrice or DefineMinimumPrice is set.
            // No rule here keeps MinPrice at or below BasePrice: with BasePrice 100 and MinPrice
            // 150, both values are simply kept.
            AddChildNode(DefineBasePrice = new BooleanValueNode());
            AddChildNode(BasePrice = new DecimalValueNode());
            AddChildNode(DefineMinimumPrice = new BooleanValueNode());
            AddChildNode(MinPrice = new DecimalValueNode());
            AddChildNode(UsePriceListValues = new BooleanValueNode());
            // The two small-company limits are independent flags. Setting the per-lot one does not
            // set the request-wide one, or the reverse.
            AddChildNode(LimitRepliesToSmallCompanies = new BooleanValueNode());
            AddChildNode(LimitRepliesToSmallCompaniesByLot = new BooleanValueNode());
            // Only the collection node is created; the constructor adds no entries to Schedule, or
            // to BPINItems below.
            AddChildNode(Schedule = new RequestDateModelValueNodeCollectionValueNode());
            // The SIIF and SPGR nodes and the BPIN collection come from the ExternalIntegration
            // models namespace. Each is created and registered here like the request's own nodes.
            AddChildNode(SIIFIntegration = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode());
            AddChildNode(SPGRIntegration = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationModelValueNode());
            AddChildNode(BPINItems = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNodeCollectionValueNode());
            AddChildNode(FinancialSettings = new FinancialSettingsModelValueNode());
            AddChildNode(TotalsDecimalPlaces = new Int16ValueNode());
            AddChildNode(RequestType = new RequestTypeValueNode());
            // Notice number, year and publishing date are three separate nodes. The year is not
            // derived from the date, so the two can disagree if only one is written.
            AddChildNode(NationalOfficialNoticeNumber = new StringValueNode());
            AddChildNode(NationalOfficialNoticeYear = new Int32ValueNode());
            AddChildNode(NationalOfficialPublishingDate = new DateTimeValueNode());
            AddChildNode(ProfileDocUniqueName = new StringValueNode());
            // The contract scope is a typed node rather than a string node, so code reading it
            // must use that node type.
            AddChildNode(BuyerDossierContractScope = new ContractScopeValueNode());
            AddChildNode(ExternalComments = new StringValueNode());
            AddChildNode(OperationId = new Int64ValueNode());
            // ContractNoticeVersion is a plain Int32 node; nothing in this class compares it with
            // anything or increments it.
            AddChildNode(ContractNoticeVersion = new Int32ValueNode());
            // IsFromConnect and NationalOfficialPlatformOriginated are unrelated flags here;
            // neither one implies the other.
            AddChildNode(IsFromConnect = new BooleanValueNode());
            // DueDateForReceivingObjections is distinct from the DeadlineToSubmitObjections date
            // nodes registered further down; each holds its own value.
            AddChildNode(DueDateForReceivingObjections = new DateTimeValueNode());
            // The seven Accept flags are independent boolean nodes. Accepting one kind of item or
            // bid neither sets nor clears any other.
            AddChildNode(AcceptAlternativeItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AcceptBundleItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AcceptExtraItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AcceptPartialBids = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AcceptSplitItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AcceptVariantBids = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AcceptVolumeDiscount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // AcceptedBidsFormat, and ClarificationFormat and WhenWillSampleSubmissionBeRequired
            // below, are typed nodes from the common models namespace rather than plain string or
            // boolean nodes.
            AddChildNode(AcceptedBidsFormat = new Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNode());
            AddChildNode(AdditionalInformation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(AllowAuctionInfo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AllowNegotiation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AllowVisitsToThePlaceOfWork = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // The award-related dates are separate nodes, and this constructor checks no order
            // between the meeting, the publishing and the expedition date.
            AddChildNode(AwardDecisioPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(AwardDecisionMeetingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(AwardExpeditionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(AwardsByArticle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ClarificationFormat = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNode());
            AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ContractSignatureDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ContractWarrantyApprovalDateAndContractExecutionStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ContractWarrantyDeliveryDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(CustomerCategoryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            // The two Deadline2 nodes concern final specifications and are separate from
            // DeadlineToReplyClarificationsAboutDraftSpecifications; none of the three reads
            // another.
            AddChildNode(Deadline2ReplyClarificationsAboutFinalSpecs = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(Deadline2SubmitClarificationsAboutFinalSpecs = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // None of the deadline nodes from here to DeadlineToSubmitShortlistReportObjections is
            // checked against the others or against the schedule collection.
            AddChildNode(DeadlineForContractSubscription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToEvaluateInterestedSuppliers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToMakeAmendments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToPublicateSMELimitationNotice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToReplyClarificationsAboutDraftSpecifications = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToRequireSMELimitation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToShowInterest = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToSubmitClarificationsAboutReplies = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToSubmitDocuments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToSubmitObjectionsToEvaluationReport = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToSubmitObjectionsToTheAccreditationReport = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeadlineToSubmitShortlistReportObjections = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // DefineAdvancedSettings is a flag only; it does not hide, clear or require any of the
            // nodes around it in this class.
            AddChildNode(DefineAdvancedSettings = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // No rule here keeps DeliveryExecutionStartDate on or before DeliveryExecutionEndDate.
            AddChildNode(DeliveryExecutionEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DeliveryExecutionStartDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // DocumentsTypeClass and HasDocumentsTypeClass are not linked; a false flag does not
            // empty the text.
            AddChildNode(DocumentsTypeClass = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DraftDocumentsPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DueDateForReceivingObservations = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DueDateForReplyObservations = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(DueDateForVisits = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(EligibilityDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(EvaluationReportPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ExecutionOfContractTerm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(FinalSpecificationsPublishingDateEstimate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(HasDocumentsTypeClass = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(HasItemsNotRelatedToTheArticle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // The international notice number and publishing date are separate from the national
            // notice nodes registered earlier.
            AddChildNode(InternationalOfficialNoticeNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(InternationalOfficialPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(InvitationPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(LegalAnnouncementPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(NationalOfficialNoticePlatform = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(OfferAcceptancePublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(OfficialStartDateForSelectionProcess = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // The public-event flag and the event notes are independent; notes are kept even when
            // the flag is false.
            AddChildNode(OpeningOfProposalsIsAPublicEvent = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(OpeningProposalsEventNotes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            // Payment method and payment term are both free-text nodes with no validation here.
            AddChildNode(PaymentMethod = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(PaymentTerm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ProcessAssociatedWithSentenceT302 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(PublicAnnouncementForPreQualificationPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(PublicAnnouncementPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(QualifyingRequirmentsReportPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(RepliesListPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // RequireSubmissionOfSamples, SampleSubmissionNotes and
            // WhenWillSampleSubmissionBeRequired are three separate nodes. The flag does not clear
            // or require the other two.
            AddChildNode(RequireSubmissionOfSamples = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // ResponsibleUserCode is text; PublishReponsibleUserToContractNotice, registered
            // later, is a separate flag that this class never consults.
            AddChildNode(ResponsibleUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(RiskAssessmentMeetingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(SampleSubmissionNotes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ShortlistApprovalDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ShortlistReportPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ShowAwardDetailsOnPublicSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(StartDateExecutionOfContract = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(TargetDateForReplyRegistration = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(SpecialProceduralInstrumentType = new AlneDex.Mvc.Marketplace.Tendering.Models.SpecialProceduralInstrumentTypeLovValueNode());
            AddChildNode(WhenWillSampleSubmissionBeRequired = new Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNode());
            // DeliveryCondition, IncotermsDeliveryOption and StandardDeliveryOption are three
            // nodes of different types. This constructor chooses none of them over the others.
            AddChildNode(DeliveryCondition = new AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode());
            // The origin catalog's name and id, and OriginatedFromBuyerCatalog below, are
            // independent; a false flag leaves any name or id in place.
            AddChildNode(OriginBuyerCatalogName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(OriginBuyerCatalogId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            // Integrate, IntegrateNational and IntegrateInternational are three independent flags.
            // Integrate is not computed from the other two.
            AddChildNode(Integrate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(IntegrateNational = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(IntegrateInternational = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(IncotermsDeliveryOption = new AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode());
            AddChildNode(StandardDeliveryOption = new AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode());
            AddChildNode(PublishReponsibleUserToContractNotice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ExpectedAwardDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // UnderRequestDataCreation is only created here. Like every node in this constructor
            // it is given no value, so it holds whatever its node type starts with.
            AddChildNode(UnderRequestDataCreation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // RequestPlatformPublishingDate is distinct from RequestOnlinePublishingDate
            // registered near the top; writing one leaves the other as it was.
            AddChildNode(RequestPlatformPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(OriginatedFromBuyerCatalog = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            // This node and NationalOfficialPublishingDate are two different date nodes, and
            // neither is filled from the other.
            AddChildNode(NationalOfficialPublishingDateBOEBOP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(AuctionPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            // BidMaintenanceTerm is a bare Int32 node; no unit or range is applied to it here.
            AddChildNode(BidMaintenanceTerm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode());
            // The hash is stored as text only; nothing in this class computes it or compares it.
            AddChildNode(QuestionnaireHTMLHash = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            // OnlineNegotiation is a separate flag from AllowNegotiation and from AllowAuction.
            AddChildNode(OnlineNegotiation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(TimeZone = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // The reason the buyer gives for canceling the request.
        public StringValueNode CancelReason { get; set; }

        // Why the procedure chosen for the request was chosen (asked for a procedure that needs one).
        public StringValueNode Justification { get; set; }

        // The identifiers the request is known by: its own and its procedure's (PPI).
        public StringValueNode UniqueIdentifier { get; set; }

        /// <summary>
        /// Every property here has a public setter. Assigning a new node changes what the property
        /// and TryGetPropertyValue return, but this class does not pass the new node to
        /// AddChildNode, so the node registered at construction is left as it was.
        /// </summary>
        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        // The state of the request, as text and as the base state.
        public StringValueNode State { get; set; }

        /// <summary>
        /// BaseState is a ProcedureRequestStateValueNode, so code that gets it through
        /// TryGetPropertyValue must cast to that type, not to StringValueNode.
        /// </summary>
        public ProcedureRequestStateValueNode BaseState { get; set; }

        // The code of the market the request is published on (part 024's preliminary report template lookup searches its templates).
        public StringValueNode Market { get; set; }

        // Part 024's existing requests dialog (a row a request): the state's translated label, the buyer dossier the request belongs
        // to, its name and reference, and the dates of its phase (published online, clarifications and replies due, replies opened).
        public StringValueNode StateLabel { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        /// <summary>
        /// TryGetPropertyValue("Name") returns this node itself, not the text it holds; the caller
        /// casts to StringValueNode and reads the text from it.
        /// </summary>
        public StringValueNode Name { get; set; }

        public StringValueNode Reference { get; set; }

        // The request's type (the procedure request copy creates an e-auction for a copied e-auction request; the buyer work area grids).
        public RequestTypeValueNode RequestType { get; set; }

        public DateTimeValueNode RequestOnlinePublishingDate { get; set; }

        public DateTimeValueNode DueDateForReceivingClarifications { get; set; }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }

        public DateTimeValueNode OpeningRepliesDate { get; set; }

        // The request's settings as its edit screen (part 024's procedure edit) reads them: public or not, the request it was copied from, its
        // announcement, country and time zone; its lots and their prices (base and minimum, per lot or not, from the price list); the
        // small companies limits; its schedule (the dates its step's rules check).
        public BooleanValueNode IsPublic { get; set; }

        public StringValueNode CopiedFrom { get; set; }

        public Int64ValueNode AnnouncementId { get; set; }

        public StringValueNode ProcedureCountryCode { get; set; }

        public StringValueNode TimeZoneCode { get; set; }

        public BooleanValueNode NationalOfficialPlatformOriginated { get; set; }

        public BooleanValueNode DefineLots { get; set; }

        // Whether the request's attestation documents show their additional information and their submission also on paper.
        public BooleanValueNode ShowAdditionalInformation { get; set; }

        public BooleanValueNode ShowSubmissionAlsoInPaper { get; set; }

        public BooleanValueNode PriceBoundariesPerLot { get; set; }

        public BooleanValueNode DefineBasePrice { get; set; }

        /// <summary>
        /// The price is held in a decimal node. Neither TotalsDecimalPlaces nor
        /// IntermediumDecimalPlaces is applied to it by this class, so no rounding happens here.
        /// </summary>
        public DecimalValueNode BasePrice { get; set; }

        public BooleanValueNode DefineMinimumPrice { get; set; }

        public DecimalValueNode MinPrice { get; set; }

        public BooleanValueNode UsePriceListValues { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompanies { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompaniesByLot { get; set; }

        /// <summary>
        /// The property returns the collection node itself. Replacing it with another collection
        /// changes what callers read, but not the node that was registered.
        /// </summary>
        public RequestDateModelValueNodeCollectionValueNode Schedule { get; set; }

        // Its SIIF integration data and its financial settings.
        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode SIIFIntegration { get; set; }

        // The request's SPGR integration and BPIN codes (the SPGR item edit reads them).
        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationModelValueNode SPGRIntegration { get; set; }

        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNodeCollectionValueNode BPINItems { get; set; }

        public FinancialSettingsModelValueNode FinancialSettings { get; set; }

        // Part 024's buyer work area grids: the decimal places of the request's totals (its type and whether it defines lots, above).
        public Int16ValueNode TotalsDecimalPlaces { get; set; }

        // The request's announcement in the national official journal (part 024's announcements dialog copies them from the
        // announcement chosen): its notice number and year, and its publication date.
        public StringValueNode NationalOfficialNoticeNumber { get; set; }

        /// <summary>
        /// The year is an Int32 node, kept apart from NationalOfficialPublishingDate.
        /// </summary>
        public Int32ValueNode NationalOfficialNoticeYear { get; set; }

        public DateTimeValueNode NationalOfficialPublishingDate { get; set; }

        // The request's profile document (part 024's schedule change dialog of an amendment names its dates' sentences after it) and its
        // buyer dossier's contract scope (that dialog checks the international publishing date only for an international one).
        public StringValueNode ProfileDocUniqueName { get; set; }

        public ContractScopeValueNode BuyerDossierContractScope { get; set; }

        // The buyer's comments on the request's contract documents, shown to the suppliers (part 024's request contract documents).
        public StringValueNode ExternalComments { get; set; }

        // The business operation the request belongs to (part 024's procedure edit's buyer dossier edit dialog follows its dossier's).
        public Int64ValueNode OperationId { get; set; }

        // The version of the request's contract notice (none while no notice is defined), which the buyer work area compares with the
        // notice's before it finishes the request; whether the request came from the connect platform; its objections' due date.
        public Int32ValueNode ContractNoticeVersion { get; set; }

        public BooleanValueNode IsFromConnect { get; set; }

        public DateTimeValueNode DueDateForReceivingObjections { get; set; }

        // Whether the request allows an e-auction and the decimal places of its intermediate values (part 024's negotiation request
        // edit reads them).
        public BooleanValueNode AllowAuction { get; set; }

        /// <summary>
        /// The count held here is not applied to any price or total by this class.
        /// </summary>
        public Int16ValueNode IntermediumDecimalPlaces { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LotteryDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LotteryPublication { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RenewableContract { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DueDateRenewingContract { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureCurrencyCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalReferences { get; set; }

        // Whether the request is open to every company (part 024's invitation configuration edit shows its invitation scope when
        // this or one of its configuration's choices is visible).
        public BooleanValueNode PublicScope { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptAlternativeItems { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptBundleItems { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptExtraItems { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptPartialBids { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptSplitItems { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptVariantBids { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptVolumeDiscount { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNode AcceptedBidsFormat { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdditionalInformation { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowAuctionInfo { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowNegotiation { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowVisitsToThePlaceOfWork { get; set; }

        /// <summary>
        /// TryGetPropertyValue matches names exactly as spelled. "AwardDecisioPublishingDate" finds
        /// this node, while "AwardDecisionPublishingDate" returns null.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AwardDecisioPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AwardDecisionMeetingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AwardExpeditionDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AwardsByArticle { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNode ClarificationFormat { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ContractSignatureDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ContractWarrantyApprovalDateAndContractExecutionStartDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ContractWarrantyDeliveryDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CustomerCategoryCode { get; set; }

        /// <summary>
        /// A lookup by name must include the digit: "Deadline2ReplyClarificationsAboutFinalSpecs"
        /// finds this node.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Deadline2ReplyClarificationsAboutFinalSpecs { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Deadline2SubmitClarificationsAboutFinalSpecs { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineForContractSubscription { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToEvaluateInterestedSuppliers { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToMakeAmendments { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToPublicateSMELimitationNotice { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToReplyClarificationsAboutDraftSpecifications { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToRequireSMELimitation { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToShowInterest { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToSubmitClarificationsAboutReplies { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToSubmitDocuments { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToSubmitObjectionsToEvaluationReport { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToSubmitObjectionsToTheAccreditationReport { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeadlineToSubmitShortlistReportObjections { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DefineAdvancedSettings { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeliveryExecutionEndDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DeliveryExecutionStartDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentsTypeClass { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DraftDocumentsPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DueDateForReceivingObservations { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DueDateForReplyObservations { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode DueDateForVisits { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EligibilityDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EvaluationReportPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ExecutionOfContractTerm { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode FinalSpecificationsPublishingDateEstimate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasDocumentsTypeClass { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasItemsNotRelatedToTheArticle { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InternationalOfficialNoticeNumber { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode InternationalOfficialPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode InvitationPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode LegalAnnouncementPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NationalOfficialNoticePlatform { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode OfferAcceptancePublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode OfficialStartDateForSelectionProcess { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OpeningOfProposalsIsAPublicEvent { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OpeningProposalsEventNotes { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PaymentMethod { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PaymentTerm { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ProcessAssociatedWithSentenceT302 { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublicAnnouncementForPreQualificationPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublicAnnouncementPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode QualifyingRequirmentsReportPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RepliesListPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RequireSubmissionOfSamples { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResponsibleUserCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RiskAssessmentMeetingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SampleSubmissionNotes { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ShortlistApprovalDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ShortlistReportPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowAwardDetailsOnPublicSearch { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode StartDateExecutionOfContract { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode TargetDateForReplyRegistration { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.SpecialProceduralInstrumentTypeLovValueNode SpecialProceduralInstrumentType { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNode WhenWillSampleSubmissionBeRequired { get; set; }

        // Members part 024's procedure edit reads, typed as it uses them.
        public AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode DeliveryCondition { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OriginBuyerCatalogName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode OriginBuyerCatalogId { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Integrate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IntegrateNational { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IntegrateInternational { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode IncotermsDeliveryOption { get; set; }

        public AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode StandardDeliveryOption { get; set; }

        /// <summary>
        /// The name is matched as spelled: "PublishReponsibleUserToContractNotice" finds this node
        /// through TryGetPropertyValue.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PublishReponsibleUserToContractNotice { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ExpectedAwardDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UnderRequestDataCreation { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RequestPlatformPublishingDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OriginatedFromBuyerCatalog { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode NationalOfficialPublishingDateBOEBOP { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AuctionPublishingDate { get; set; }

        /// <summary>
        /// BidMaintenanceTerm is an Int32 node; this class attaches no unit to the number.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BidMaintenanceTerm { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireHTMLHash { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OnlineNegotiation { get; set; }

        /// <summary>
        /// TryGetPropertyValue("TimeZone") returns this node and never TimeZoneCode's, and
        /// "timezone" returns null because the name match is case-sensitive.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TimeZone { get; set; }

        // When the participants of the request's auction are published (part 024's request settings dialog of an amendment keeps the
        // auction's settings as they are once that date has passed).
        public DateTimeValueNode AuctionPublishParticipantsDateTime { get; set; }

        // The state of the request's lots' import from a spreadsheet (part 024's procedure edit: 0 while the import runs), as a number:
        // no part gives its states' names.
        public Int32ValueNode ImportRequestLotsStatus { get; set; }

        // The data of the request's cancelation (its comments).
        public AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestCancelDataModelValueNode ProcedureRequestCancelData { get; set; }

        // The member of the model named so (the procedure edit reads the date of a schedule's date type by its name), none when the
        // model has no such member.
        public object TryGetPropertyValue(string propertyName)
        {
            // The null test matters because Type.GetProperty throws ArgumentNullException for a
            // null name. GetType() gives the runtime type, so public properties declared in a
            // derived model are found as well as these. The match is case-sensitive and covers
            // public properties only. If more than one public property of that name is found, as
            // can happen when a derived model hides one with new, GetProperty throws
            // AmbiguousMatchException instead of returning null.
            System.Reflection.PropertyInfo property = propertyName == null ? null : GetType().GetProperty(propertyName);
            // GetValue is given no index arguments. It returns the node object the property holds,
            // such as the DateTimeValueNode created for LotteryDate, so callers cast it and read
            // the node's value. A null result means either that no such property exists or that
            // the property holds null. An exception thrown inside a getter reaches the caller
            // wrapped in TargetInvocationException, and a property that takes index arguments
            // throws TargetParameterCountException.
            return property == null ? null : property.GetValue(this, null);
        }
    }
}
