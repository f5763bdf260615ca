/*
 * Carries the data a service returns to set up a contract notice view: notice details, deadlines
 * held as display strings, permission and visibility flags, reply and interest state, documents,
 * lots, auction settings, locations, paged interested lists, awards and purchasing-plan figures.
 * Every member is a private field behind a get/set property with no logic, so whatever the filling
 * code assigns is exactly what gets sent. Each public property except ExtensionData carries
 * MessageBodyMember, so WCF writes it as its own part of the SOAP body. MessageContract on the
 * class makes the whole type the message, not a parameter. ExtensionData exposes the
 * IExtensibleDataObject store kept in a field marked NonSerialized.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// With MessageContract the class defines the SOAP message layout directly. Its
    /// MessageBodyMember attributes set no Order, so body parts are written in alphabetical order
    /// of their names, not in the order declared here. Moving fields or properties around in this
    /// file therefore leaves the wire layout as it is, while renaming a property changes both the
    /// element name and its place in the body.
    /// </summary>
    [MessageContract]
    public class InitContractNoticeViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Most flags in this message are bool? rather than bool, which gives each a third state,
        /// null, beside true and false. A field that is never assigned stays null and is sent that
        /// way, and it is left to the reader of the message what null means. Only five fields are
        /// plain bool: _canUnConfirmInterest, _canDownloadReplyDocuments,
        /// _alreadyDownloadedAnyRequestDocument, _withoutAdvancedContractManagement and
        /// _currentNoticeHasLots. They always carry true or false and start as false.
        /// </summary>
        private System.Nullable<bool> _showEvaluations;

        /// <summary>
        /// The deadlines and publishing dates from here down to _requestStartDate, and
        /// _requestCancelDateString further on, are strings, not DateTime, so they travel in
        /// whatever text form the filling code chose. Nothing in this class parses, formats or
        /// validates them. Null and empty strings pass through unchanged, and the class does not
        /// keep the text in any date order.
        /// </summary>
        private string _openingRepliesDate;

        private System.Nullable<bool> _timeZoneAreDifferent;

        private string _dueDateForReceivingObjections;

        private string _preliminarReportObjectionsDueDate;

        private string _dueDateForReceivingClarifications;

        private string _dueDateForReceivingReplies;

        private string _internationalOfficialPublishingDate;

        private string _nationalOfficialPublishingDate;

        private string _requestOnlinePublishingDate;

        private string _requestStartDate;

        /// <summary>
        /// This is one of only two typed date members, the other being _delayedReplyDate. Unlike
        /// the string dates above it holds a real DateTime value, or null when none was set. It
        /// sits beside _timeZone and _timeZoneAreDifferent, but no code here links the three. Any
        /// conversion between zones happens where the message is filled, not in this type.
        /// </summary>
        private System.Nullable<System.DateTime> _convertedDatetime;

        private string _timeZone;

        private AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract _currentNotice;

        private System.Nullable<bool> _canReadContractNotice;

        private System.Nullable<bool> _allowShowInterest;

        /// <summary>
        /// This field is a plain bool, while _allowShowInterest and _allowConfirmInterest are
        /// bool?. So the "un-confirm" permission is always sent as true or false and defaults to
        /// false, and the two other interest permissions can also be null. Code that reads all
        /// three together has to handle that difference.
        /// </summary>
        private bool _canUnConfirmInterest;

        private AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListCNVAttGDetailDataContract _currentBiddersRepliesList;

        private bool _canDownloadReplyDocuments;

        /// <summary>
        /// The collection fields use CustomListDataContract&lt;T&gt;. Each one starts as null, not
        /// as an empty list, because this class creates none of them. Code that reads the message
        /// must tell a null list (never assigned) from an empty one (assigned with no items). This
        /// field holds long values, and SelectedItemId further down is a single long? kept apart
        /// from it.
        /// </summary>
        private CustomListDataContract<long> _selectedDocuments;

        private CustomListDataContract<string> _localizationLanguages;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeReceiptsQueryQueryResultSetDataContract> _receipts;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeMessagesQueryResultSetDataContract> _publicMessages;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract> _publicMessagesBeforeInterest;

        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _divisions;

        /// <summary>
        /// _questionnaireHTML, _evaluationHTML and _budgetSettingsHTML each pair with a matching
        /// *HtmlUrl string and a *FilledFromPublicStorage flag below. The nine members are separate
        /// fields, so nothing here stops a message from having both markup and a URL for one item,
        /// or neither. Keeping each set consistent is up to the code that fills the message.
        /// </summary>
        private string _questionnaireHTML;

        private string _evaluationHTML;

        private string _budgetSettingsHTML;

        private string _questionnaireHtmlUrl;

        private string _evaluationHtmlUrl;

        private string _budgetSettingsHtmlUrl;

        private System.Nullable<bool> _inPrintMode;

        /// <summary>
        /// The three FilledFromPublicStorage flags are bool? and are set one at a time. Setting the
        /// questionnaire flag does not touch the budget-settings or evaluation flags, and none of
        /// them changes the HTML or URL fields they sit next to.
        /// </summary>
        private System.Nullable<bool> _questionnaireHTMLFilledFromPublicStorage;

        private System.Nullable<bool> _budgetSettingsHTMLFilledFromPublicStorage;

        private System.Nullable<bool> _evaluationHTMLFilledFromPublicStorage;

        private string _supplierFeedbackAnswer;

        /// <summary>
        /// _instantReply and _delayedReply are separate nullable flags, so this class lets both be
        /// true, both false or both null. _delayedReplyDate is also stored on its own. A date can
        /// be present while _delayedReply is false or null, and the class neither clears nor checks
        /// it.
        /// </summary>
        private System.Nullable<bool> _instantReply;

        private System.Nullable<bool> _delayedReply;

        private System.Nullable<System.DateTime> _delayedReplyDate;

        private System.Nullable<bool> _hasOpportunityDossier;

        private string _opportunityDossierUniqueIdentifier;

        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so RelatedPPIStateDataContract here is a
        /// struct or an enum. The wrapper adds null as a value meaning no state was supplied, which
        /// the bare type could not express.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract> _opportunityDossierInterestState;

        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _interestStepMetaData;

        private string _interestDossierUniqueIdentifier;

        private System.Nullable<bool> _userActionsAvailable;

        private System.Nullable<bool> _hasAccessToContractNotice;

        private string _cancelCompanyName;

        private System.Nullable<bool> _documentsToDownload;

        private AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract _currentCategory;

        private string _categorizationSystemUniqueName;

        /// <summary>
        /// This element type is written without a namespace prefix, unlike most types in this file.
        /// It is found through the using directives at the top, so changing or removing one of
        /// those directives can change which type the name resolves to.
        /// </summary>
        private CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> _whenWillSampleSubmissionBeRequiredList;

        private string _additionalInformation;

        private System.Nullable<bool> _hasPublicDocuments;

        private System.Nullable<bool> _hasPaidDocuments;

        private System.Nullable<bool> _canDownloadDocuments;

        private System.Nullable<bool> _processWillAllowAuction;

        private AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionDataContract _auction;

        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract> _auctionExtensionMethod;

        /// <summary>
        /// float keeps about seven significant digits. A procedure value of 12345678.9 is stored
        /// and sent as 12345679, because floats above 2^23 are spaced one unit apart. The min and
        /// max bounds are stored separately, with no check that min is at most max, and either one
        /// may be null.
        /// </summary>
        private System.Nullable<float> _minProcedureValue;

        private System.Nullable<float> _maxProcedureValue;

        private System.Nullable<bool> _hasAccessToOpportunityDossier;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract> _additionalLocationsList;

        private AlneDex.Services.Community.Contracts.Common.LocationDataContract _currentLocation;

        private string _additionalLocationSelectedCountry;

        private string _additionalLocationSelectedState;

        private string _additionalLocationSelectedProvince;

        private System.Nullable<bool> _hasDocsToDeliverOnReply;

        private bool _alreadyDownloadedAnyRequestDocument;

        private System.Nullable<bool> _hasSubmittedReplies;

        private string _processCodeSupplier;

        private AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListDataContract _currentPublishedInterestedList;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> _currentPublishedInterestedListItems;

        /// <summary>
        /// The start index, end index and page number for the interested list are three independent
        /// int? fields. For example, the filling code could set start 0, end 9 and page 1. This
        /// class does not work any one of them out from the others, nor check that start is at most
        /// end, so the three must be kept in step by whoever sets them.
        /// </summary>
        private System.Nullable<int> _interestedListToPublishStartIdx;

        private System.Nullable<int> _interestedListToPublishEndIdx;

        private System.Nullable<int> _interestedListToPublishPageNumber;

        private System.Nullable<bool> _isExportableToExcel;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract> _buyerDossierCommercialAgreements;

        private System.Nullable<bool> _limitRepliesToSmallCompanies;

        private System.Nullable<bool> _isSmallCompany;

        private System.Nullable<bool> _displayBiddersListInPublic;

        private System.Nullable<bool> _displayAwardInformation;

        private string _basePriceTranslatorKey;

        private System.Nullable<bool> _allowConfirmInterest;

        private string _requestCancelDateString;

        private string _pEModelKey;

        private string _showInterestedModalTitle;

        private string _showNotInterestedModalTitle;

        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _financialSettingsDoc;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AwardDetailDataContract> _awardDetails;

        private System.Nullable<bool> _viewAsSupplier;

        private System.Nullable<bool> _canManuallyCreatedContracts;

        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetDataContract> _salesContracts;

        /// <summary>
        /// _startIndex and _endIndex are a second index pair, separate from the interested-list
        /// indices above. Each is a nullable int stored as given, and assigning one does not change
        /// the other.
        /// </summary>
        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        private AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanSupplierDataContract _annualPurchasingPlan;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PlanedAcquisitionsSupplierQueryResultSetDataContract> _planedAcquisitionResult;

        /// <summary>
        /// The count is stored on its own. Nothing here ties it to the number of items in
        /// _planedAcquisitionResult, so the two can differ, and a null count does not mean the list
        /// is empty.
        /// </summary>
        private System.Nullable<int> _plannedAcquisitionsCount;

        /// <summary>
        /// This total uses decimal while the procedure bounds use float. Decimal keeps base-10
        /// digits exactly, so a value like 0.1 stays exact here, whereas a float can hold it only
        /// approximately.
        /// </summary>
        private System.Nullable<decimal> _acquisitionsEstimatedTotalValue;

        private System.Nullable<bool> _showAppEstimatedTotalValue;

        private System.Nullable<bool> _showAppMenorCuantia;

        private System.Nullable<bool> _showAppMinimaCuantia;

        private bool _withoutAdvancedContractManagement;

        private System.Nullable<bool> _financialSettingsVisible;

        private System.Nullable<bool> _timeZoneVisible;

        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _currentEAuctionRequest;

        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract> _auctionTypeMethod;

        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestVersionDataContract> _auctionVersionMethod;

        private System.Nullable<bool> _displayVariantProposals;

        /// <summary>
        /// The plain bool _currentNoticeHasLots and the list _currentNoticeLots are set apart from
        /// each other. The flag can be true while the list is null or empty, or false while the
        /// list has items, unless the filling code keeps them in agreement.
        /// </summary>
        private bool _currentNoticeHasLots;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLotDataContract> _currentNoticeLots;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListItemNonComplianceDataContract> _allNonCompliances;

        private System.Nullable<long> _selectedItemId;

        private CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentDataContract> _warrantyDocuments;

        private System.Nullable<bool> _isCompanyOrCompanyGroupApproved;

        private string _contentErrorMessage;

        /// <summary>
        /// NonSerialized keeps this field out of serializers that work field by field. The store is
        /// reached only through the ExtensionData property, which has no MessageBodyMember
        /// attribute and so is not written as its own body part.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Every property from here on has the same form: the getter returns the backing field and
        /// the setter stores the value exactly as given. There is no null check, no defensive copy
        /// and no change notification. For reference types such as the collection and data-contract
        /// members, the message and the caller therefore share the same object after assignment.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> ShowEvaluations
        {
            get
            {
                return this._showEvaluations;
            }

            set
            {
                this._showEvaluations = value;
            }
        }

        /// <summary>
        /// The attribute gives no Name, so the body element is named after the property itself.
        /// Renaming OpeningRepliesDate, or any property below, changes the schema that clients see
        /// even though the C# code keeps compiling.
        /// </summary>
        [MessageBodyMember()]
        public string OpeningRepliesDate
        {
            get
            {
                return this._openingRepliesDate;
            }

            set
            {
                this._openingRepliesDate = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> TimeZoneAreDifferent
        {
            get
            {
                return this._timeZoneAreDifferent;
            }

            set
            {
                this._timeZoneAreDifferent = value;
            }
        }

        [MessageBodyMember()]
        public string DueDateForReceivingObjections
        {
            get
            {
                return this._dueDateForReceivingObjections;
            }

            set
            {
                this._dueDateForReceivingObjections = value;
            }
        }

        [MessageBodyMember()]
        public string PreliminarReportObjectionsDueDate
        {
            get
            {
                return this._preliminarReportObjectionsDueDate;
            }

            set
            {
                this._preliminarReportObjectionsDueDate = value;
            }
        }

        [MessageBodyMember()]
        public string DueDateForReceivingClarifications
        {
            get
            {
                return this._dueDateForReceivingClarifications;
            }

            set
            {
                this._dueDateForReceivingClarifications = value;
            }
        }

        [MessageBodyMember()]
        public string DueDateForReceivingReplies
        {
            get
            {
                return this._dueDateForReceivingReplies;
            }

            set
            {
                this._dueDateForReceivingReplies = value;
            }
        }

        [MessageBodyMember()]
        public string InternationalOfficialPublishingDate
        {
            get
            {
                return this._internationalOfficialPublishingDate;
            }

            set
            {
                this._internationalOfficialPublishingDate = value;
            }
        }

        [MessageBodyMember()]
        public string NationalOfficialPublishingDate
        {
            get
            {
                return this._nationalOfficialPublishingDate;
            }

            set
            {
                this._nationalOfficialPublishingDate = value;
            }
        }

        [MessageBodyMember()]
        public string RequestOnlinePublishingDate
        {
            get
            {
                return this._requestOnlinePublishingDate;
            }

            set
            {
                this._requestOnlinePublishingDate = value;
            }
        }

        [MessageBodyMember()]
        public string RequestStartDate
        {
            get
            {
                return this._requestStartDate;
            }

            set
            {
                this._requestStartDate = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<System.DateTime> ConvertedDatetime
        {
            get
            {
                return this._convertedDatetime;
            }

            set
            {
                this._convertedDatetime = value;
            }
        }

        /// <summary>
        /// _timeZone is plain text, not a TimeZoneInfo, so whatever identifier or label the filling
        /// code wrote is sent without lookup. _timeZoneVisible further down is a separate flag and
        /// does not depend on this value being set.
        /// </summary>
        [MessageBodyMember()]
        public string TimeZone
        {
            get
            {
                return this._timeZone;
            }

            set
            {
                this._timeZone = value;
            }
        }

        /// <summary>
        /// CurrentNotice is a reference to a whole notice data contract and is null until assigned.
        /// The other notice-related members here, such as CanReadContractNotice and
        /// HasAccessToContractNotice, are stored separately and do not read from it.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract CurrentNotice
        {
            get
            {
                return this._currentNotice;
            }

            set
            {
                this._currentNotice = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> CanReadContractNotice
        {
            get
            {
                return this._canReadContractNotice;
            }

            set
            {
                this._canReadContractNotice = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> AllowShowInterest
        {
            get
            {
                return this._allowShowInterest;
            }

            set
            {
                this._allowShowInterest = value;
            }
        }

        /// <summary>
        /// Because this property is a plain bool, a client always receives a value for it. A
        /// message whose filling code never sets it still sends false, which the receiver cannot
        /// tell apart from an explicit false.
        /// </summary>
        [MessageBodyMember()]
        public bool CanUnConfirmInterest
        {
            get
            {
                return this._canUnConfirmInterest;
            }

            set
            {
                this._canUnConfirmInterest = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListCNVAttGDetailDataContract CurrentBiddersRepliesList
        {
            get
            {
                return this._currentBiddersRepliesList;
            }

            set
            {
                this._currentBiddersRepliesList = value;
            }
        }

        [MessageBodyMember()]
        public bool CanDownloadReplyDocuments
        {
            get
            {
                return this._canDownloadReplyDocuments;
            }

            set
            {
                this._canDownloadReplyDocuments = value;
            }
        }

        /// <summary>
        /// Assigning a list here stores the caller's list object itself. Items the caller adds to
        /// that list afterwards are still part of this message when it is sent.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedDocuments
        {
            get
            {
                return this._selectedDocuments;
            }

            set
            {
                this._selectedDocuments = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<string> LocalizationLanguages
        {
            get
            {
                return this._localizationLanguages;
            }

            set
            {
                this._localizationLanguages = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeReceiptsQueryQueryResultSetDataContract> Receipts
        {
            get
            {
                return this._receipts;
            }

            set
            {
                this._receipts = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeMessagesQueryResultSetDataContract> PublicMessages
        {
            get
            {
                return this._publicMessages;
            }

            set
            {
                this._publicMessages = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract> PublicMessagesBeforeInterest
        {
            get
            {
                return this._publicMessagesBeforeInterest;
            }

            set
            {
                this._publicMessagesBeforeInterest = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> Divisions
        {
            get
            {
                return this._divisions;
            }

            set
            {
                this._divisions = value;
            }
        }

        /// <summary>
        /// The questionnaire markup is an ordinary string. This class neither encodes nor sanitises
        /// it, so it goes into the SOAP body as text, with XML escaping applied by the serializer,
        /// and comes out the same way.
        /// </summary>
        [MessageBodyMember()]
        public string QuestionnaireHTML
        {
            get
            {
                return this._questionnaireHTML;
            }

            set
            {
                this._questionnaireHTML = value;
            }
        }

        [MessageBodyMember()]
        public string EvaluationHTML
        {
            get
            {
                return this._evaluationHTML;
            }

            set
            {
                this._evaluationHTML = value;
            }
        }

        [MessageBodyMember()]
        public string BudgetSettingsHTML
        {
            get
            {
                return this._budgetSettingsHTML;
            }

            set
            {
                this._budgetSettingsHTML = value;
            }
        }

        [MessageBodyMember()]
        public string QuestionnaireHtmlUrl
        {
            get
            {
                return this._questionnaireHtmlUrl;
            }

            set
            {
                this._questionnaireHtmlUrl = value;
            }
        }

        [MessageBodyMember()]
        public string EvaluationHtmlUrl
        {
            get
            {
                return this._evaluationHtmlUrl;
            }

            set
            {
                this._evaluationHtmlUrl = value;
            }
        }

        [MessageBodyMember()]
        public string BudgetSettingsHtmlUrl
        {
            get
            {
                return this._budgetSettingsHtmlUrl;
            }

            set
            {
                this._budgetSettingsHtmlUrl = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> InPrintMode
        {
            get
            {
                return this._inPrintMode;
            }

            set
            {
                this._inPrintMode = value;
            }
        }

        /// <summary>
        /// This flag only records a value the filling code chose. Setting it does not load, replace
        /// or clear QuestionnaireHTML or QuestionnaireHtmlUrl.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> QuestionnaireHTMLFilledFromPublicStorage
        {
            get
            {
                return this._questionnaireHTMLFilledFromPublicStorage;
            }

            set
            {
                this._questionnaireHTMLFilledFromPublicStorage = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> BudgetSettingsHTMLFilledFromPublicStorage
        {
            get
            {
                return this._budgetSettingsHTMLFilledFromPublicStorage;
            }

            set
            {
                this._budgetSettingsHTMLFilledFromPublicStorage = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> EvaluationHTMLFilledFromPublicStorage
        {
            get
            {
                return this._evaluationHTMLFilledFromPublicStorage;
            }

            set
            {
                this._evaluationHTMLFilledFromPublicStorage = value;
            }
        }

        [MessageBodyMember()]
        public string SupplierFeedbackAnswer
        {
            get
            {
                return this._supplierFeedbackAnswer;
            }

            set
            {
                this._supplierFeedbackAnswer = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> InstantReply
        {
            get
            {
                return this._instantReply;
            }

            set
            {
                this._instantReply = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> DelayedReply
        {
            get
            {
                return this._delayedReply;
            }

            set
            {
                this._delayedReply = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<System.DateTime> DelayedReplyDate
        {
            get
            {
                return this._delayedReplyDate;
            }

            set
            {
                this._delayedReplyDate = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> HasOpportunityDossier
        {
            get
            {
                return this._hasOpportunityDossier;
            }

            set
            {
                this._hasOpportunityDossier = value;
            }
        }

        [MessageBodyMember()]
        public string OpportunityDossierUniqueIdentifier
        {
            get
            {
                return this._opportunityDossierUniqueIdentifier;
            }

            set
            {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// A null value here means no interest state was supplied. Reading .Value without checking
        /// HasValue throws InvalidOperationException when the property is null.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract> OpportunityDossierInterestState
        {
            get
            {
                return this._opportunityDossierInterestState;
            }

            set
            {
                this._opportunityDossierInterestState = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract InterestStepMetaData
        {
            get
            {
                return this._interestStepMetaData;
            }

            set
            {
                this._interestStepMetaData = value;
            }
        }

        [MessageBodyMember()]
        public string InterestDossierUniqueIdentifier
        {
            get
            {
                return this._interestDossierUniqueIdentifier;
            }

            set
            {
                this._interestDossierUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> UserActionsAvailable
        {
            get
            {
                return this._userActionsAvailable;
            }

            set
            {
                this._userActionsAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> HasAccessToContractNotice
        {
            get
            {
                return this._hasAccessToContractNotice;
            }

            set
            {
                this._hasAccessToContractNotice = value;
            }
        }

        [MessageBodyMember()]
        public string CancelCompanyName
        {
            get
            {
                return this._cancelCompanyName;
            }

            set
            {
                this._cancelCompanyName = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> DocumentsToDownload
        {
            get
            {
                return this._documentsToDownload;
            }

            set
            {
                this._documentsToDownload = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract CurrentCategory
        {
            get
            {
                return this._currentCategory;
            }

            set
            {
                this._currentCategory = value;
            }
        }

        [MessageBodyMember()]
        public string CategorizationSystemUniqueName
        {
            get
            {
                return this._categorizationSystemUniqueName;
            }

            set
            {
                this._categorizationSystemUniqueName = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> WhenWillSampleSubmissionBeRequiredList
        {
            get
            {
                return this._whenWillSampleSubmissionBeRequiredList;
            }

            set
            {
                this._whenWillSampleSubmissionBeRequiredList = value;
            }
        }

        [MessageBodyMember()]
        public string AdditionalInformation
        {
            get
            {
                return this._additionalInformation;
            }

            set
            {
                this._additionalInformation = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> HasPublicDocuments
        {
            get
            {
                return this._hasPublicDocuments;
            }

            set
            {
                this._hasPublicDocuments = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> HasPaidDocuments
        {
            get
            {
                return this._hasPaidDocuments;
            }

            set
            {
                this._hasPaidDocuments = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> CanDownloadDocuments
        {
            get
            {
                return this._canDownloadDocuments;
            }

            set
            {
                this._canDownloadDocuments = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ProcessWillAllowAuction
        {
            get
            {
                return this._processWillAllowAuction;
            }

            set
            {
                this._processWillAllowAuction = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionDataContract Auction
        {
            get
            {
                return this._auction;
            }

            set
            {
                this._auction = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract> AuctionExtensionMethod
        {
            get
            {
                return this._auctionExtensionMethod;
            }

            set
            {
                this._auctionExtensionMethod = value;
            }
        }

        /// <summary>
        /// The float limits the stored precision of this bound, as described at its field. The
        /// setter accepts any float, including negative values, NaN and infinities, because nothing
        /// here checks the value.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<float> MinProcedureValue
        {
            get
            {
                return this._minProcedureValue;
            }

            set
            {
                this._minProcedureValue = value;
            }
        }

        /// <summary>
        /// The maximum is set on its own. Assigning a maximum lower than MinProcedureValue is
        /// accepted as is, so any order between the two bounds must be kept by the caller.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<float> MaxProcedureValue
        {
            get
            {
                return this._maxProcedureValue;
            }

            set
            {
                this._maxProcedureValue = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> HasAccessToOpportunityDossier
        {
            get
            {
                return this._hasAccessToOpportunityDossier;
            }

            set
            {
                this._hasAccessToOpportunityDossier = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract> AdditionalLocationsList
        {
            get
            {
                return this._additionalLocationsList;
            }

            set
            {
                this._additionalLocationsList = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Community.Contracts.Common.LocationDataContract CurrentLocation
        {
            get
            {
                return this._currentLocation;
            }

            set
            {
                this._currentLocation = value;
            }
        }

        [MessageBodyMember()]
        public string AdditionalLocationSelectedCountry
        {
            get
            {
                return this._additionalLocationSelectedCountry;
            }

            set
            {
                this._additionalLocationSelectedCountry = value;
            }
        }

        [MessageBodyMember()]
        public string AdditionalLocationSelectedState
        {
            get
            {
                return this._additionalLocationSelectedState;
            }

            set
            {
                this._additionalLocationSelectedState = value;
            }
        }

        [MessageBodyMember()]
        public string AdditionalLocationSelectedProvince
        {
            get
            {
                return this._additionalLocationSelectedProvince;
            }

            set
            {
                this._additionalLocationSelectedProvince = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> HasDocsToDeliverOnReply
        {
            get
            {
                return this._hasDocsToDeliverOnReply;
            }

            set
            {
                this._hasDocsToDeliverOnReply = value;
            }
        }

        /// <summary>
        /// This is a plain bool like CanUnConfirmInterest, so it is always sent. Its default is
        /// false when never assigned.
        /// </summary>
        [MessageBodyMember()]
        public bool AlreadyDownloadedAnyRequestDocument
        {
            get
            {
                return this._alreadyDownloadedAnyRequestDocument;
            }

            set
            {
                this._alreadyDownloadedAnyRequestDocument = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> HasSubmittedReplies
        {
            get
            {
                return this._hasSubmittedReplies;
            }

            set
            {
                this._hasSubmittedReplies = value;
            }
        }

        [MessageBodyMember()]
        public string ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }

            set
            {
                this._processCodeSupplier = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListDataContract CurrentPublishedInterestedList
        {
            get
            {
                return this._currentPublishedInterestedList;
            }

            set
            {
                this._currentPublishedInterestedList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> CurrentPublishedInterestedListItems
        {
            get
            {
                return this._currentPublishedInterestedListItems;
            }

            set
            {
                this._currentPublishedInterestedListItems = value;
            }
        }

        /// <summary>
        /// The three paging values for the interested list are only passed along.
        /// CurrentPublishedInterestedListItems is not cut or filtered by them in this class, so the
        /// list holds whatever items the filling code put in it.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> InterestedListToPublishStartIdx
        {
            get
            {
                return this._interestedListToPublishStartIdx;
            }

            set
            {
                this._interestedListToPublishStartIdx = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<int> InterestedListToPublishEndIdx
        {
            get
            {
                return this._interestedListToPublishEndIdx;
            }

            set
            {
                this._interestedListToPublishEndIdx = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<int> InterestedListToPublishPageNumber
        {
            get
            {
                return this._interestedListToPublishPageNumber;
            }

            set
            {
                this._interestedListToPublishPageNumber = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsExportableToExcel
        {
            get
            {
                return this._isExportableToExcel;
            }

            set
            {
                this._isExportableToExcel = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CommercialAgreementItemDataContract> BuyerDossierCommercialAgreements
        {
            get
            {
                return this._buyerDossierCommercialAgreements;
            }

            set
            {
                this._buyerDossierCommercialAgreements = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> LimitRepliesToSmallCompanies
        {
            get
            {
                return this._limitRepliesToSmallCompanies;
            }

            set
            {
                this._limitRepliesToSmallCompanies = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsSmallCompany
        {
            get
            {
                return this._isSmallCompany;
            }

            set
            {
                this._isSmallCompany = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> DisplayBiddersListInPublic
        {
            get
            {
                return this._displayBiddersListInPublic;
            }

            set
            {
                this._displayBiddersListInPublic = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> DisplayAwardInformation
        {
            get
            {
                return this._displayAwardInformation;
            }

            set
            {
                this._displayAwardInformation = value;
            }
        }

        [MessageBodyMember()]
        public string BasePriceTranslatorKey
        {
            get
            {
                return this._basePriceTranslatorKey;
            }

            set
            {
                this._basePriceTranslatorKey = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> AllowConfirmInterest
        {
            get
            {
                return this._allowConfirmInterest;
            }

            set
            {
                this._allowConfirmInterest = value;
            }
        }

        [MessageBodyMember()]
        public string RequestCancelDateString
        {
            get
            {
                return this._requestCancelDateString;
            }

            set
            {
                this._requestCancelDateString = value;
            }
        }

        [MessageBodyMember()]
        public string PEModelKey
        {
            get
            {
                return this._pEModelKey;
            }

            set
            {
                this._pEModelKey = value;
            }
        }

        [MessageBodyMember()]
        public string ShowInterestedModalTitle
        {
            get
            {
                return this._showInterestedModalTitle;
            }

            set
            {
                this._showInterestedModalTitle = value;
            }
        }

        [MessageBodyMember()]
        public string ShowNotInterestedModalTitle
        {
            get
            {
                return this._showNotInterestedModalTitle;
            }

            set
            {
                this._showNotInterestedModalTitle = value;
            }
        }

        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FinancialSettingsDoc
        {
            get
            {
                return this._financialSettingsDoc;
            }

            set
            {
                this._financialSettingsDoc = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AwardDetailDataContract> AwardDetails
        {
            get
            {
                return this._awardDetails;
            }

            set
            {
                this._awardDetails = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ViewAsSupplier
        {
            get
            {
                return this._viewAsSupplier;
            }

            set
            {
                this._viewAsSupplier = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> CanManuallyCreatedContracts
        {
            get
            {
                return this._canManuallyCreatedContracts;
            }

            set
            {
                this._canManuallyCreatedContracts = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetDataContract> SalesContracts
        {
            get
            {
                return this._salesContracts;
            }

            set
            {
                this._salesContracts = value;
            }
        }

        /// <summary>
        /// StartIndex and EndIndex are independent of the interested-list indices. A null value is
        /// sent as null, not as zero.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> StartIndex
        {
            get
            {
                return this._startIndex;
            }

            set
            {
                this._startIndex = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<int> EndIndex
        {
            get
            {
                return this._endIndex;
            }

            set
            {
                this._endIndex = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanSupplierDataContract AnnualPurchasingPlan
        {
            get
            {
                return this._annualPurchasingPlan;
            }

            set
            {
                this._annualPurchasingPlan = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PlanedAcquisitionsSupplierQueryResultSetDataContract> PlanedAcquisitionResult
        {
            get
            {
                return this._planedAcquisitionResult;
            }

            set
            {
                this._planedAcquisitionResult = value;
            }
        }

        /// <summary>
        /// Reading PlannedAcquisitionsCount gives the stored number, not a count of
        /// PlanedAcquisitionResult. Code that needs the list length must count the list itself.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> PlannedAcquisitionsCount
        {
            get
            {
                return this._plannedAcquisitionsCount;
            }

            set
            {
                this._plannedAcquisitionsCount = value;
            }
        }

        /// <summary>
        /// The estimated total is a decimal, so figures written by the filling code keep their
        /// exact base-10 digits when sent. Null means no total was set, not zero.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<decimal> AcquisitionsEstimatedTotalValue
        {
            get
            {
                return this._acquisitionsEstimatedTotalValue;
            }

            set
            {
                this._acquisitionsEstimatedTotalValue = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ShowAppEstimatedTotalValue
        {
            get
            {
                return this._showAppEstimatedTotalValue;
            }

            set
            {
                this._showAppEstimatedTotalValue = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ShowAppMenorCuantia
        {
            get
            {
                return this._showAppMenorCuantia;
            }

            set
            {
                this._showAppMenorCuantia = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ShowAppMinimaCuantia
        {
            get
            {
                return this._showAppMinimaCuantia;
            }

            set
            {
                this._showAppMinimaCuantia = value;
            }
        }

        [MessageBodyMember()]
        public bool WithoutAdvancedContractManagement
        {
            get
            {
                return this._withoutAdvancedContractManagement;
            }

            set
            {
                this._withoutAdvancedContractManagement = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> FinancialSettingsVisible
        {
            get
            {
                return this._financialSettingsVisible;
            }

            set
            {
                this._financialSettingsVisible = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> TimeZoneVisible
        {
            get
            {
                return this._timeZoneVisible;
            }

            set
            {
                this._timeZoneVisible = value;
            }
        }

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract CurrentEAuctionRequest
        {
            get
            {
                return this._currentEAuctionRequest;
            }

            set
            {
                this._currentEAuctionRequest = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract> AuctionTypeMethod
        {
            get
            {
                return this._auctionTypeMethod;
            }

            set
            {
                this._auctionTypeMethod = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestVersionDataContract> AuctionVersionMethod
        {
            get
            {
                return this._auctionVersionMethod;
            }

            set
            {
                this._auctionVersionMethod = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> DisplayVariantProposals
        {
            get
            {
                return this._displayVariantProposals;
            }

            set
            {
                this._displayVariantProposals = value;
            }
        }

        /// <summary>
        /// This flag does not look at CurrentNoticeLots. Reading it tells only what the filling
        /// code set, which may or may not match whether the lots list has items.
        /// </summary>
        [MessageBodyMember()]
        public bool CurrentNoticeHasLots
        {
            get
            {
                return this._currentNoticeHasLots;
            }

            set
            {
                this._currentNoticeHasLots = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLotDataContract> CurrentNoticeLots
        {
            get
            {
                return this._currentNoticeLots;
            }

            set
            {
                this._currentNoticeLots = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListItemNonComplianceDataContract> AllNonCompliances
        {
            get
            {
                return this._allNonCompliances;
            }

            set
            {
                this._allNonCompliances = value;
            }
        }

        /// <summary>
        /// This is a single nullable long and is kept apart from the SelectedDocuments list.
        /// Setting one does not add to or clear the other.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> SelectedItemId
        {
            get
            {
                return this._selectedItemId;
            }

            set
            {
                this._selectedItemId = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentDataContract> WarrantyDocuments
        {
            get
            {
                return this._warrantyDocuments;
            }

            set
            {
                this._warrantyDocuments = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCompanyOrCompanyGroupApproved
        {
            get
            {
                return this._isCompanyOrCompanyGroupApproved;
            }

            set
            {
                this._isCompanyOrCompanyGroupApproved = value;
            }
        }

        /// <summary>
        /// Setting an error message here does not reset or hide any other member. A message can
        /// carry both content fields and an error text, and readers decide which takes precedence.
        /// </summary>
        [MessageBodyMember()]
        public string ContentErrorMessage
        {
            get
            {
                return this._contentErrorMessage;
            }

            set
            {
                this._contentErrorMessage = value;
            }
        }

        /// <summary>
        /// This property is the IExtensibleDataObject member. It has no MessageBodyMember attribute
        /// and returns and stores the NonSerialized field directly, with no copy. Its value is null
        /// until a serializer or the filling code assigns one.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }

            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
