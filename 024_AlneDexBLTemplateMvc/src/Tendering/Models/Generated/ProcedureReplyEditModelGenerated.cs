namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

    #endregion

    /// <summary>
    ///     Model containing the form data for edit an existing record for procedure reply (common must have entities).
    ///     Represents the model class for entity 'ProcedureReply'
    ///     <remarks>This file is re-generated on each build, any modifications in this file will be overwritten. Use
    ///     partial classes to extend the functionality.</remarks>
    /// </summary>
    [Serializable]
    public abstract class ProcedureReplyEditModelGenerated : MVCInstanceModelBase
    {
        private ProcedureReplyEditInitActionEnum? _initAction;

        /// <summary>
        ///     The selector for the init action to determine, how to load the data for the model
        /// </summary>
        public ProcedureReplyEditInitActionEnum InitAction
        {
            // Reading this property when no action was given stores Update in the field. After
            // that first read the model reports Update as if it had been set explicitly, and a
            // later null check on the field no longer sees "unset".
            get { return this._initAction ?? ( this._initAction = ProcedureReplyEditInitActionEnum.Update ).Value; }
            set { this._initAction = value; }
        }

        /// <summary>
        /// Null means no perspective was chosen. The getter maps null to Default but, unlike
        /// InitAction, never writes that back, so the field stays null until something assigns it.
        /// </summary>
        private ProcedureReplyEditPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Gets or sets the current modal perspective
        /// </summary>
        public ProcedureReplyEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // A null perspective from the constructor is reported as Default on every read.
                // Callers cannot tell "explicitly Default" from "not set" through this property.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return ProcedureReplyEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set { this._enumCurrentPerspective = value; }
        }

        /// <summary>
        ///     The list of screen codes that are accesible from the current screen and will be passed with the screen drop down
        ///     list.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        #region Node definitions
        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _contractNoticeTimeZoneCode;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _documentName;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private DateTimeValueNode _replyDueDate;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _procedureRequestUID;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _documentGroupUniqueIdentifier;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StepMetaDataModelValueNode _currentStep;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private ProcedureReplyModelValueNode _currentReply;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _hasEvaluationSystem;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private DataSheetTypeValueNode _dataSheetType;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BusinessItemOutlineContainerModelValueNode _currentReplyDivision;

        /// <summary>
        ///     Node definition for the used collection wrapper containing
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode _replyDivisions;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _supplierBusinessCardName;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _hasUnappliedAmendments;

        /// <summary>
        ///     Node definition for the used collection wrapper containing
        /// </summary>
        private GetUnappliedAmendmentNoticesQueryResultSetModelValueNodeCollectionValueNode
            _unappliedAmendments;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private TimeUnitLovValueNodeCollection _timeUnits;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private Int16ValueNode _intermediumDecimalPlaces;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private Int16ValueNode _totalsDecimalPlaces;

        /// <summary>
        ///     Node containing the current key for the TaskApprovalModel
        /// </summary>
        private StringValueNode _taskApprovalModelKey;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode _originatorParty;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private CompanyRefModelValueNode _originatorCompany;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _buyerDossierUniqueIdentifier;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _confidentialityDisclaimerShown;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _confidentialityDisclaimerText;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _replySubmissionAllowed;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _isRequestSuspended;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _suspensionReason;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _isRequestCanceled;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _cancelReason;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private RideModelValueNode _ride;

        /// <summary>
        ///     Node definition for the used collection wrapper containing
        /// </summary>
        private RideRequestsModelValueNodeCollectionValueNode _rideRequests;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private RideAuthorizationTypeValueNodeCollection _rideAuthorizationTypes;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _isReplyAvailableForRide;

        /// <summary>
        ///     Node containing the current key for the CompaniesWithAuthorizationList
        /// </summary>
        private GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode
            _companiesWithAuthorization;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNodeCollection _selectedCompanies;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _isRequestPublicOperation;

        /// <summary>
        ///     Node containing the current key for the FoundPublicOperations
        /// </summary>
        private SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNode _foundPublicOperations;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _currentDivisionIdentifier;

        /// <summary>
        ///     Node definition for the used collection wrapper containing
        /// </summary>
        private DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _useDataSheetSummary;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _dataSheetSummaryDisplayed;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private DataSheetSummaryModeValueNode _summaryMode;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _lotsEnabled;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private LotModelValueNodeCollectionValueNode _currentLots;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private CurrencyRefDataModelValueNode _currentCurrency;

        /// <summary>
        ///     Node definition for the used collection wrapper containing
        /// </summary>
        private DataSheetDivisionInformationModelValueNodeCollectionValueNode _printDivisionInformations;

        /// <summary>
        ///     Node definition for the used collection wrapper containing
        /// </summary>
        private QuestionHelperModelValueNodeCollectionValueNode _questionsList;

        /// <summary>
        ///     Node containing the current key for the CategorizationSystemUniqueName
        /// </summary>
        private StringValueNode _categorizationSystemUniqueName;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _hasEvaluationModel;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _supplierBusinessCard;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private PlaceDocTypeValueNode _mainDocumentType;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private LineCommentRenderSideValueNode _commentRenderSide;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _showAdditionalInformation;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _showSubmissionAlsoInPaper;

        /// <summary>
        ///     Node definition for the used collection wrapper containing
        /// </summary>
        private
            AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode
                _relatedDocuments;

        /// <summary>
        ///     Node definition for the used collection wrapper containing
        /// </summary>
        private
            AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode
                _allDocuments;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _acceptAlternativeItems;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _acceptExtraItems;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private ContractNoticeTypeValueNode _contractNoticeType;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _contractNoticePPI;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _procedureLanguageCode;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _showReplyEnvelopeOptionsPopupInfo;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private ContractNoticeRefModelValueNode _currentContractNotice;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _hasTotalFeedback;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _counterProposalCreatedBy;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _repAnalToCPUniqueIdentifier;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _isCopyProposalActionAvailable;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _checkTimestampBalance;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _market;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _isExportableToExcel;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _requestBuyerCompanyCode;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _typeOfOpportunity;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _deliveryPanelModalTitle;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private StringValueNode _procedureProfileUniqueName;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private ExternalIntegrationIdentifierModelValueNode _telematicRegisterInfo;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _showTelematicRegisterInfo;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _envelopeFinshedEncryption;

        /// <summary>
        ///     Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _envelopeEncryptionHadErrors;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private ProcedureTeamModelValueNode _opportunityTeam;

        /// <summary>
        /// Node definition for the used wrapper containing
        /// </summary>
        private BooleanValueNode _isSmallCompany;

        /// <summary>
        ///     The step manager, that holds all the defined steps for the task
        /// </summary>
        private MVCStepManager _stepManager = null;

        /// <summary>
        /// The model key for the widget, used to get the model instance
        /// </summary>
        private StringValueNode _identifiersSummaryWidgetModelKey;

        /// <summary>
        ///     Node containing the current key for the QuestionnaireWidget
        /// </summary>
        private StringValueNode _questionnaireModelKey;


        /// <summary>
        ///     Node containing key for the model EnvelopeModels
        /// </summary>
        private StringValueNodeCollection _replyEnvelopeModelKey;
        #endregion Node definitions

        #region Node property declarations
        /// <summary>
        ///     Gets or sets the value for ContractNoticeTimeZoneCode
        /// </summary>
        public virtual StringValueNode ContractNoticeTimeZoneCode
        {
            // The setter only assigns the field. A node swapped in here after construction is not
            // passed to AddChildNode by this code, and the node it replaces is not removed from
            // the tree. The same holds for every protected node setter below.
            get { return _contractNoticeTimeZoneCode; }
            protected set { _contractNoticeTimeZoneCode = value; }
        }

        /// <summary>
        ///     Gets or sets the value for DocumentName
        /// </summary>
        public virtual StringValueNode DocumentName
        {
            get { return _documentName; }
            protected set { _documentName = value; }
        }

        /// <summary>
        ///     Gets or sets the value for ReplyDueDate
        /// </summary>
        public virtual DateTimeValueNode ReplyDueDate
        {
            get { return _replyDueDate; }
            protected set { _replyDueDate = value; }
        }

        /// <summary>
        ///     Gets or sets the value for ProcedureRequestUID
        /// </summary>
        public virtual StringValueNode ProcedureRequestUID
        {
            get { return _procedureRequestUID; }
            protected set { _procedureRequestUID = value; }
        }

        /// <summary>
        ///     Gets or sets the value for DocumentGroupUniqueIdentifier
        /// </summary>
        public virtual StringValueNode DocumentGroupUniqueIdentifier
        {
            get { return _documentGroupUniqueIdentifier; }
            protected set { _documentGroupUniqueIdentifier = value; }
        }

        /// <summary>
        ///     Gets or sets the value for CurrentStep
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep
        {
            get { return _currentStep; }
            protected set { _currentStep = value; }
        }

        /// <summary>
        ///     Gets or sets the value for CurrentReply
        /// </summary>
        public virtual ProcedureReplyModelValueNode CurrentReply
        {
            get { return _currentReply; }
            protected set { _currentReply = value; }
        }

        /// <summary>
        ///     Gets or sets the value for HasEvaluationSystem
        /// </summary>
        public virtual BooleanValueNode HasEvaluationSystem
        {
            get { return _hasEvaluationSystem; }
            protected set { _hasEvaluationSystem = value; }
        }

        /// <summary>
        ///     Gets or sets the value for DataSheetType
        /// </summary>
        public virtual DataSheetTypeValueNode DataSheetType
        {
            get { return _dataSheetType; }
            protected set { _dataSheetType = value; }
        }

        /// <summary>
        ///     Gets or sets the value for CurrentReplyDivision
        /// </summary>
        public virtual BusinessItemOutlineContainerModelValueNode CurrentReplyDivision
        {
            get { return _currentReplyDivision; }
            protected set { _currentReplyDivision = value; }
        }

        /// <summary>
        ///     Gets or sets the value for ReplyDivisions
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode ReplyDivisions
        {
            get { return _replyDivisions; }
            protected set { _replyDivisions = value; }
        }

        /// <summary>
        ///     Gets or sets the value for SupplierBusinessCardName
        /// </summary>
        public virtual StringValueNode SupplierBusinessCardName
        {
            get { return _supplierBusinessCardName; }
            protected set { _supplierBusinessCardName = value; }
        }

        /// <summary>
        ///     Gets or sets the value for HasUnappliedAmendments
        /// </summary>
        public virtual BooleanValueNode HasUnappliedAmendments
        {
            get { return _hasUnappliedAmendments; }
            protected set { _hasUnappliedAmendments = value; }
        }

        /// <summary>
        ///     Gets or sets the value for UnappliedAmendments
        /// </summary>
        public virtual GetUnappliedAmendmentNoticesQueryResultSetModelValueNodeCollectionValueNode
            UnappliedAmendments
        {
            get { return _unappliedAmendments; }
            protected set { _unappliedAmendments = value; }
        }

        /// <summary>
        ///     Gets or sets the value for TimeUnits
        /// </summary>
        public virtual TimeUnitLovValueNodeCollection TimeUnits
        {
            get { return _timeUnits; }
            protected set { _timeUnits = value; }
        }

        /// <summary>
        /// Gets or sets the value for IntermediumDecimalPlaces
        /// </summary>
        public virtual Int16ValueNode IntermediumDecimalPlaces
        {
            get { return _intermediumDecimalPlaces; }
            protected set { _intermediumDecimalPlaces = value; }
        }

        /// <summary>
        /// Gets or sets the value for TotalsDecimalPlaces
        /// </summary>
        public virtual Int16ValueNode TotalsDecimalPlaces
        {
            get { return _totalsDecimalPlaces; }
            protected set { _totalsDecimalPlaces = value; }
        }

        /// <summary>
        ///     Gets or sets if set, which model to be attached to this task or report
        /// </summary>
        public virtual StringValueNode TaskApprovalModelKey
        {
            get { return _taskApprovalModelKey; }
            protected set { _taskApprovalModelKey = value; }
        }

        /// <summary>
        /// Gets or sets the value for OriginatorParty
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode OriginatorParty
        {
            get { return _originatorParty; }
            protected set { _originatorParty = value; }
        }

        /// <summary>
        /// Gets or sets the value for OriginatorCompany
        /// </summary>
        public virtual CompanyRefModelValueNode OriginatorCompany
        {
            get { return _originatorCompany; }
            protected set { _originatorCompany = value; }
        }

        /// <summary>
        /// Gets or sets the value for BuyerDossierUniqueIdentifier
        /// </summary>
        public virtual StringValueNode BuyerDossierUniqueIdentifier
        {
            get { return _buyerDossierUniqueIdentifier; }
            protected set { _buyerDossierUniqueIdentifier = value; }
        }

        /// <summary>
        /// Gets or sets the value for ConfidentialityDisclaimerShown
        /// </summary>
        public virtual BooleanValueNode ConfidentialityDisclaimerShown
        {
            get { return _confidentialityDisclaimerShown; }
            protected set { _confidentialityDisclaimerShown = value; }
        }

        /// <summary>
        /// Gets or sets the value for ConfidentialityDisclaimerText
        /// </summary>
        public virtual StringValueNode ConfidentialityDisclaimerText
        {
            get { return _confidentialityDisclaimerText; }
            protected set { _confidentialityDisclaimerText = value; }
        }

        /// <summary>
        /// Gets or sets the value for ReplySubmissionAllowed
        /// </summary>
        public virtual BooleanValueNode ReplySubmissionAllowed
        {
            get { return _replySubmissionAllowed; }
            protected set { _replySubmissionAllowed = value; }
        }

        /// <summary>
        /// Gets or sets the value for IsRequestSuspended
        /// </summary>
        public virtual BooleanValueNode IsRequestSuspended
        {
            get { return _isRequestSuspended; }
            protected set { _isRequestSuspended = value; }
        }

        /// <summary>
        /// Gets or sets the value for SuspensionReason
        /// </summary>
        public virtual StringValueNode SuspensionReason
        {
            get { return _suspensionReason; }
            protected set { _suspensionReason = value; }
        }

        /// <summary>
        /// Gets or sets the value for IsRequestCanceled
        /// </summary>
        public virtual BooleanValueNode IsRequestCanceled
        {
            get { return _isRequestCanceled; }
            protected set { _isRequestCanceled = value; }
        }

        /// <summary>
        /// Gets or sets the value for CancelReason
        /// </summary>
        public virtual StringValueNode CancelReason
        {
            get { return _cancelReason; }
            protected set { _cancelReason = value; }
        }

        /// <summary>
        /// Gets or sets the value for Ride
        /// </summary>
        public virtual RideModelValueNode Ride
        {
            get { return _ride; }
            protected set { _ride = value; }
        }

        /// <summary>
        /// Gets or sets the value for RideRequests
        /// </summary>
        public virtual RideRequestsModelValueNodeCollectionValueNode RideRequests
        {
            get { return _rideRequests; }
            protected set { _rideRequests = value; }
        }

        /// <summary>
        /// Gets or sets the value for RideAuthorizationTypes
        /// </summary>
        public virtual RideAuthorizationTypeValueNodeCollection RideAuthorizationTypes
        {
            get { return _rideAuthorizationTypes; }
            protected set { _rideAuthorizationTypes = value; }
        }

        /// <summary>
        /// Gets or sets the value for IsReplyAvailableForRide
        /// </summary>
        public virtual BooleanValueNode IsReplyAvailableForRide
        {
            get { return _isReplyAvailableForRide; }
            protected set { _isReplyAvailableForRide = value; }
        }

        /// <summary>
        ///     Gets or sets the node for the companies that has access to the ride
        /// </summary>
        public virtual
            GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode
            CompaniesWithAuthorization
        {
            get { return _companiesWithAuthorization; }
            protected set { _companiesWithAuthorization = value; }
        }

        /// <summary>
        ///     Gets or sets the value for SelectedCompanies
        /// </summary>
        public virtual StringValueNodeCollection SelectedCompanies
        {
            get { return _selectedCompanies; }
            protected set { _selectedCompanies = value; }
        }

        /// <summary>
        /// Gets or sets the value for IsRequestPublicOperation
        /// </summary>
        public virtual BooleanValueNode IsRequestPublicOperation
        {
            get { return _isRequestPublicOperation; }
            protected set { _isRequestPublicOperation = value; }
        }

        /// <summary>
        ///     Gets or sets the node for Public operations used to list data for additional access, depending on selection of to
        ///     the request public Operations
        /// </summary>
        public virtual SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNode
            FoundPublicOperations
        {
            get { return _foundPublicOperations; }
            protected set { _foundPublicOperations = value; }
        }

        /// <summary>
        /// Gets or sets the value for CurrentDivisionIdentifier
        /// </summary>
        public virtual StringValueNode CurrentDivisionIdentifier
        {
            get { return _currentDivisionIdentifier; }
            protected set { _currentDivisionIdentifier = value; }
        }

        /// <summary>
        /// Gets or sets the value for DivisionInformations
        /// </summary>
        public virtual
            DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations
        {
            get { return _divisionInformations; }
            protected set { _divisionInformations = value; }
        }

        /// <summary>
        /// Gets or sets the value for UseDataSheetSummary
        /// </summary>
        public virtual BooleanValueNode UseDataSheetSummary
        {
            get { return _useDataSheetSummary; }
            protected set { _useDataSheetSummary = value; }
        }

        /// <summary>
        /// Gets or sets the value for DataSheetSummaryDisplayed
        /// </summary>
        public virtual BooleanValueNode DataSheetSummaryDisplayed
        {
            get { return _dataSheetSummaryDisplayed; }
            protected set { _dataSheetSummaryDisplayed = value; }
        }

        /// <summary>
        /// Gets or sets the value for SummaryMode
        /// </summary>
        public virtual DataSheetSummaryModeValueNode SummaryMode
        {
            get { return _summaryMode; }
            protected set { _summaryMode = value; }
        }

        /// <summary>
        /// Gets or sets the value for LotsEnabled
        /// </summary>
        public virtual BooleanValueNode LotsEnabled
        {
            get { return _lotsEnabled; }
            protected set { _lotsEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the value for CurrentLots
        /// </summary>
        public virtual LotModelValueNodeCollectionValueNode CurrentLots
        {
            get { return _currentLots; }
            protected set { _currentLots = value; }
        }

        /// <summary>
        /// Gets or sets the value for CurrentCurrency
        /// </summary>
        public virtual CurrencyRefDataModelValueNode CurrentCurrency
        {
            get { return _currentCurrency; }
            protected set { _currentCurrency = value; }
        }

        /// <summary>
        ///     Gets or sets the node for data sheets where data is available for printing data for each node
        /// </summary>
        public virtual DataSheetDivisionInformationModelValueNodeCollectionValueNode
            PrintDivisionInformations
        {
            get { return _printDivisionInformations; }
            protected set { _printDivisionInformations = value; }
        }

        /// <summary>
        /// Gets or sets the value for questions list
        /// </summary>
        public virtual QuestionHelperModelValueNodeCollectionValueNode QuestionsList
        {
            get { return _questionsList; }
            protected set { _questionsList = value; }
        }

        /// <summary>
        /// The node containing the current grading system 
        /// </summary>
        public virtual StringValueNode CategorizationSystemUniqueName
        {
            get { return _categorizationSystemUniqueName; }
            protected set { _categorizationSystemUniqueName = value; }
        }

        /// <summary>
        ///     Gets or sets the value for HasEvaluationModel
        /// </summary>
        public virtual BooleanValueNode HasEvaluationModel
        {
            get { return _hasEvaluationModel; }
            protected set { _hasEvaluationModel = value; }
        }

        /// <summary>
        /// Gets or sets the value for SupplierBusinessCard
        /// </summary>
        public virtual StringValueNode SupplierBusinessCard
        {
            get { return _supplierBusinessCard; }
            protected set { _supplierBusinessCard = value; }
        }

        /// <summary>
        /// Gets or sets the value for MainDocumentType
        /// </summary>
        public virtual PlaceDocTypeValueNode MainDocumentType
        {
            get { return _mainDocumentType; }
            protected set { _mainDocumentType = value; }
        }

        /// <summary>
        /// Gets or sets the value for CommentRenderSide
        /// </summary>
        public virtual LineCommentRenderSideValueNode CommentRenderSide
        {
            get { return _commentRenderSide; }
            protected set { _commentRenderSide = value; }
        }

        /// <summary>
        /// Gets or sets the value for ShowAdditionalInformation
        /// </summary>
        public virtual BooleanValueNode ShowAdditionalInformation
        {
            get { return _showAdditionalInformation; }
            protected set { _showAdditionalInformation = value; }
        }

        /// <summary>
        /// Gets or sets the value for ShowSubmissionAlsoInPaper
        /// </summary>
        public virtual BooleanValueNode ShowSubmissionAlsoInPaper
        {
            get { return _showSubmissionAlsoInPaper; }
            protected set { _showSubmissionAlsoInPaper = value; }
        }

        /// <summary>
        ///     Gets or sets the value for RelatedDocuments
        /// </summary>
        public virtual
            AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode
            RelatedDocuments
        {
            get { return _relatedDocuments; }
            protected set { _relatedDocuments = value; }
        }

        /// <summary>
        ///     Gets or sets the value for AllDocuments
        /// </summary>
        public virtual
            AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode
            AllDocuments
        {
            get { return _allDocuments; }
            protected set { _allDocuments = value; }
        }

        /// <summary>
        /// Gets or sets the value for AcceptAlternativeItems
        /// </summary>
        public virtual BooleanValueNode AcceptAlternativeItems
        {
            get { return _acceptAlternativeItems; }
            protected set { _acceptAlternativeItems = value; }
        }

        /// <summary>
        /// Gets or sets the value for AcceptExtraItems
        /// </summary>
        public virtual BooleanValueNode AcceptExtraItems
        {
            get { return _acceptExtraItems; }
            protected set { _acceptExtraItems = value; }
        }

        /// <summary>
        /// Gets or sets the value for ContractNoticeType
        /// </summary>
        public virtual ContractNoticeTypeValueNode ContractNoticeType
        {
            get { return _contractNoticeType; }
            protected set { _contractNoticeType = value; }
        }

        /// <summary>
        /// Gets or sets the value for ContractNoticePPI
        /// </summary>
        public virtual StringValueNode ContractNoticePPI
        {
            get { return _contractNoticePPI; }
            protected set { _contractNoticePPI = value; }
        }

        /// <summary>
        /// Gets or sets the value for ProcedureLanguageCode
        /// </summary>
        public virtual StringValueNode ProcedureLanguageCode
        {
            get { return _procedureLanguageCode; }
            protected set { _procedureLanguageCode = value; }
        }

        /// <summary>
        /// Gets or sets the value for ShowReplyEnvelopeOptionsPopupInfo
        /// </summary>
        public virtual BooleanValueNode ShowReplyEnvelopeOptionsPopupInfo
        {
            get { return _showReplyEnvelopeOptionsPopupInfo; }
            protected set { _showReplyEnvelopeOptionsPopupInfo = value; }
        }

        /// <summary>
        /// Gets or sets the value for CurrentContractNotice
        /// </summary>
        public virtual ContractNoticeRefModelValueNode CurrentContractNotice
        {
            get { return _currentContractNotice; }
            protected set { _currentContractNotice = value; }
        }

        /// <summary>
        /// Gets or sets the value for HasTotalFeedback
        /// </summary>
        public virtual BooleanValueNode HasTotalFeedback
        {
            get { return _hasTotalFeedback; }
            protected set { _hasTotalFeedback = value; }
        }

        /// <summary>
        /// Gets or sets the value for CounterProposalCreatedBy
        /// </summary>
        public virtual StringValueNode CounterProposalCreatedBy
        {
            get { return _counterProposalCreatedBy; }
            protected set { _counterProposalCreatedBy = value; }
        }

        /// <summary>
        /// Gets or sets the value for RepAnalToCPUniqueIdentifier
        /// </summary>
        public virtual StringValueNode RepAnalToCPUniqueIdentifier
        {
            get { return _repAnalToCPUniqueIdentifier; }
            protected set { _repAnalToCPUniqueIdentifier = value; }
        }

        /// <summary>
        /// Gets or sets the value for IsCopyProposalActionAvailable
        /// </summary>
        public virtual BooleanValueNode IsCopyProposalActionAvailable
        {
            get { return _isCopyProposalActionAvailable; }
            protected set { _isCopyProposalActionAvailable = value; }
        }

        /// <summary>
        ///     Gets or sets the value for CheckTimestampBalance
        /// </summary>
        public virtual BooleanValueNode CheckTimestampBalance
        {
            get { return _checkTimestampBalance; }
            protected set { _checkTimestampBalance = value; }
        }

        /// <summary>
        ///     Gets or sets the value for Market
        /// </summary>
        public virtual StringValueNode Market
        {
            get { return _market; }
            protected set { _market = value; }
        }

        /// <summary>
        ///     Gets or sets the value for IsExportableToExcel
        /// </summary>
        public virtual BooleanValueNode IsExportableToExcel
        {
            get { return _isExportableToExcel; }
            protected set { _isExportableToExcel = value; }
        }

        /// <summary>
        ///     Gets or sets the value for RequestBuyerCompanyCode
        /// </summary>
        public virtual StringValueNode RequestBuyerCompanyCode
        {
            get { return _requestBuyerCompanyCode; }
            protected set { _requestBuyerCompanyCode = value; }
        }

        /// <summary>
        ///     Gets or sets the value for TypeOfOpportunity
        /// </summary>
        public virtual StringValueNode TypeOfOpportunity
        {
            get { return _typeOfOpportunity; }
            protected set { _typeOfOpportunity = value; }
        }

        /// <summary>
        ///     Gets or sets the value for DeliveryPanelModalTitle
        /// </summary>
        public virtual StringValueNode DeliveryPanelModalTitle
        {
            get { return _deliveryPanelModalTitle; }
            protected set { _deliveryPanelModalTitle = value; }
        }

        /// <summary>
        ///     Gets or sets the value for ProcedureProfileUniqueName
        /// </summary>
        public virtual StringValueNode ProcedureProfileUniqueName
        {
            get { return _procedureProfileUniqueName; }
            protected set { _procedureProfileUniqueName = value; }
        }

        /// <summary>
        ///     Gets or sets the value for TelematicRegisterInfo
        /// </summary>
        public virtual ExternalIntegrationIdentifierModelValueNode TelematicRegisterInfo
        {
            get { return _telematicRegisterInfo; }
            protected set { _telematicRegisterInfo = value; }
        }

        /// <summary>
        ///     Gets or sets the value for ShowTelematicRegisterInfo
        /// </summary>
        public virtual BooleanValueNode ShowTelematicRegisterInfo
        {
            get { return _showTelematicRegisterInfo; }
            protected set { _showTelematicRegisterInfo = value; }
        }

        /// <summary>
        ///     Gets or sets the value for EnvelopeFinshedEncryption
        /// </summary>
        public virtual BooleanValueNode EnvelopeFinshedEncryption
        {
            get { return _envelopeFinshedEncryption; }
            protected set { _envelopeFinshedEncryption = value; }
        }

        /// <summary>
        ///     Gets or sets the value for EnvelopeEncryptionHadErrors
        /// </summary>
        public virtual BooleanValueNode EnvelopeEncryptionHadErrors
        {
            get { return _envelopeEncryptionHadErrors; }
            protected set { _envelopeEncryptionHadErrors = value; }
        }

        /// <summary>
        /// Gets or sets the value for OpportunityTeam
        /// </summary>
        public virtual ProcedureTeamModelValueNode OpportunityTeam
        {
            get { return _opportunityTeam; }
            protected set { _opportunityTeam = value; }
        }

        /// <summary>
        /// Gets or sets the value for IsSmallCompany
        /// </summary>
        public virtual BooleanValueNode IsSmallCompany
        {
            get { return _isSmallCompany; }
            protected set { _isSmallCompany = value; }
        }

        /// <summary>
        ///     The step manager, that holds all the defined steps for the task
        /// </summary>
        public virtual MVCStepManager StepManager
        {
            get
            {
                return this._stepManager;
            }
            // Unlike the node properties, the step manager has a public setter and is not a tree
            // node. It is not created in the constructor, so it stays null until assigned from
            // outside, and it takes no part in IsDirty.
            set
            {
                this._stepManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the node containing the model key for master data widget
        /// </summary>
        public virtual StringValueNode IdentifiersSummaryWidgetModelKey
        {
            get { return _identifiersSummaryWidgetModelKey; }
            protected set { _identifiersSummaryWidgetModelKey = value; }
        }

        /// <summary>
        ///     Gets or sets the value for QuestionnaireModelKey
        /// </summary>
        public virtual StringValueNode QuestionnaireModelKey
        {
            get { return _questionnaireModelKey; }
            protected set { _questionnaireModelKey = value; }
        }

        /// <summary>
        /// Gets or sets the value for ReplyEnvelopeModelKey
        /// </summary>

        public virtual StringValueNodeCollection ReplyEnvelopeModelKey
        {
            get { return _replyEnvelopeModelKey; }
            protected set { _replyEnvelopeModelKey = value; }
        }
        #endregion Node property declarations

        /// <summary>
        /// Dirty state is the base model's own flag OR-ed with every node field. Because the chain
        /// short-circuits, evaluation stops at the first dirty node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every node field is dereferenced here without a null check. A subclass that sets
                // any node to null through its protected setter makes this getter throw. A node
                // added to the model must also be appended to this chain, or its edits will not
                // mark the form as dirty.
                return base.IsDirty
        || _contractNoticeTimeZoneCode.IsDirty
        || _documentName.IsDirty
        || _replyDueDate.IsDirty
        || _procedureRequestUID.IsDirty
        || _documentGroupUniqueIdentifier.IsDirty
        || _currentStep.IsDirty
        || _currentReply.IsDirty
        || _hasEvaluationSystem.IsDirty
        || _dataSheetType.IsDirty
        || _currentReplyDivision.IsDirty
        || _replyDivisions.IsDirty
        || _supplierBusinessCardName.IsDirty
        || _hasUnappliedAmendments.IsDirty
        || _unappliedAmendments.IsDirty
        || _timeUnits.IsDirty
        || _intermediumDecimalPlaces.IsDirty
        || _totalsDecimalPlaces.IsDirty
        || _taskApprovalModelKey.IsDirty
        || _originatorParty.IsDirty
        || _originatorCompany.IsDirty
        || _buyerDossierUniqueIdentifier.IsDirty
        || _confidentialityDisclaimerShown.IsDirty
        || _confidentialityDisclaimerText.IsDirty
        || _replySubmissionAllowed.IsDirty
        || _isRequestSuspended.IsDirty
        || _suspensionReason.IsDirty
        || _isRequestCanceled.IsDirty
        || _cancelReason.IsDirty
        || _ride.IsDirty
        || _rideRequests.IsDirty
        || _rideAuthorizationTypes.IsDirty
        || _isReplyAvailableForRide.IsDirty
        || _companiesWithAuthorization.IsDirty
        || _selectedCompanies.IsDirty
        || _isRequestPublicOperation.IsDirty
        || _foundPublicOperations.IsDirty
        || _currentDivisionIdentifier.IsDirty
        || _divisionInformations.IsDirty
        || _useDataSheetSummary.IsDirty
        || _dataSheetSummaryDisplayed.IsDirty
        || _summaryMode.IsDirty
        || _lotsEnabled.IsDirty
        || _currentLots.IsDirty
        || _currentCurrency.IsDirty
        || _printDivisionInformations.IsDirty
        || _questionsList.IsDirty
        || _categorizationSystemUniqueName.IsDirty
        || _hasEvaluationModel.IsDirty
        || _supplierBusinessCard.IsDirty
        || _mainDocumentType.IsDirty
        || _commentRenderSide.IsDirty
        || _showAdditionalInformation.IsDirty
        || _showSubmissionAlsoInPaper.IsDirty
        || _relatedDocuments.IsDirty
        || _allDocuments.IsDirty
        || _acceptAlternativeItems.IsDirty
        || _acceptExtraItems.IsDirty
        || _contractNoticeType.IsDirty
        || _contractNoticePPI.IsDirty
        || _procedureLanguageCode.IsDirty
        || _showReplyEnvelopeOptionsPopupInfo.IsDirty
        || _currentContractNotice.IsDirty
        || _hasTotalFeedback.IsDirty
        || _counterProposalCreatedBy.IsDirty
        || _repAnalToCPUniqueIdentifier.IsDirty
        || _isCopyProposalActionAvailable.IsDirty
        || _checkTimestampBalance.IsDirty
        || _market.IsDirty
        || _isExportableToExcel.IsDirty
        || _requestBuyerCompanyCode.IsDirty
        || _typeOfOpportunity.IsDirty
        || _deliveryPanelModalTitle.IsDirty
        || _procedureProfileUniqueName.IsDirty
        || _telematicRegisterInfo.IsDirty
        || _showTelematicRegisterInfo.IsDirty
        || _envelopeFinshedEncryption.IsDirty
        || _envelopeEncryptionHadErrors.IsDirty
        || _opportunityTeam.IsDirty
        || _isSmallCompany.IsDirty
        || _identifiersSummaryWidgetModelKey.IsDirty
        || _questionnaireModelKey.IsDirty
        || _replyEnvelopeModelKey.IsDirty;
            }
        }

        /// <summary>
        /// Constructs the node tree of the model
        /// </summary>
        public ProcedureReplyEditModelGenerated(ProcedureReplyEditInitActionEnum? initAction, ProcedureReplyEditPerspectiveEnum? initPerspective)
        {
            // Both arguments may be null. In that case the property getters supply Update and
            // Default instead of the constructor choosing a value.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
            #region Setup START
            // The model's own identifier is set before any child is attached, so the children are
            // added to an owner that already has its name.
            this.NodeId = new NodeIdentifier { Name = "ProcedureReplyEditModel", Owner = this };
            #endregion Setup END

            #region Initialize nodes START
            // Each node is created and then attached with AddChildNode, one pair per field. A new
            // field needs both steps here and an entry in IsDirty. If any step is missed, that
            // field stays null and IsDirty fails on it.
            ContractNoticeTimeZoneCode = new StringValueNode();
            this.AddChildNode(ContractNoticeTimeZoneCode);

            DocumentName = new StringValueNode();
            this.AddChildNode(DocumentName);

            ReplyDueDate = new DateTimeValueNode();
            this.AddChildNode(ReplyDueDate);

            ProcedureRequestUID = new StringValueNode();
            this.AddChildNode(ProcedureRequestUID);

            DocumentGroupUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DocumentGroupUniqueIdentifier);

            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);

            CurrentReply = new ProcedureReplyModelValueNode();
            this.AddChildNode(CurrentReply);

            HasEvaluationSystem = new BooleanValueNode();
            this.AddChildNode(HasEvaluationSystem);

            DataSheetType = new DataSheetTypeValueNode();
            this.AddChildNode(DataSheetType);

            CurrentReplyDivision = new BusinessItemOutlineContainerModelValueNode();
            this.AddChildNode(CurrentReplyDivision);

            ReplyDivisions = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyDivisions);

            SupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(SupplierBusinessCardName);

            HasUnappliedAmendments = new BooleanValueNode();
            this.AddChildNode(HasUnappliedAmendments);

            // This collection is filled later. It starts empty here, like the other collection
            // nodes in this constructor.
            UnappliedAmendments = new GetUnappliedAmendmentNoticesQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(UnappliedAmendments);

            TimeUnits = new TimeUnitLovValueNodeCollection();
            this.AddChildNode(TimeUnits);

            // The two decimal-place counts are 16-bit integer nodes. The rounding they drive is
            // not applied in this class.
            IntermediumDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(IntermediumDecimalPlaces);

            TotalsDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(TotalsDecimalPlaces);

            TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);

            OriginatorParty = new AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode();
            this.AddChildNode(OriginatorParty);

            OriginatorCompany = new CompanyRefModelValueNode();
            this.AddChildNode(OriginatorCompany);

            BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(BuyerDossierUniqueIdentifier);

            ConfidentialityDisclaimerShown = new BooleanValueNode();
            this.AddChildNode(ConfidentialityDisclaimerShown);

            ConfidentialityDisclaimerText = new StringValueNode();
            this.AddChildNode(ConfidentialityDisclaimerText);

            ReplySubmissionAllowed = new BooleanValueNode();
            this.AddChildNode(ReplySubmissionAllowed);

            IsRequestSuspended = new BooleanValueNode();
            this.AddChildNode(IsRequestSuspended);

            SuspensionReason = new StringValueNode();
            this.AddChildNode(SuspensionReason);

            IsRequestCanceled = new BooleanValueNode();
            this.AddChildNode(IsRequestCanceled);

            CancelReason = new StringValueNode();
            this.AddChildNode(CancelReason);

            Ride = new RideModelValueNode();
            this.AddChildNode(Ride);

            RideRequests = new RideRequestsModelValueNodeCollectionValueNode();
            this.AddChildNode(RideRequests);

            RideAuthorizationTypes = new RideAuthorizationTypeValueNodeCollection();
            this.AddChildNode(RideAuthorizationTypes);

            IsReplyAvailableForRide = new BooleanValueNode();
            this.AddChildNode(IsReplyAvailableForRide);

            // This collection and SelectedCompanies are separate nodes. Nothing in this class
            // keeps the selected codes consistent with the authorized list.
            CompaniesWithAuthorization =
                new GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesWithAuthorization);

            SelectedCompanies = new StringValueNodeCollection();
            this.AddChildNode(SelectedCompanies);

            IsRequestPublicOperation = new BooleanValueNode();
            this.AddChildNode(IsRequestPublicOperation);

            FoundPublicOperations = new SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundPublicOperations);

            CurrentDivisionIdentifier = new StringValueNode();
            this.AddChildNode(CurrentDivisionIdentifier);

            DivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            this.AddChildNode(DivisionInformations);

            UseDataSheetSummary = new BooleanValueNode();
            this.AddChildNode(UseDataSheetSummary);

            DataSheetSummaryDisplayed = new BooleanValueNode();
            this.AddChildNode(DataSheetSummaryDisplayed);

            SummaryMode = new DataSheetSummaryModeValueNode();
            this.AddChildNode(SummaryMode);

            LotsEnabled = new BooleanValueNode();
            this.AddChildNode(LotsEnabled);

            CurrentLots = new LotModelValueNodeCollectionValueNode();
            this.AddChildNode(CurrentLots);

            CurrentCurrency = new CurrencyRefDataModelValueNode();
            this.AddChildNode(CurrentCurrency);

            PrintDivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            this.AddChildNode(PrintDivisionInformations);

            QuestionsList = new QuestionHelperModelValueNodeCollectionValueNode();
            this.AddChildNode(QuestionsList);

            CategorizationSystemUniqueName = new StringValueNode();
            this.AddChildNode(CategorizationSystemUniqueName);

            HasEvaluationModel = new BooleanValueNode();
            this.AddChildNode(HasEvaluationModel);

            SupplierBusinessCard = new StringValueNode();
            this.AddChildNode(SupplierBusinessCard);

            MainDocumentType = new PlaceDocTypeValueNode();
            this.AddChildNode(MainDocumentType);

            CommentRenderSide = new LineCommentRenderSideValueNode();
            this.AddChildNode(CommentRenderSide);

            ShowAdditionalInformation = new BooleanValueNode();
            this.AddChildNode(ShowAdditionalInformation);

            ShowSubmissionAlsoInPaper = new BooleanValueNode();
            this.AddChildNode(ShowSubmissionAlsoInPaper);

            // RelatedDocuments and AllDocuments share one node type but are separate instances.
            // Filling one does not fill the other.
            RelatedDocuments =
                new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(RelatedDocuments);

            AllDocuments =
                new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AllDocuments);

            AcceptAlternativeItems = new BooleanValueNode();
            this.AddChildNode(AcceptAlternativeItems);

            AcceptExtraItems = new BooleanValueNode();
            this.AddChildNode(AcceptExtraItems);

            ContractNoticeType = new ContractNoticeTypeValueNode();
            this.AddChildNode(ContractNoticeType);

            ContractNoticePPI = new StringValueNode();
            this.AddChildNode(ContractNoticePPI);

            ProcedureLanguageCode = new StringValueNode();
            this.AddChildNode(ProcedureLanguageCode);

            ShowReplyEnvelopeOptionsPopupInfo = new BooleanValueNode();
            this.AddChildNode(ShowReplyEnvelopeOptionsPopupInfo);

            CurrentContractNotice = new ContractNoticeRefModelValueNode();
            this.AddChildNode(CurrentContractNotice);

            HasTotalFeedback = new BooleanValueNode();
            this.AddChildNode(HasTotalFeedback);

            CounterProposalCreatedBy = new StringValueNode();
            this.AddChildNode(CounterProposalCreatedBy);

            RepAnalToCPUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RepAnalToCPUniqueIdentifier);

            IsCopyProposalActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCopyProposalActionAvailable);

            CheckTimestampBalance = new BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);

            Market = new StringValueNode();
            this.AddChildNode(Market);

            IsExportableToExcel = new BooleanValueNode();
            this.AddChildNode(IsExportableToExcel);

            RequestBuyerCompanyCode = new StringValueNode();
            this.AddChildNode(RequestBuyerCompanyCode);

            TypeOfOpportunity = new StringValueNode();
            this.AddChildNode(TypeOfOpportunity);

            DeliveryPanelModalTitle = new StringValueNode();
            this.AddChildNode(DeliveryPanelModalTitle);

            ProcedureProfileUniqueName = new StringValueNode();
            this.AddChildNode(ProcedureProfileUniqueName);

            TelematicRegisterInfo = new ExternalIntegrationIdentifierModelValueNode();
            this.AddChildNode(TelematicRegisterInfo);

            ShowTelematicRegisterInfo = new BooleanValueNode();
            this.AddChildNode(ShowTelematicRegisterInfo);

            EnvelopeFinshedEncryption = new BooleanValueNode();
            this.AddChildNode(EnvelopeFinshedEncryption);

            EnvelopeEncryptionHadErrors = new BooleanValueNode();
            this.AddChildNode(EnvelopeEncryptionHadErrors);

            OpportunityTeam = new ProcedureTeamModelValueNode();
            this.AddChildNode(OpportunityTeam);

            IsSmallCompany = new BooleanValueNode();
            this.AddChildNode(IsSmallCompany);

            IdentifiersSummaryWidgetModelKey = new StringValueNode();
            this.AddChildNode(IdentifiersSummaryWidgetModelKey);

            QuestionnaireModelKey = new StringValueNode();
            this.AddChildNode(QuestionnaireModelKey);

            // The envelope model keys are held as a collection of strings, so one reply can point
            // at several envelope models.
            ReplyEnvelopeModelKey = new StringValueNodeCollection();
            this.AddChildNode(ReplyEnvelopeModelKey);
            #endregion Initialize nodes END

            #region Final initializations START

            // Create the validator
            this.Validator = new ProcedureReplyEditModelValidator();

            #endregion Final initializations END
        }
        
        #region Implement default value initializers START
        /// <summary>
        ///     Define the inline value initializers for each model instance
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            #region Fill the required values and other definitions START
            // The required rule can only be attached when a reply value is present. Without one,
            // this method does nothing, and the reference carries whatever rule it had before.
            if(this.CurrentReply.HasValue)
            {
                // The rule is stored as a delegate rather than a plain flag. Each call to this
                // method replaces any earlier delegate on the same reply value, so repeated calls
                // are harmless.
                this.CurrentReply.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate ignores all model state. The reply reference is required in
                        // every perspective and init action while this rule is attached.
                        return true;
                    });
            }
            #endregion Fill the required values and other definitions END
        }
        #endregion Implement default value initializers END

    }
}
