/*
 * Declares an abstract entity model, derived from MVCEntityModelBase, whose state is a long list
 * of private tree-model value nodes. These include string, boolean, integer, decimal and date-time
 * nodes, single nested model nodes, and collection nodes. None of the fields has an initializer,
 * so each starts at its type's default until something assigns it. The one property here,
 * Schedule, exposes the schedule collection node. When that collection is replaced, the property
 * moves the model's AddedValueItem and RemovedValueItem handlers from the old collection to the
 * new one, so only the collection currently stored reports item changes to this model.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    
    public abstract partial class ContractNoticeModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase    {
        
        /// <summary>
        /// Backing store for Schedule. The setter keeps one rule: whenever this field holds a
        /// collection, ScheduleOnAddedValueItem and ScheduleOnRemovedValueItem are attached to that
        /// collection once, and to no collection stored earlier. Writing this field directly,
        /// rather than through the Schedule setter, skips both the detach and the attach steps and
        /// breaks that pairing.
        /// </summary>
        private ContractNoticeDateModelValueNodeCollectionValueNode _schedule;
        
        /// <summary>
        /// Each string field holds a StringValueNode object rather than a plain string. A field
        /// that has no node assigned is therefore a different state from a node that carries no
        /// value. Code reading these fields has to handle the field itself being unassigned.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestUniqueIdentifier;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestSerialNumber;
        
        /// <summary>
        /// Flags such as this are held as BooleanValueNode objects, not bare bool values. They
        /// follow the same node-based storage as the string fields above.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _mostRecent;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierUniqueIdentifier;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phaseCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phaseName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phaseUniqueName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _previousPhaseCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _previousPhaseName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _previousPhaseRequest;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _previousPhaseContractNotice;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _requestFromBuyerCatalogue;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _requestForFrameworkAgreement;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displaySerialNumber;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _relatedBuyerCatalogue;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationReference;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationDescription;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _publicOperationCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _operationUniqueIdentifier;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _operationTypeCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalFrameWorkName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalFrameWorkCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileLabel;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _procedureProfileVersion;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _intermediumDecimalPlaces;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _totalDecimalPlaces;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _messageBoxRequestAddress;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _messageBoxBuyerDossierAddress;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _typeOfContractName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _typeOfContractCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subTypeOfContractName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subTypeOfContractCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _justificationTypeOfContractName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _justificationTypeOfContractCode;
        
        /// <summary>
        /// _contractDuration holds only a count in the Int32 node type. The DurationTypeValueNode
        /// declared right after it is a separate field, so the number and its duration type are
        /// stored, and can be set, independently. The same count-plus-DurationTypeValueNode layout
        /// recurs at _bidMaintenanceTerm and _bidMaintenanceTermType.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _contractDuration;
        
        /// <summary>
        /// DurationTypeValueNode is named without a namespace, so the compiler resolves it through
        /// the enclosing namespace chain or one of the using directives at the top of the file.
        /// </summary>
        private DurationTypeValueNode _contractDurationType;
        
        /// <summary>
        /// Written with its full namespace. This fixes the ContractNoticeStateValueNode type from
        /// Fenlalio.CommonLibrary.MvcBase.Common.Models even if a type with the same simple name is
        /// visible through another using directive.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode _contractNoticeState;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _contractExecutionStartDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _contractExecutionEndDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _deliveryConditions;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _market;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _marketplaceName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fullLocation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _locationUniqueIdentifier;
        
        /// <summary>
        /// _basePrice and _minPrice are separate nodes from the _defineBasePrice and
        /// _defineMinimumPrice flags declared further down. Nothing in this class body links a flag
        /// to its price node.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _basePrice;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _minPrice;
        
        /// <summary>
        /// _languages is one of several collection-typed fields. Within this class body, only
        /// _schedule has a property that attaches add and remove handlers, so the code here does
        /// not route item changes in this collection, or the others, to the model.
        /// </summary>
        private ProcedureLanguageModelValueNodeCollectionValueNode _languages;
        
        /// <summary>
        /// _managingAuthority and _contractingAuthority share the PartyModelValueNode type. The
        /// company code for each party is kept in its own string node just below, so a party node
        /// and its code are two separate stores.
        /// </summary>
        private PartyModelValueNode _managingAuthority;
        
        private PartyModelValueNode _contractingAuthority;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _managingAuthorityCompanyCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractingAuthorityCompanyCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _requestStartDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _requestOnlinePublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _nationalOfficialPlatformOriginated;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _nationalOfficialPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _nationalOfficialNoticeNumber;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _nationalOfficialNoticeYear;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _nationalOfficialNoticePlatform;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _nationalOfficialNoticePDFLink;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _internationalOfficialPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _internationalOfficialNoticeNumber;
        
        /// <summary>
        /// _timeZone is a string node declared among the date-time nodes. No code in this class
        /// body combines it with any of them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _timeZone;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForReceivingReplies;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForReceivingClarifications;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateRenewingContract;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForReceivingObjections;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _preliminarReportObjectionsDueDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _openingRepliesDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _bidMaintenanceTerm;
        
        private DurationTypeValueNode _bidMaintenanceTermType;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForBidMaintenanceTerm;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _renewableContract;
        
        /// <summary>
        /// Fully qualified to AlneDex.Mvc.Community.Common.Models, a namespace that is not among
        /// this file's using directives. The full name is what brings this type into scope here.
        /// </summary>
        private AlneDex.Mvc.Community.Common.Models.ContactModelValueNode _contact;
        
        private ContractNoticeLotModelValueNodeCollectionValueNode _lots;
        
        private ContractNoticeDocListModelValueNode _contractNoticeDocumentList;
        
        private ContractEnvelopeModelValueNodeCollectionValueNode _requiredEnvelopes;
        
        private ContractEnvelopeItemDocModelValueNodeCollectionValueNode _docsToDeliverOnAward;
        
        private ContractNoticeOpeningPhaseConfigModelValueNodeCollectionValueNode _openingPhasesConfiguration;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireFileId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireKeyLocation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationSystemFileId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationSystemKeyLocation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowEvalSimulation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptVariantBids;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptPartialBids;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptExtraItems;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptAlternativeItems;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptBundleItems;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptSplitItems;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptVolumeDiscount;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptPartialAwards;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowNegotiation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _onlineNegotiation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowAuction;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowAuctionInfo;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _auctionPublishParticipantsDateTime;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _auctionStartDateTime;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _auctionEndDateTime;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _auctionPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _numberInvitedCompanies;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _aditionalInfo;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentVersion;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isPublic;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showAwardDetailsOnPublicSearch;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSuspended;
        
        private ContractSuspensionReasonModelValueNodeCollectionValueNode _suspensions;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _priceBoundariesPerLot;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _defineBasePrice;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _defineMinimumPrice;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierBusinessCardName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _cancelReason;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _paymentMethod;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _paymentTerm;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowNewInteresteds;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestType;
        
        private InvitationScopeTypeValueNode _invitationScope;
        
        private CalvalioObjectModelValueNodeCollectionValueNode _categoriesSelection;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireHTMLHash;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationHTMLHash;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnairePdfFileName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _automaticallyOpened;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showPublishUser;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _publishUserCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showResponsibleUser;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _responsibleUserCode;
        
        /// <summary>
        /// _receiptsIds, like _publicMessagesIds further down, uses AggregationListValueNode. That
        /// is a different node type from the collection fields such as _schedule and _lots, and it
        /// has no event wiring in this class body.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode _receiptsIds;
        
        private ContractNoticeCancelDataModelValueNode _contractNoticeCancelData;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode _publicMessagesIds;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _specificLegalFrameWorkName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _specificLegalFrameWorkCode;
        
        /// <summary>
        /// Unlike the string name and code fields beside it, _specificLegalFrameWorkBASECode uses
        /// the Int16 node type. Values moved between it and the string code field need a
        /// conversion.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _specificLegalFrameWorkBASECode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _requireSubmissionOfSamples;
        
        /// <summary>
        /// Fully qualified like _contractNoticeState, so this enum node type always comes from
        /// Fenlalio.CommonLibrary.MvcBase.Common.Models, whatever else the using directives bring
        /// in.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNode _whenWillSampleSubmissionBeRequired;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _sampleSubmissionNotes;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _openingOfProposalsIsAPublicEvent;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _openingProposalsEventNotes;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowVisitsToThePlaceOfWork;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForVisits;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _additionalInformation;
        
        /// <summary>
        /// _categoryId uses the Int64 node type, as does _aPPIdId further down. _virtualCategory,
        /// just below, holds a CategorizationModelValueNode from
        /// AlneDex.CommonBusiness.Mvc.Categories.Models. The id and the categorization node are
        /// distinct fields, so one can be set without the other.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _categoryId;
        
        private AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode _virtualCategory;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showAdditionalInformation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showSubmissionAlsoInPaper;
        
        private ContractNoticeTypeValueNode _contractNoticeType;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isAuctionFromRequest;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNode _acceptedBidsFormat;
        
        private DocumentConfidentialityStatusChangeModelValueNodeCollectionValueNode _documentConfidentialityChanges;
        
        private ContractNoticeAdditionalContractLocationModelValueNodeCollectionValueNode _additionalContractLocations;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _profileDocUniqueName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _limitRepliesToSmallCompanies;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowReplies;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subProcedureTypeCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subProcedureTypeName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _contractSignatureDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _startDateExecutionOfContract;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _executionOfContractTerm;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _targetDateForReplyRegistration;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publicAnnouncementForPreQualificationPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToShowInterest;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToEvaluateInterestedSuppliers;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _shortlistReportPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToSubmitShortlistReportObjections;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _shortlistApprovalDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publicAnnouncementPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _legalAnnouncementPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToRequireSMELimitation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToMakeAmendments;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToReplyClarificationsAboutDraftSpecifications;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _evaluationReportPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToSubmitObjectionsToEvaluationReport;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _eligibilityDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _technicalAndEconomicAppraisalDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _awardExpeditionDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineForContractSubscription;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _contractWarrantyDeliveryDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _contractWarrantyApprovalDateAndContractExecutionStartDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _riskAssessmentMeetingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToSubmitClarificationsAboutReplies;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _repliesListPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _offerAcceptancePublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _awardDecisionMeetingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _awardDecisioPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _lotteryDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _lotteryPublication;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _invitationPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToSubmitDocuments;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _qualifyingRequirmentsReportPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToSubmitObjectionsToTheAccreditationReport;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _draftDocumentsPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _officialStartDateForSelectionProcess;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadline2SubmitClarificationsAboutFinalSpecs;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadline2ReplyClarificationsAboutFinalSpecs;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _finalSpecificationsPublishingDateEstimate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForReceivingObservations;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _dueDateForReplyObservations;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _deadlineToPublicateSMELimitationNotice;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _budgetSettingsId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _budgetSettingsKeyLocation;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _budgetSettingsHTMLHash;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _closedForClarifications;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayPublicMessageinPublicSearch;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayOnPrivateContractNotice;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayOnPublicContractNotice;
        
        private SpecialProceduralInstrumentTypeValueNode _specialProceduralInstrumentType;
        
        private ContractNoticeViewFinancialSettingsModelValueNode _financialSettings;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishingPlan;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _awardDecisionPublishingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _defineAdvancedSettings;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _aPPIdId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _usePriceListValues;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acquisitionFromAnnualPurchasingPlan;
        
        /// <summary>
        /// Fully qualified to AlneDex.Mvc.Community.Common.Models, the same namespace as the
        /// _contact node type, because that namespace is not imported at the top of the file.
        /// </summary>
        private AlneDex.Mvc.Community.Common.Models.CustomSettingModelValueNodeCollectionValueNode _customSettings;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNode _clarificationFormat;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _advancedContractManagementActive;
        
        private CommercialAgreementModelValueNodeCollectionValueNode _commercialAgreements;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _contractEndDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasDocumentsTypeClass;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentsTypeClass;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _complyWithMinimalPurchaseFromSmallProducers;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasItemsNotRelatedToTheArticle;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _processAssociatedWithSentenceT302;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _publicFilesIsOnExternalStorage;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _onlyPublicity;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _awardedCompanyCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _awardedCompanyName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _limitRepliesToSmallCompaniesByLot;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureCurrencyCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureCountryCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureCountryVersion;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureCountryNorm;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        /// <summary>
        /// Returns the stored collection node as it is, with no lazy creation, so it yields null
        /// until something assigns the field. The property is virtual, so a subclass can override
        /// it. An override that keeps its own collection instead of calling this setter must repeat
        /// the handler wiring, or changes to the schedule items will no longer reach
        /// ScheduleOnAddedValueItem and ScheduleOnRemovedValueItem.
        /// </summary>
        public virtual ContractNoticeDateModelValueNodeCollectionValueNode Schedule {
            get {
                return this._schedule;
            }
            // Protected, so only this class and its subclasses can swap the collection; other code
            // can read Schedule but not replace it.
            protected set {
                // Storing the same collection again does nothing. For example, if Schedule holds A
                // and A is assigned again, the test is false and the handlers stay attached once.
                // The != here is reference inequality unless the collection type defines its own
                // operator.
                if ((this._schedule != value)) {
                    // The old collection's events are detached first. Otherwise that collection
                    // would keep delegates pointing at this model and go on invoking its handlers
                    // for items added to or removed from a collection the model no longer holds.
                    // Those delegates would also keep this model reachable for as long as the old
                    // collection lives.
                    if ((this._schedule != null)) {
                        this._schedule.AddedValueItem -= this.ScheduleOnAddedValueItem;
                        this._schedule.RemovedValueItem -= this.ScheduleOnRemovedValueItem;
                    }
                    // Assigning null is allowed: the old collection is detached, the field becomes
                    // null and the attach block below is skipped.
                    this._schedule = value;
                    // Example: assigning collection B while the field is null skips the detach
                    // block, stores B and attaches both handlers. A later assignment of C detaches
                    // them from B before attaching them to C, so at any time only one collection
                    // delivers AddedValueItem and RemovedValueItem events to this model.
                    if ((this._schedule != null)) {
                        this._schedule.AddedValueItem += this.ScheduleOnAddedValueItem;
                        this._schedule.RemovedValueItem += this.ScheduleOnRemovedValueItem;
                    }
                }
            }
        }
    }
}
