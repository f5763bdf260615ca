// Stand-in for the product's own code: the generated base of the model below (RequestAmendmentModel), which part 024's procedure edit casts to;
// it holds the model's members.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Being abstract, the class is built only as part of a derived model; it derives from
    /// MVCModelBase, implements IProcedureDocumentModel, and declares no state of its own beyond
    /// the value node properties below, all of them public with auto-implemented setters.
    /// </summary>
    [Serializable]
    public abstract class RequestAmendmentModelGenerated : MVCModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        /// <summary>
        /// Each property declared below is created with new and passed to AddChildNode in a single
        /// expression, one call per property and in the same order as the declarations, so none of
        /// them is null when this constructor returns; since a base constructor runs before the
        /// derived one's body, a derived model's constructor can already read every node.
        /// </summary>
        protected RequestAmendmentModelGenerated()
        {
            // Id is the only Int64ValueNode here; VersionNumber, Duration and the bid maintenance
            // term values use Int32ValueNode, and the two decimal place counts use Int16ValueNode,
            // so each one's range follows its integer width.
            AddChildNode(Id = new Int64ValueNode());
            // Details, Lots, Schedule and BPINItems are collection nodes, and SIIFIntegration,
            // SPGRIntegration and FinancialSettings are single model nodes; each gets its own new
            // instance, so no two amendments built by this constructor share a collection or model
            // node.
            AddChildNode(Details = new RequestAmendmentDetailModelValueNodeCollectionValueNode());
            // UniqueIdentifier names this amendment, whereas ProcedureRequestUniqueIdentifier,
            // registered later, names the procedure request it amends; both are plain string nodes
            // and nothing in this class keeps them in step.
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(SerialNumber = new StringValueNode());
            AddChildNode(TimeZoneCode = new StringValueNode());
            AddChildNode(TypeOfContractCode = new StringValueNode());
            AddChildNode(JustificationTypeOfContractCode = new StringValueNode());
            AddChildNode(JustificationTypeOfContractFreeText = new StringValueNode());
            // Duration holds only a number and DurationType its unit: a duration of 3 is stored as
            // 3 in Duration, and what 3 stands for depends solely on the value DurationType holds;
            // ContractEndDate is its own date node, not derived from the two here, so changing the
            // duration leaves the end date as it was.
            AddChildNode(Duration = new Int32ValueNode());
            AddChildNode(DurationType = new DurationTypeLovValueNode());
            AddChildNode(ContractEndDate = new DateTimeValueNode());
            AddChildNode(OnlyPublicity = new BooleanValueNode());
            // AwardedCompanyCode is registered here next to OnlyPublicity, while
            // AwardedCompanyName is a separate string node registered much later among the request
            // settings; the class does not link code and name, so setting one leaves the other
            // unchanged.
            AddChildNode(AwardedCompanyCode = new StringValueNode());
            // RenewableContract is a flag and DueDateRenewingContract a separate date node; the
            // date keeps whatever value it has whether the flag is true or false.
            AddChildNode(RenewableContract = new BooleanValueNode());
            AddChildNode(DueDateRenewingContract = new DateTimeValueNode());
            // DefineLots is a switch beside the Lots collection, and PriceBoundariesPerLot and
            // LimitRepliesToSmallCompaniesByLot are further switches; none of them adds to or
            // clears Lots in this class, so a lot list can be present while DefineLots is false.
            AddChildNode(DefineLots = new BooleanValueNode());
            AddChildNode(Lots = new LotModelValueNodeCollectionValueNode());
            AddChildNode(PriceBoundariesPerLot = new BooleanValueNode());
            // Each price comes as a Boolean switch followed by a DecimalValueNode amount,
            // DefineBasePrice with BasePrice and DefineMinimumPrice with MinPrice; no check here
            // compares the amounts, so a MinPrice of 120 beside a BasePrice of 100 is stored as
            // given, and nothing here clears an amount when its switch is false.
            AddChildNode(DefineBasePrice = new BooleanValueNode());
            AddChildNode(BasePrice = new DecimalValueNode());
            AddChildNode(DefineMinimumPrice = new BooleanValueNode());
            AddChildNode(MinPrice = new DecimalValueNode());
            AddChildNode(UsePriceListValues = new BooleanValueNode());
            // LimitRepliesToSmallCompanies and LimitRepliesToSmallCompaniesByLot are independent
            // flags; both can be true at once, since nothing here makes one exclude the other.
            AddChildNode(LimitRepliesToSmallCompanies = new BooleanValueNode());
            AddChildNode(LimitRepliesToSmallCompaniesByLot = new BooleanValueNode());
            // AllowAuctionInfo is a different node from AllowAuction, registered later among the
            // request settings, and the auction's dates are split the same way:
            // AuctionPublishingDate, AuctionStartDateTime and AuctionEndDateTime here,
            // AuctionPublishParticipantsDateTime later. No order between start and end is enforced
            // here, so an end before its start is kept as given.
            AddChildNode(AllowAuctionInfo = new BooleanValueNode());
            AddChildNode(AuctionPublishingDate = new DateTimeValueNode());
            AddChildNode(AuctionStartDateTime = new DateTimeValueNode());
            AddChildNode(AuctionEndDateTime = new DateTimeValueNode());
            // Schedule is a collection node kept apart from the individual date nodes registered
            // further down; a date changed in one is not copied to the other by this class.
            AddChildNode(Schedule = new RequestDateModelValueNodeCollectionValueNode());
            // The integration types are named with their full namespace, as no using directive in
            // this file brings the ExternalIntegration models namespace in.
            AddChildNode(SIIFIntegration = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode());
            AddChildNode(SPGRIntegration = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationModelValueNode());
            AddChildNode(BPINItems = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNodeCollectionValueNode());
            AddChildNode(FinancialSettings = new FinancialSettingsModelValueNode());
            AddChildNode(ProcedureRequestUniqueIdentifier = new StringValueNode());
            AddChildNode(ProfileDocUniqueName = new StringValueNode());
            // IsScheduleAmendment is a plain flag; setting it does not create or change any of the
            // date nodes that follow, which are registered whatever its value.
            AddChildNode(IsScheduleAmendment = new BooleanValueNode());
            // BidMaintenanceTerm, its unit BidMaintenanceTermType and
            // BidMaintenanceTermMinAllowedValue are three nodes; nothing here compares the term
            // with its least allowed value, so a term of 20 beside a least value of 30 is stored
            // as given, and DueDateForBidMaintenanceTerm, registered later, is not computed from
            // the term.
            AddChildNode(BidMaintenanceTerm = new Int32ValueNode());
            AddChildNode(BidMaintenanceTermType = new DurationTypeLovValueNode());
            AddChildNode(BidMaintenanceTermMinAllowedValue = new Int32ValueNode());
            // From here to Deadline2SubmitClarificationsAboutFinalSpecs every member is an
            // independent DateTimeValueNode; they are registered in declaration order, not in
            // calendar order, and this class sets no value and checks no sequence among them, such
            // as OpeningRepliesDate falling after DueDateForReceivingReplies.
            AddChildNode(StartDateTime = new DateTimeValueNode());
            AddChildNode(OpeningRepliesDate = new DateTimeValueNode());
            AddChildNode(DueDateForReceivingReplies = new DateTimeValueNode());
            AddChildNode(DueDateForReceivingClarifications = new DateTimeValueNode());
            AddChildNode(DueDateForReceivingObjections = new DateTimeValueNode());
            AddChildNode(NationalOfficialPublishingDate = new DateTimeValueNode());
            AddChildNode(InternationalOfficialPublishingDate = new DateTimeValueNode());
            AddChildNode(DeliveryExecutionStartDate = new DateTimeValueNode());
            AddChildNode(DeliveryExecutionEndDate = new DateTimeValueNode());
            AddChildNode(DueDateForBidMaintenanceTerm = new DateTimeValueNode());
            AddChildNode(ContractSignatureDate = new DateTimeValueNode());
            AddChildNode(OfficialStartDateForSelectionProcess = new DateTimeValueNode());
            AddChildNode(EvaluationReportPublishingDate = new DateTimeValueNode());
            AddChildNode(RepliesListPublishingDate = new DateTimeValueNode());
            AddChildNode(PublicAnnouncementPublishingDate = new DateTimeValueNode());
            AddChildNode(DeadlineToSubmitClarificationsAboutReplies = new DateTimeValueNode());
            AddChildNode(DeadlineForContractSubscription = new DateTimeValueNode());
            AddChildNode(AwardDecisionMeetingDate = new DateTimeValueNode());
            AddChildNode(ContractWarrantyDeliveryDate = new DateTimeValueNode());
            AddChildNode(AwardExpeditionDate = new DateTimeValueNode());
            AddChildNode(AwardDecisioPublishingDate = new DateTimeValueNode());
            AddChildNode(ShortlistApprovalDate = new DateTimeValueNode());
            AddChildNode(LotteryPublication = new DateTimeValueNode());
            AddChildNode(LotteryDate = new DateTimeValueNode());
            AddChildNode(DraftDocumentsPublishingDate = new DateTimeValueNode());
            AddChildNode(DeadlineToSubmitObjectionsToEvaluationReport = new DateTimeValueNode());
            AddChildNode(DeadlineToEvaluateInterestedSuppliers = new DateTimeValueNode());
            AddChildNode(Deadline2ReplyClarificationsAboutFinalSpecs = new DateTimeValueNode());
            AddChildNode(ContractWarrantyApprovalDateAndContractExecutionStartDate = new DateTimeValueNode());
            AddChildNode(TargetDateForReplyRegistration = new DateTimeValueNode());
            AddChildNode(StartDateExecutionOfContract = new DateTimeValueNode());
            AddChildNode(ShortlistReportPublishingDate = new DateTimeValueNode());
            AddChildNode(RiskAssessmentMeetingDate = new DateTimeValueNode());
            AddChildNode(QualifyingRequirmentsReportPublishingDate = new DateTimeValueNode());
            AddChildNode(PublicAnnouncementForPreQualificationPublishingDate = new DateTimeValueNode());
            AddChildNode(OfferAcceptancePublishingDate = new DateTimeValueNode());
            AddChildNode(InvitationPublishingDate = new DateTimeValueNode());
            AddChildNode(FinalSpecificationsPublishingDateEstimate = new DateTimeValueNode());
            AddChildNode(ExecutionOfContractTerm = new DateTimeValueNode());
            AddChildNode(EligibilityDate = new DateTimeValueNode());
            AddChildNode(DeadlineToSubmitShortlistReportObjections = new DateTimeValueNode());
            AddChildNode(DeadlineToSubmitObjectionsToTheAccreditationReport = new DateTimeValueNode());
            AddChildNode(DeadlineToSubmitDocuments = new DateTimeValueNode());
            AddChildNode(DeadlineToShowInterest = new DateTimeValueNode());
            AddChildNode(DeadlineToRequireSMELimitation = new DateTimeValueNode());
            AddChildNode(DeadlineToReplyClarificationsAboutDraftSpecifications = new DateTimeValueNode());
            AddChildNode(DeadlineToMakeAmendments = new DateTimeValueNode());
            AddChildNode(Deadline2SubmitClarificationsAboutFinalSpecs = new DateTimeValueNode());
            // BaseState is a RequestAmendmentStateValueNode, while State, registered a few lines
            // later, holds the state as a string code; both are created fresh here and nothing in
            // this class keeps them in agreement, so code that reads one does not see a change
            // made to the other.
            AddChildNode(BaseState = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentStateValueNode());
            // From here on several types are written with their full namespace; these are the same
            // StringValueNode, DateTimeValueNode, BooleanValueNode and Int32ValueNode types that
            // the using directive brings in, so the nodes are of the same kind as those above.
            AddChildNode(DispatchText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DocumentsTypeClass = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(EffectiveDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(ExternalComments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(HasDocumentsTypeClass = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            // VersionNumber is never set or incremented by this class.
            AddChildNode(VersionNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode());
            // RequireSubmissionOfSamples is a flag registered here, while SampleSubmissionNotes
            // and WhenWillSampleSubmissionBeRequired are registered last of all; the three are
            // separate nodes, so notes and timing keep their values whatever the flag holds.
            AddChildNode(RequireSubmissionOfSamples = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(IsPublic = new BooleanValueNode());
            // TotalsDecimalPlaces and IntermediumDecimalPlaces are Int16ValueNode counts; the
            // class puts no bound on them beyond the Int16 range of -32768 to 32767, so a value of
            // 2 is stored as 2 and a negative count is not rejected here.
            AddChildNode(TotalsDecimalPlaces = new Int16ValueNode());
            AddChildNode(IntermediumDecimalPlaces = new Int16ValueNode());
            AddChildNode(AllowAuction = new BooleanValueNode());
            AddChildNode(AuctionPublishParticipantsDateTime = new DateTimeValueNode());
            AddChildNode(AwardedCompanyName = new StringValueNode());
            // DefineAdvancedSettings is a switch, and the seven Accept flags that follow are
            // separate nodes registered whatever it holds; nothing here clears them when the
            // switch is false.
            AddChildNode(DefineAdvancedSettings = new BooleanValueNode());
            AddChildNode(AcceptAlternativeItems = new BooleanValueNode());
            AddChildNode(AcceptBundleItems = new BooleanValueNode());
            AddChildNode(AcceptExtraItems = new BooleanValueNode());
            AddChildNode(AcceptPartialBids = new BooleanValueNode());
            AddChildNode(AcceptSplitItems = new BooleanValueNode());
            AddChildNode(AcceptVariantBids = new BooleanValueNode());
            AddChildNode(AcceptVolumeDiscount = new BooleanValueNode());
            // AcceptedBidsFormat and ClarificationFormat are typed nodes from the common library's
            // models, not strings; whether the contract notice shows the bid formats is the
            // separate flag registered right after.
            AddChildNode(AcceptedBidsFormat = new Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNode());
            AddChildNode(ShowAcceptedBidsFormatsOnContractNotice = new BooleanValueNode());
            AddChildNode(AdditionalInformation = new StringValueNode());
            // AllowNegotiation and OnlineNegotiation are two flags with no link between them in
            // this class, just as AllowVisitsToThePlaceOfWork and DueDateForVisits are a flag and
            // a date stored apart.
            AddChildNode(AllowNegotiation = new BooleanValueNode());
            AddChildNode(OnlineNegotiation = new BooleanValueNode());
            AddChildNode(AllowVisitsToThePlaceOfWork = new BooleanValueNode());
            AddChildNode(DueDateForVisits = new DateTimeValueNode());
            // AwardsByArticle and HasItemsNotRelatedToTheArticle are independent flags; nothing
            // here ties the value of one to the other.
            AddChildNode(AwardsByArticle = new BooleanValueNode());
            AddChildNode(HasItemsNotRelatedToTheArticle = new BooleanValueNode());
            AddChildNode(ClarificationFormat = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNode());
            AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode());
            // OpeningOfProposalsIsAPublicEvent is a flag and OpeningProposalsEventNotes free text;
            // the notes keep their value whatever the flag holds.
            AddChildNode(OpeningOfProposalsIsAPublicEvent = new BooleanValueNode());
            AddChildNode(OpeningProposalsEventNotes = new StringValueNode());
            AddChildNode(ProcessAssociatedWithSentenceT302 = new BooleanValueNode());
            AddChildNode(SampleSubmissionNotes = new StringValueNode());
            // This is the last AddChildNode call; a member added to the class must get its own
            // call in this constructor too, or it stays null and is never registered as a child
            // node.
            AddChildNode(WhenWillSampleSubmissionBeRequired = new Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNode());
        }

        /// <summary>
        /// Like every property below, Id has an auto-implemented setter that only stores the node
        /// and never calls AddChildNode, so a node assigned after construction is not registered by
        /// this class.
        /// </summary>
        public Int64ValueNode Id { get; set; }

        // The changes the amendment makes to the request's attestation documents.
        public RequestAmendmentDetailModelValueNodeCollectionValueNode Details { get; set; }

        // The identifiers the amendment is known by: its own and its procedure's (PPI).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        // The amended settings of the request as the procedure edit reads them (its amendment perspective): time zone, type of contract and
        // its justification, publicity only and the awarded company, a renewable contract's due date, its lots and their prices, the
        // small companies limits, its auction's dates and its schedule.
        public StringValueNode TimeZoneCode { get; set; }

        public StringValueNode TypeOfContractCode { get; set; }

        public StringValueNode JustificationTypeOfContractCode { get; set; }

        // The amended object classification as the procedure edit's amendment dialog changes it (part 024's
        // ChangeObjectClassificationForAmendmentSupport): the free text of an "other" justification, the expected duration of the
        // contract with its unit, and the contract's end date.
        public StringValueNode JustificationTypeOfContractFreeText { get; set; }

        public Int32ValueNode Duration { get; set; }

        public DurationTypeLovValueNode DurationType { get; set; }

        public DateTimeValueNode ContractEndDate { get; set; }

        public BooleanValueNode OnlyPublicity { get; set; }

        public StringValueNode AwardedCompanyCode { get; set; }

        public BooleanValueNode RenewableContract { get; set; }

        public DateTimeValueNode DueDateRenewingContract { get; set; }

        public BooleanValueNode DefineLots { get; set; }

        public LotModelValueNodeCollectionValueNode Lots { get; set; }

        public BooleanValueNode PriceBoundariesPerLot { get; set; }

        public BooleanValueNode DefineBasePrice { get; set; }

        public DecimalValueNode BasePrice { get; set; }

        public BooleanValueNode DefineMinimumPrice { get; set; }

        public DecimalValueNode MinPrice { get; set; }

        public BooleanValueNode UsePriceListValues { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompanies { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompaniesByLot { get; set; }

        public BooleanValueNode AllowAuctionInfo { get; set; }

        public DateTimeValueNode AuctionPublishingDate { get; set; }

        public DateTimeValueNode AuctionStartDateTime { get; set; }

        public DateTimeValueNode AuctionEndDateTime { get; set; }

        public RequestDateModelValueNodeCollectionValueNode Schedule { get; set; }

        // Its SIIF integration data and its financial settings.
        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode SIIFIntegration { get; set; }

        // The amendment's SPGR integration and BPIN codes (the SPGR item edit reads them).
        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationModelValueNode SPGRIntegration { get; set; }

        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNodeCollectionValueNode BPINItems { get; set; }

        public FinancialSettingsModelValueNode FinancialSettings { get; set; }

        // The schedule as part 024's schedule change dialog of an amendment (ChangeRequestScheduleForAmendmentSupport) edits it: the
        // procedure request amended and its profile's document, whether the amendment is of the schedule, the bid maintenance term (its
        // length, unit and least length allowed), and the request's dates and terms, each checked by the dialog's date rules.
        public StringValueNode ProcedureRequestUniqueIdentifier { get; set; }

        public StringValueNode ProfileDocUniqueName { get; set; }

        public BooleanValueNode IsScheduleAmendment { get; set; }

        public Int32ValueNode BidMaintenanceTerm { get; set; }

        public DurationTypeLovValueNode BidMaintenanceTermType { get; set; }

        public Int32ValueNode BidMaintenanceTermMinAllowedValue { get; set; }

        public DateTimeValueNode StartDateTime { get; set; }

        public DateTimeValueNode OpeningRepliesDate { get; set; }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }

        public DateTimeValueNode DueDateForReceivingClarifications { get; set; }

        public DateTimeValueNode DueDateForReceivingObjections { get; set; }

        public DateTimeValueNode NationalOfficialPublishingDate { get; set; }

        public DateTimeValueNode InternationalOfficialPublishingDate { get; set; }

        public DateTimeValueNode DeliveryExecutionStartDate { get; set; }

        public DateTimeValueNode DeliveryExecutionEndDate { get; set; }

        public DateTimeValueNode DueDateForBidMaintenanceTerm { get; set; }

        public DateTimeValueNode ContractSignatureDate { get; set; }

        public DateTimeValueNode OfficialStartDateForSelectionProcess { get; set; }

        public DateTimeValueNode EvaluationReportPublishingDate { get; set; }

        public DateTimeValueNode RepliesListPublishingDate { get; set; }

        public DateTimeValueNode PublicAnnouncementPublishingDate { get; set; }

        public DateTimeValueNode DeadlineToSubmitClarificationsAboutReplies { get; set; }

        public DateTimeValueNode DeadlineForContractSubscription { get; set; }

        public DateTimeValueNode AwardDecisionMeetingDate { get; set; }

        public DateTimeValueNode ContractWarrantyDeliveryDate { get; set; }

        public DateTimeValueNode AwardExpeditionDate { get; set; }

        public DateTimeValueNode AwardDecisioPublishingDate { get; set; }

        public DateTimeValueNode ShortlistApprovalDate { get; set; }

        public DateTimeValueNode LotteryPublication { get; set; }

        public DateTimeValueNode LotteryDate { get; set; }

        public DateTimeValueNode DraftDocumentsPublishingDate { get; set; }

        public DateTimeValueNode DeadlineToSubmitObjectionsToEvaluationReport { get; set; }

        public DateTimeValueNode DeadlineToEvaluateInterestedSuppliers { get; set; }

        public DateTimeValueNode Deadline2ReplyClarificationsAboutFinalSpecs { get; set; }

        public DateTimeValueNode ContractWarrantyApprovalDateAndContractExecutionStartDate { get; set; }

        public DateTimeValueNode TargetDateForReplyRegistration { get; set; }

        public DateTimeValueNode StartDateExecutionOfContract { get; set; }

        public DateTimeValueNode ShortlistReportPublishingDate { get; set; }

        public DateTimeValueNode RiskAssessmentMeetingDate { get; set; }

        public DateTimeValueNode QualifyingRequirmentsReportPublishingDate { get; set; }

        public DateTimeValueNode PublicAnnouncementForPreQualificationPublishingDate { get; set; }

        public DateTimeValueNode OfferAcceptancePublishingDate { get; set; }

        public DateTimeValueNode InvitationPublishingDate { get; set; }

        public DateTimeValueNode FinalSpecificationsPublishingDateEstimate { get; set; }

        public DateTimeValueNode ExecutionOfContractTerm { get; set; }

        public DateTimeValueNode EligibilityDate { get; set; }

        public DateTimeValueNode DeadlineToSubmitShortlistReportObjections { get; set; }

        public DateTimeValueNode DeadlineToSubmitObjectionsToTheAccreditationReport { get; set; }

        public DateTimeValueNode DeadlineToSubmitDocuments { get; set; }

        public DateTimeValueNode DeadlineToShowInterest { get; set; }

        public DateTimeValueNode DeadlineToRequireSMELimitation { get; set; }

        public DateTimeValueNode DeadlineToReplyClarificationsAboutDraftSpecifications { get; set; }

        public DateTimeValueNode DeadlineToMakeAmendments { get; set; }

        public DateTimeValueNode Deadline2SubmitClarificationsAboutFinalSpecs { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentStateValueNode BaseState { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DispatchText { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentsTypeClass { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EffectiveDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalComments { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasDocumentsTypeClass { get; set; }

        // The amendment's state by its code, as the request's State (the procedure edit and the request settings dialog compare it with
        // the codes, e.g. "InEdition", "Approved").
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode VersionNumber { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RequireSubmissionOfSamples { get; set; }

        // The amended request settings as part 024's request settings dialog of an amendment (ChangeRequestSettingsForAmendmentSupport)
        // edits them, of the same kinds as the procedure request's members of the same names: whether the request is public, the
        // decimal places of its totals and intermediate values, its auction (and when its participants are published), the awarded
        // company's name, its advanced settings (the bids and items accepted, the bid formats and whether the contract notice shows
        // them, negotiation, visits to the place of work, awards by article, the clarifications' format, the small producers' minimal
        // purchase, the public opening of the proposals, the sentence T302 process and the samples' submission).
        public BooleanValueNode IsPublic { get; set; }

        public Int16ValueNode TotalsDecimalPlaces { get; set; }

        public Int16ValueNode IntermediumDecimalPlaces { get; set; }

        public BooleanValueNode AllowAuction { get; set; }

        public DateTimeValueNode AuctionPublishParticipantsDateTime { get; set; }

        public StringValueNode AwardedCompanyName { get; set; }

        public BooleanValueNode DefineAdvancedSettings { get; set; }

        public BooleanValueNode AcceptAlternativeItems { get; set; }

        public BooleanValueNode AcceptBundleItems { get; set; }

        public BooleanValueNode AcceptExtraItems { get; set; }

        public BooleanValueNode AcceptPartialBids { get; set; }

        public BooleanValueNode AcceptSplitItems { get; set; }

        public BooleanValueNode AcceptVariantBids { get; set; }

        public BooleanValueNode AcceptVolumeDiscount { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNode AcceptedBidsFormat { get; set; }

        public BooleanValueNode ShowAcceptedBidsFormatsOnContractNotice { get; set; }

        public StringValueNode AdditionalInformation { get; set; }

        public BooleanValueNode AllowNegotiation { get; set; }

        public BooleanValueNode OnlineNegotiation { get; set; }

        public BooleanValueNode AllowVisitsToThePlaceOfWork { get; set; }

        public DateTimeValueNode DueDateForVisits { get; set; }

        public BooleanValueNode AwardsByArticle { get; set; }

        public BooleanValueNode HasItemsNotRelatedToTheArticle { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNode ClarificationFormat { get; set; }

        public BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        public BooleanValueNode OpeningOfProposalsIsAPublicEvent { get; set; }

        public StringValueNode OpeningProposalsEventNotes { get; set; }

        public BooleanValueNode ProcessAssociatedWithSentenceT302 { get; set; }

        public StringValueNode SampleSubmissionNotes { get; set; }

        public Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNode WhenWillSampleSubmissionBeRequired { get; set; }
    }
}
