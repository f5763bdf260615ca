/*
 * Defines an abstract, serializable page model whose state is a fixed set of typed value nodes
 * (strings, booleans, dates, 32-bit integers, reference models and collections) held as children
 * of the model. The constructor builds each node, registers it with AddChildNode in declaration
 * order, gives the model a NodeIdentifier naming it and pointing back to it as owner, and finally
 * attaches OpportunityWorkAreaSpecificAreaGridsModelValidator. IsDirty reports a change when the
 * base model or any node reports one. Two enum settings sit outside the node tree: the init
 * action, defaulted and stored on first read, and the perspective, which reads as Default while
 * unset.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


    /// <summary>
    /// Runtime serialization of an instance walks every field declared here, the value-node fields
    /// included, so each node type held by this class must itself be serializable for a serialized
    /// copy to succeed. SerializableAttribute is not inherited, so a concrete subclass of this
    /// abstract class needs its own [Serializable] for instances of it to serialize.
    /// </summary>
    [Serializable()]
    public abstract class OpportunityWorkAreaSpecificAreaGridsModelGenerated : MVCInstanceModelBase
    {
        #region Private Fields
        /// <summary>
        /// Null means no init action has been chosen yet. The InitAction getter replaces null with
        /// OpportunityDossierNoAccessBlock and writes it back, so after the first read this field
        /// always holds a value.
        /// </summary>
        private OpportunityWorkAreaSpecificAreaGridsInitActionEnum? _initAction;
        /// <summary>
        /// Every node field from here down to _contractsDivWidgetModelKey gets a new instance in
        /// the constructor and is later read directly by IsDirty with no null check. Each must
        /// therefore stay non-null for the life of the object; assigning null through a protected
        /// setter would make IsDirty throw a NullReferenceException.
        /// </summary>
        private StringValueNode _opportunityDossierUniqueIdentifier;
        private StringValueNode _contractNoticeUniqueIdentifier;
        private StringValueNode _pPI;
        private StringValueNode _prevCtxUrl;
        /// <summary>
        /// This and the other fully qualified node types come from Marketplace and common-library
        /// namespaces that the using directives do not import, which is why they are written with
        /// full names. They are still ordinary child nodes, built and registered in the constructor
        /// like the string and boolean nodes.
        /// </summary>
        private AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode _currentContractNotice;
        /// <summary>
        /// The Current identifier fields are separate nodes from
        /// _opportunityDossierUniqueIdentifier and _contractNoticeUniqueIdentifier above. Nothing
        /// in this class copies one pair into the other, so each pair holds only what was written
        /// to it.
        /// </summary>
        private StringValueNode _currentDossierUniqueIdentifier;
        private StringValueNode _currentContractNoticeUniqueIdentifier;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
        private AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode _currentDossier;
        private StringValueNode _buyerDossierUniqueIdentifier;
        private StringValueNode _selectedContractNotice;
        /// <summary>
        /// A reference-model node, separate from the plain string node _pPI above. This class does
        /// not keep the two in step, so filling one leaves the other as it was.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode _currentPPI;
        private StringValueNode _timeZoneCode;
        private StringValueNode _market;
        /// <summary>
        /// Each date is its own DateTimeValueNode, and this class relates none of them to another.
        /// Any ordering, such as opening before replies due, is not checked anywhere in this class.
        /// </summary>
        private DateTimeValueNode _repliesDueDate;
        private DateTimeValueNode _requestPublishingDate;
        private DateTimeValueNode _openingDate;
        private BooleanValueNode _hasNegotiationNotice;
        private BooleanValueNode _hasNegotiationAuction;
        private BooleanValueNode _isCreateClarificationAvailable;
        private BooleanValueNode _isCreateErrorsAndOmissionsAvailable;
        /// <summary>
        /// Each boolean flag is its own BooleanValueNode with no rule between flags here. For
        /// example, _hasAccessToContractNotice and _canOnlyReadContractNotice can be set
        /// independently, and neither is derived from the other.
        /// </summary>
        private BooleanValueNode _hasAccessToContractNotice;
        private DateTimeValueNode _clarificationsDueDate;
        private DateTimeValueNode _errorsAndOmissionsDueDate;
        private DateTimeValueNode _objectionsDueDate;
        private BooleanValueNode _hasAccessToManageTeam;
        private BooleanValueNode _canChangeTeam;
        private BooleanValueNode _isDeliveryPanelAvailable;
        private BooleanValueNode _isCreateReplyActionAvailable;
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode _originatorCompany;
        /// <summary>
        /// _availableCompanies, _filteredCompanies and _companies share one node type, but the
        /// constructor builds a separate instance for each. Filling one leaves the others
        /// untouched, and nothing here derives the filtered list from the available one.
        /// </summary>
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode _availableCompanies;
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode _filteredCompanies;
        private BooleanValueNode _hasOtherReplyManagingAuthorities;
        private StringValueNode _buyerCompanyName;
        /// <summary>
        /// Declared as a BooleanValueNode, unlike the string nodes around it for the buyer's name
        /// and code, so it carries only a true or false value.
        /// </summary>
        private BooleanValueNode _buyerCompanyLogo;
        private StringValueNode _buyerCompanyCode;
        private StringValueNode _businessOperationName;
        private StringValueNode _operationAddress;
        private StringValueNode _operationCountryCode;
        private StringValueNode _mainCategory;
        private StringValueNode _taskApprovalModelKey;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModelValueNode _currentHorizontalTimeline;
        private BooleanValueNode _isFullTimelineAvailable;
        private StringValueNode _selectedAmendmentUniqueIdentifier;
        private DateTimeValueNode _selectedAmendmentDate;
        private BooleanValueNode _isCountdownAvailable;
        private BooleanValueNode _noAccessToOpportunityDossier;
        private BooleanValueNode _certificateRequired;
        /// <summary>
        /// This type name ends in ValueNodeCollection rather than the CollectionValueNode ending of
        /// the other collection fields, and _companyUserCodes below uses StringValueNodeCollection.
        /// Both are still registered as children and included in IsDirty like every other node.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskStateValueNodeCollection _taskStates;
        private BooleanValueNode _showTeamAlert;
        private BooleanValueNode _usingTeams;
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode _avaiableTeams;
        private AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode _users;
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode _companies;
        private StringValueNodeCollection _companyUserCodes;
        private AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode _bUs;
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode _avaiableUsersGroups;
        private StringValueNode _currentContextUrl;
        private StringValueNode _currentCompanyCode;
        private StringValueNode _detailBoxTitle;
        private StringValueNode _showInterestedModalTitle;
        private StringValueNode _requestAmendmentModalTitle;
        private BooleanValueNode _isRegisterToReplyAvailable;
        private StringValueNode _interestedStateLabelTitle;
        /// <summary>
        /// Stored side by side with _isSmallCompany and the alt text below. Whether a reply is
        /// permitted under this limit is not computed in this class; the three nodes are only held.
        /// </summary>
        private BooleanValueNode _limitRepliesToSmallCompanies;
        private BooleanValueNode _isSmallCompany;
        private StringValueNode _limitRepliesToSmallCompaniesAltText;
        private BooleanValueNode _buyAccessToOpportunity;
        /// <summary>
        /// The two Int32ValueNode fields hold 32-bit whole numbers. This class holds them side by
        /// side and computes nothing from them, such as how many uses the available points would
        /// cover.
        /// </summary>
        private Int32ValueNode _opportunityAvailablePoints;
        private Int32ValueNode _opportunityPointPerUse;
        private BooleanValueNode _canOnlyReadContractNotice;
        private DateTimeValueNode _countDownDate;
        private BooleanValueNode _isEAuctionInvitationsWidgetAvailable;
        private BooleanValueNode _encryptUploadedFiles;
        private BooleanValueNode _allowCreateReply;
        private BooleanValueNode _reportsBySupplier;
        /// <summary>
        /// The string fields ending in ModelKey, like _taskApprovalModelKey above, are plain
        /// StringValueNode instances. This class stores whatever key text is set and does not look
        /// the keys up or check them.
        /// </summary>
        private StringValueNode _repliesWidgetModelKey;
        private StringValueNode _myBudgetsWidgetModelKey;
        private StringValueNode _widgetAuctionModelKey;
        private StringValueNode _contractsDivWidgetModelKey;
        /// <summary>
        /// Null here means no perspective was given. The CurrentPerspective getter reports Default
        /// for null without storing it, and the constructor overwrites this initializer with its
        /// initPerspective argument.
        /// </summary>
        private OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum? _enumCurrentPerspective = default(OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum?);
        #endregion
        #region Public Properties
        /// <summary>
        /// Reading this property has a side effect. The first read while the field is null stores
        /// the default, so a model serialized after that read carries
        /// OpportunityDossierNoAccessBlock even though no caller ever set it.
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsInitActionEnum InitAction
        {
            get 
            {
                // Example: after constructing with initAction null, the first InitAction read
                // takes this branch and stores the default. A second read finds
                // OpportunityDossierNoAccessBlock already stored and skips the branch.
                if(this._initAction == null)
                {
                    this._initAction = OpportunityWorkAreaSpecificAreaGridsInitActionEnum.OpportunityDossierNoAccessBlock;
                }
                
                // The branch above guarantees a value, so .Value cannot throw
                // InvalidOperationException at this point.
                return this._initAction.Value;
            }
            // Because the property type is non-nullable, the setter can only store a real enum
            // value. Once this setter or the getter's default has run, the field never returns to
            // null through this property.
            set {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, this getter never writes to its field. An unset perspective stays
        /// null in the object's state while every read reports Default.
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum CurrentPerspective
        {
            get 
            {
                // Example: with initPerspective null, every read returns Default and
                // _enumCurrentPerspective stays null. After CurrentPerspective is assigned, the
                // stored value is returned instead.
                if(this._enumCurrentPerspective == null)
                {
                    return OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum.Default;
                }
                
                return this._enumCurrentPerspective.Value;
            }
            // Assigning Default explicitly reads the same as leaving the field null, but it stores
            // the value, so the field is no longer null.
            set {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Each node property follows this pattern: public virtual read, protected write. Code
        /// outside the hierarchy can reach the node but cannot swap it. A subclass can swap it, but
        /// the setter only stores the field and does not call AddChildNode, unlike the constructor,
        /// which calls it after each assignment.
        /// </summary>
        public virtual StringValueNode OpportunityDossierUniqueIdentifier {
            get {
                // The getter returns the backing field. IsDirty reads the fields directly rather
                // than these virtual properties, so a subclass override that returns some other
                // node does not change what IsDirty checks.
                return _opportunityDossierUniqueIdentifier;
           }
            protected set {
                this._opportunityDossierUniqueIdentifier = value;
           }
        }
        public virtual StringValueNode ContractNoticeUniqueIdentifier {
            get {
                return _contractNoticeUniqueIdentifier;
           }
            protected set {
                this._contractNoticeUniqueIdentifier = value;
           }
        }
        public virtual StringValueNode PPI {
            get {
                return _pPI;
           }
            protected set {
                this._pPI = value;
           }
        }
        public virtual StringValueNode PrevCtxUrl {
            get {
                return _prevCtxUrl;
           }
            protected set {
                this._prevCtxUrl = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode CurrentContractNotice {
            get {
                return _currentContractNotice;
           }
            protected set {
                this._currentContractNotice = value;
           }
        }
        public virtual StringValueNode CurrentDossierUniqueIdentifier {
            get {
                return _currentDossierUniqueIdentifier;
           }
            protected set {
                this._currentDossierUniqueIdentifier = value;
           }
        }
        public virtual StringValueNode CurrentContractNoticeUniqueIdentifier {
            get {
                return _currentContractNoticeUniqueIdentifier;
           }
            protected set {
                this._currentContractNoticeUniqueIdentifier = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep {
            get {
                return _currentStep;
           }
            protected set {
                this._currentStep = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode CurrentDossier {
            get {
                return _currentDossier;
           }
            protected set {
                this._currentDossier = value;
           }
        }
        public virtual StringValueNode BuyerDossierUniqueIdentifier {
            get {
                return _buyerDossierUniqueIdentifier;
           }
            protected set {
                this._buyerDossierUniqueIdentifier = value;
           }
        }
        public virtual StringValueNode SelectedContractNotice {
            get {
                return _selectedContractNotice;
           }
            protected set {
                this._selectedContractNotice = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode CurrentPPI {
            get {
                return _currentPPI;
           }
            protected set {
                this._currentPPI = value;
           }
        }
        public virtual StringValueNode TimeZoneCode {
            get {
                return _timeZoneCode;
           }
            protected set {
                this._timeZoneCode = value;
           }
        }
        public virtual StringValueNode Market {
            get {
                return _market;
           }
            protected set {
                this._market = value;
           }
        }
        public virtual DateTimeValueNode RepliesDueDate {
            get {
                return _repliesDueDate;
           }
            protected set {
                this._repliesDueDate = value;
           }
        }
        public virtual DateTimeValueNode RequestPublishingDate {
            get {
                return _requestPublishingDate;
           }
            protected set {
                this._requestPublishingDate = value;
           }
        }
        public virtual DateTimeValueNode OpeningDate {
            get {
                return _openingDate;
           }
            protected set {
                this._openingDate = value;
           }
        }
        public virtual BooleanValueNode HasNegotiationNotice {
            get {
                return _hasNegotiationNotice;
           }
            protected set {
                this._hasNegotiationNotice = value;
           }
        }
        public virtual BooleanValueNode HasNegotiationAuction {
            get {
                return _hasNegotiationAuction;
           }
            protected set {
                this._hasNegotiationAuction = value;
           }
        }
        public virtual BooleanValueNode IsCreateClarificationAvailable {
            get {
                return _isCreateClarificationAvailable;
           }
            protected set {
                this._isCreateClarificationAvailable = value;
           }
        }
        public virtual BooleanValueNode IsCreateErrorsAndOmissionsAvailable {
            get {
                return _isCreateErrorsAndOmissionsAvailable;
           }
            protected set {
                this._isCreateErrorsAndOmissionsAvailable = value;
           }
        }
        public virtual BooleanValueNode HasAccessToContractNotice {
            get {
                return _hasAccessToContractNotice;
           }
            protected set {
                this._hasAccessToContractNotice = value;
           }
        }
        public virtual DateTimeValueNode ClarificationsDueDate {
            get {
                return _clarificationsDueDate;
           }
            protected set {
                this._clarificationsDueDate = value;
           }
        }
        public virtual DateTimeValueNode ErrorsAndOmissionsDueDate {
            get {
                return _errorsAndOmissionsDueDate;
           }
            protected set {
                this._errorsAndOmissionsDueDate = value;
           }
        }
        public virtual DateTimeValueNode ObjectionsDueDate {
            get {
                return _objectionsDueDate;
           }
            protected set {
                this._objectionsDueDate = value;
           }
        }
        public virtual BooleanValueNode HasAccessToManageTeam {
            get {
                return _hasAccessToManageTeam;
           }
            protected set {
                this._hasAccessToManageTeam = value;
           }
        }
        public virtual BooleanValueNode CanChangeTeam {
            get {
                return _canChangeTeam;
           }
            protected set {
                this._canChangeTeam = value;
           }
        }
        public virtual BooleanValueNode IsDeliveryPanelAvailable {
            get {
                return _isDeliveryPanelAvailable;
           }
            protected set {
                this._isDeliveryPanelAvailable = value;
           }
        }
        public virtual BooleanValueNode IsCreateReplyActionAvailable {
            get {
                return _isCreateReplyActionAvailable;
           }
            protected set {
                this._isCreateReplyActionAvailable = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode OriginatorCompany {
            get {
                return _originatorCompany;
           }
            protected set {
                this._originatorCompany = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode AvailableCompanies {
            get {
                return _availableCompanies;
           }
            protected set {
                this._availableCompanies = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode FilteredCompanies {
            get {
                return _filteredCompanies;
           }
            protected set {
                this._filteredCompanies = value;
           }
        }
        public virtual BooleanValueNode HasOtherReplyManagingAuthorities {
            get {
                return _hasOtherReplyManagingAuthorities;
           }
            protected set {
                this._hasOtherReplyManagingAuthorities = value;
           }
        }
        public virtual StringValueNode BuyerCompanyName {
            get {
                return _buyerCompanyName;
           }
            protected set {
                this._buyerCompanyName = value;
           }
        }
        public virtual BooleanValueNode BuyerCompanyLogo {
            get {
                return _buyerCompanyLogo;
           }
            protected set {
                this._buyerCompanyLogo = value;
           }
        }
        public virtual StringValueNode BuyerCompanyCode {
            get {
                return _buyerCompanyCode;
           }
            protected set {
                this._buyerCompanyCode = value;
           }
        }
        public virtual StringValueNode BusinessOperationName {
            get {
                return _businessOperationName;
           }
            protected set {
                this._businessOperationName = value;
           }
        }
        public virtual StringValueNode OperationAddress {
            get {
                return _operationAddress;
           }
            protected set {
                this._operationAddress = value;
           }
        }
        public virtual StringValueNode OperationCountryCode {
            get {
                return _operationCountryCode;
           }
            protected set {
                this._operationCountryCode = value;
           }
        }
        public virtual StringValueNode MainCategory {
            get {
                return _mainCategory;
           }
            protected set {
                this._mainCategory = value;
           }
        }
        public virtual StringValueNode TaskApprovalModelKey {
            get {
                return _taskApprovalModelKey;
           }
            protected set {
                this._taskApprovalModelKey = value;
           }
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModelValueNode CurrentHorizontalTimeline {
            get {
                return _currentHorizontalTimeline;
           }
            protected set {
                this._currentHorizontalTimeline = value;
           }
        }
        public virtual BooleanValueNode IsFullTimelineAvailable {
            get {
                return _isFullTimelineAvailable;
           }
            protected set {
                this._isFullTimelineAvailable = value;
           }
        }
        public virtual StringValueNode SelectedAmendmentUniqueIdentifier {
            get {
                return _selectedAmendmentUniqueIdentifier;
           }
            protected set {
                this._selectedAmendmentUniqueIdentifier = value;
           }
        }
        public virtual DateTimeValueNode SelectedAmendmentDate {
            get {
                return _selectedAmendmentDate;
           }
            protected set {
                this._selectedAmendmentDate = value;
           }
        }
        /// <summary>
        /// The countdown flag and CountDownDate further down are separate nodes. This class neither
        /// clears the date when the flag is false nor sets the flag from the date.
        /// </summary>
        public virtual BooleanValueNode IsCountdownAvailable {
            get {
                return _isCountdownAvailable;
           }
            protected set {
                this._isCountdownAvailable = value;
           }
        }
        /// <summary>
        /// This flag is independent of InitAction. Nothing in this class sets one from the other,
        /// so the OpportunityDossierNoAccessBlock default of InitAction leaves this node as
        /// constructed.
        /// </summary>
        public virtual BooleanValueNode NoAccessToOpportunityDossier {
            get {
                return _noAccessToOpportunityDossier;
           }
            protected set {
                this._noAccessToOpportunityDossier = value;
           }
        }
        public virtual BooleanValueNode CertificateRequired {
            get {
                return _certificateRequired;
           }
            protected set {
                this._certificateRequired = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskStateValueNodeCollection TaskStates {
            get {
                return _taskStates;
           }
            protected set {
                this._taskStates = value;
           }
        }
        public virtual BooleanValueNode ShowTeamAlert {
            get {
                return _showTeamAlert;
           }
            protected set {
                this._showTeamAlert = value;
           }
        }
        public virtual BooleanValueNode UsingTeams {
            get {
                return _usingTeams;
           }
            protected set {
                this._usingTeams = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams {
            get {
                return _avaiableTeams;
           }
            protected set {
                this._avaiableTeams = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode Users {
            get {
                return _users;
           }
            protected set {
                this._users = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode Companies {
            get {
                return _companies;
           }
            protected set {
                this._companies = value;
           }
        }
        public virtual StringValueNodeCollection CompanyUserCodes {
            get {
                return _companyUserCodes;
           }
            protected set {
                this._companyUserCodes = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs {
            get {
                return _bUs;
           }
            protected set {
                this._bUs = value;
           }
        }
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups {
            get {
                return _avaiableUsersGroups;
           }
            protected set {
                this._avaiableUsersGroups = value;
           }
        }
        public virtual StringValueNode CurrentContextUrl {
            get {
                return _currentContextUrl;
           }
            protected set {
                this._currentContextUrl = value;
           }
        }
        public virtual StringValueNode CurrentCompanyCode {
            get {
                return _currentCompanyCode;
           }
            protected set {
                this._currentCompanyCode = value;
           }
        }
        /// <summary>
        /// Title nodes like this one carry whatever text is written into them. The constructor
        /// supplies no default text, so a title reads as the node's initial content until filled.
        /// </summary>
        public virtual StringValueNode DetailBoxTitle {
            get {
                return _detailBoxTitle;
           }
            protected set {
                this._detailBoxTitle = value;
           }
        }
        public virtual StringValueNode ShowInterestedModalTitle {
            get {
                return _showInterestedModalTitle;
           }
            protected set {
                this._showInterestedModalTitle = value;
           }
        }
        public virtual StringValueNode RequestAmendmentModalTitle {
            get {
                return _requestAmendmentModalTitle;
           }
            protected set {
                this._requestAmendmentModalTitle = value;
           }
        }
        public virtual BooleanValueNode IsRegisterToReplyAvailable {
            get {
                return _isRegisterToReplyAvailable;
           }
            protected set {
                this._isRegisterToReplyAvailable = value;
           }
        }
        public virtual StringValueNode InterestedStateLabelTitle {
            get {
                return _interestedStateLabelTitle;
           }
            protected set {
                this._interestedStateLabelTitle = value;
           }
        }
        public virtual BooleanValueNode LimitRepliesToSmallCompanies {
            get {
                return _limitRepliesToSmallCompanies;
           }
            protected set {
                this._limitRepliesToSmallCompanies = value;
           }
        }
        public virtual BooleanValueNode IsSmallCompany {
            get {
                return _isSmallCompany;
           }
            protected set {
                this._isSmallCompany = value;
           }
        }
        public virtual StringValueNode LimitRepliesToSmallCompaniesAltText {
            get {
                return _limitRepliesToSmallCompaniesAltText;
           }
            protected set {
                this._limitRepliesToSmallCompaniesAltText = value;
           }
        }
        public virtual BooleanValueNode BuyAccessToOpportunity {
            get {
                return _buyAccessToOpportunity;
           }
            protected set {
                this._buyAccessToOpportunity = value;
           }
        }
        public virtual Int32ValueNode OpportunityAvailablePoints {
            get {
                return _opportunityAvailablePoints;
           }
            protected set {
                this._opportunityAvailablePoints = value;
           }
        }
        public virtual Int32ValueNode OpportunityPointPerUse {
            get {
                return _opportunityPointPerUse;
           }
            protected set {
                this._opportunityPointPerUse = value;
           }
        }
        public virtual BooleanValueNode CanOnlyReadContractNotice {
            get {
                return _canOnlyReadContractNotice;
           }
            protected set {
                this._canOnlyReadContractNotice = value;
           }
        }
        public virtual DateTimeValueNode CountDownDate {
            get {
                return _countDownDate;
           }
            protected set {
                this._countDownDate = value;
           }
        }
        public virtual BooleanValueNode IsEAuctionInvitationsWidgetAvailable {
            get {
                return _isEAuctionInvitationsWidgetAvailable;
           }
            protected set {
                this._isEAuctionInvitationsWidgetAvailable = value;
           }
        }
        /// <summary>
        /// This class only stores the flag and performs no encryption itself.
        /// </summary>
        public virtual BooleanValueNode EncryptUploadedFiles {
            get {
                return _encryptUploadedFiles;
           }
            protected set {
                this._encryptUploadedFiles = value;
           }
        }
        /// <summary>
        /// Separate from IsCreateReplyActionAvailable and IsRegisterToReplyAvailable. None of these
        /// reply-related flags is computed from another in this class.
        /// </summary>
        public virtual BooleanValueNode AllowCreateReply {
            get {
                return _allowCreateReply;
           }
            protected set {
                this._allowCreateReply = value;
           }
        }
        public virtual BooleanValueNode ReportsBySupplier {
            get {
                return _reportsBySupplier;
           }
            protected set {
                this._reportsBySupplier = value;
           }
        }
        public virtual StringValueNode RepliesWidgetModelKey {
            get {
                return _repliesWidgetModelKey;
           }
            protected set {
                this._repliesWidgetModelKey = value;
           }
        }
        public virtual StringValueNode MyBudgetsWidgetModelKey {
            get {
                return _myBudgetsWidgetModelKey;
           }
            protected set {
                this._myBudgetsWidgetModelKey = value;
           }
        }
        public virtual StringValueNode WidgetAuctionModelKey {
            get {
                return _widgetAuctionModelKey;
           }
            protected set {
                this._widgetAuctionModelKey = value;
           }
        }
        /// <summary>
        /// This is the last property in declaration order. A new node needs four matching parts: a
        /// field, a property, a construct-and-AddChildNode pair in the constructor, and a term in
        /// IsDirty. Without the IsDirty term, changes to it will not surface there.
        /// </summary>
        public virtual StringValueNode ContractsDivWidgetModelKey {
            get {
                return _contractsDivWidgetModelKey;
           }
            protected set {
                this._contractsDivWidgetModelKey = value;
           }
        }
        #endregion
        #region Dirty State Logic
        /**
        *	Covers dirty state logic for this whole class
        */
        public override bool IsDirty {
            // The || chain short-circuits left to right, with base.IsDirty checked first.
            // Evaluation stops at the first dirty node, so term order affects only how many nodes
            // are visited, never the result. Example: if only _pPI is dirty, base, the two
            // identifier nodes and _pPI are read and the rest are skipped. InitAction and
            // CurrentPerspective are plain fields, not nodes, and are not among these terms.
            get {
                // With base.IsDirty false and every node clean, all terms are evaluated and the
                // result is false; a single dirty node anywhere is enough for true.
                return base.IsDirty ||
                this._opportunityDossierUniqueIdentifier.IsDirty ||
                this._contractNoticeUniqueIdentifier.IsDirty ||
                this._pPI.IsDirty ||
                this._prevCtxUrl.IsDirty ||
                this._currentContractNotice.IsDirty ||
                this._currentDossierUniqueIdentifier.IsDirty ||
                this._currentContractNoticeUniqueIdentifier.IsDirty ||
                this._currentStep.IsDirty ||
                this._currentDossier.IsDirty ||
                this._buyerDossierUniqueIdentifier.IsDirty ||
                this._selectedContractNotice.IsDirty ||
                this._currentPPI.IsDirty ||
                this._timeZoneCode.IsDirty ||
                this._market.IsDirty ||
                this._repliesDueDate.IsDirty ||
                this._requestPublishingDate.IsDirty ||
                this._openingDate.IsDirty ||
                this._hasNegotiationNotice.IsDirty ||
                this._hasNegotiationAuction.IsDirty ||
                this._isCreateClarificationAvailable.IsDirty ||
                this._isCreateErrorsAndOmissionsAvailable.IsDirty ||
                this._hasAccessToContractNotice.IsDirty ||
                this._clarificationsDueDate.IsDirty ||
                this._errorsAndOmissionsDueDate.IsDirty ||
                this._objectionsDueDate.IsDirty ||
                this._hasAccessToManageTeam.IsDirty ||
                this._canChangeTeam.IsDirty ||
                this._isDeliveryPanelAvailable.IsDirty ||
                this._isCreateReplyActionAvailable.IsDirty ||
                this._originatorCompany.IsDirty ||
                this._availableCompanies.IsDirty ||
                this._filteredCompanies.IsDirty ||
                this._hasOtherReplyManagingAuthorities.IsDirty ||
                this._buyerCompanyName.IsDirty ||
                this._buyerCompanyLogo.IsDirty ||
                this._buyerCompanyCode.IsDirty ||
                this._businessOperationName.IsDirty ||
                this._operationAddress.IsDirty ||
                this._operationCountryCode.IsDirty ||
                this._mainCategory.IsDirty ||
                this._taskApprovalModelKey.IsDirty ||
                this._currentHorizontalTimeline.IsDirty ||
                this._isFullTimelineAvailable.IsDirty ||
                this._selectedAmendmentUniqueIdentifier.IsDirty ||
                this._selectedAmendmentDate.IsDirty ||
                this._isCountdownAvailable.IsDirty ||
                this._noAccessToOpportunityDossier.IsDirty ||
                this._certificateRequired.IsDirty ||
                this._taskStates.IsDirty ||
                this._showTeamAlert.IsDirty ||
                this._usingTeams.IsDirty ||
                this._avaiableTeams.IsDirty ||
                this._users.IsDirty ||
                this._companies.IsDirty ||
                this._companyUserCodes.IsDirty ||
                this._bUs.IsDirty ||
                this._avaiableUsersGroups.IsDirty ||
                this._currentContextUrl.IsDirty ||
                this._currentCompanyCode.IsDirty ||
                this._detailBoxTitle.IsDirty ||
                this._showInterestedModalTitle.IsDirty ||
                this._requestAmendmentModalTitle.IsDirty ||
                this._isRegisterToReplyAvailable.IsDirty ||
                this._interestedStateLabelTitle.IsDirty ||
                this._limitRepliesToSmallCompanies.IsDirty ||
                this._isSmallCompany.IsDirty ||
                this._limitRepliesToSmallCompaniesAltText.IsDirty ||
                this._buyAccessToOpportunity.IsDirty ||
                this._opportunityAvailablePoints.IsDirty ||
                this._opportunityPointPerUse.IsDirty ||
                this._canOnlyReadContractNotice.IsDirty ||
                this._countDownDate.IsDirty ||
                this._isEAuctionInvitationsWidgetAvailable.IsDirty ||
                this._encryptUploadedFiles.IsDirty ||
                this._allowCreateReply.IsDirty ||
                this._reportsBySupplier.IsDirty ||
                this._repliesWidgetModelKey.IsDirty ||
                this._myBudgetsWidgetModelKey.IsDirty ||
                this._widgetAuctionModelKey.IsDirty ||
                this._contractsDivWidgetModelKey.IsDirty;
            }
        }
        #endregion
        /// <summary>
        /// Both arguments may be null. A null initAction becomes OpportunityDossierNoAccessBlock on
        /// the first InitAction read, and a null initPerspective makes CurrentPerspective report
        /// Default. The class is abstract, so this constructor runs only as part of a subclass
        /// constructor, and always before that subclass's own constructor body.
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsModelGenerated (OpportunityWorkAreaSpecificAreaGridsInitActionEnum? initAction, OpportunityWorkAreaSpecificAreaGridsPerspectiveEnum? initPerspective)
        {
            // The arguments are assigned to the fields directly rather than through the
            // properties, whose setters take non-nullable values. A null argument therefore stays
            // null here instead of being defaulted.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier's Name is the same fixed string for every instance and every
            // subclass, while Owner points at this particular instance. NodeId is in place before
            // any child node is added.
            NodeIdentifier id = new NodeIdentifier();
            id.Name = "OpportunityWorkAreaSpecificAreaGridsModel";
            id.Owner = this;
            this.NodeId = id;
            //init child models
            OpportunityDossierUniqueIdentifier  = new StringValueNode();
            // Each child is created through the virtual setter and registered through the virtual
            // getter. If a subclass overrides them, its override runs now, before the subclass
            // constructor body, so it cannot rely on fields that body sets.
            this.AddChildNode(OpportunityDossierUniqueIdentifier);
            // Every node is built with its parameterless constructor, and no value is written into
            // any of them here. The model starts with whatever each node type holds by default
            // until it is filled after construction.
            ContractNoticeUniqueIdentifier  = new StringValueNode();
            // Children are registered in field declaration order, which is also the order IsDirty
            // checks them. Keeping the field list, this list and the IsDirty chain aligned makes
            // an omitted node easy to spot.
            this.AddChildNode(ContractNoticeUniqueIdentifier);
            PPI  = new StringValueNode();
            this.AddChildNode(PPI);
            PrevCtxUrl  = new StringValueNode();
            this.AddChildNode(PrevCtxUrl);
            CurrentContractNotice  = new AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModelValueNode();
            this.AddChildNode(CurrentContractNotice);
            CurrentDossierUniqueIdentifier  = new StringValueNode();
            this.AddChildNode(CurrentDossierUniqueIdentifier);
            CurrentContractNoticeUniqueIdentifier  = new StringValueNode();
            this.AddChildNode(CurrentContractNoticeUniqueIdentifier);
            CurrentStep  = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            CurrentDossier  = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModelValueNode();
            this.AddChildNode(CurrentDossier);
            BuyerDossierUniqueIdentifier  = new StringValueNode();
            this.AddChildNode(BuyerDossierUniqueIdentifier);
            SelectedContractNotice  = new StringValueNode();
            this.AddChildNode(SelectedContractNotice);
            CurrentPPI  = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(CurrentPPI);
            TimeZoneCode  = new StringValueNode();
            this.AddChildNode(TimeZoneCode);
            Market  = new StringValueNode();
            this.AddChildNode(Market);
            RepliesDueDate  = new DateTimeValueNode();
            this.AddChildNode(RepliesDueDate);
            RequestPublishingDate  = new DateTimeValueNode();
            this.AddChildNode(RequestPublishingDate);
            OpeningDate  = new DateTimeValueNode();
            this.AddChildNode(OpeningDate);
            HasNegotiationNotice  = new BooleanValueNode();
            this.AddChildNode(HasNegotiationNotice);
            HasNegotiationAuction  = new BooleanValueNode();
            this.AddChildNode(HasNegotiationAuction);
            IsCreateClarificationAvailable  = new BooleanValueNode();
            this.AddChildNode(IsCreateClarificationAvailable);
            IsCreateErrorsAndOmissionsAvailable  = new BooleanValueNode();
            this.AddChildNode(IsCreateErrorsAndOmissionsAvailable);
            HasAccessToContractNotice  = new BooleanValueNode();
            this.AddChildNode(HasAccessToContractNotice);
            ClarificationsDueDate  = new DateTimeValueNode();
            this.AddChildNode(ClarificationsDueDate);
            ErrorsAndOmissionsDueDate  = new DateTimeValueNode();
            this.AddChildNode(ErrorsAndOmissionsDueDate);
            ObjectionsDueDate  = new DateTimeValueNode();
            this.AddChildNode(ObjectionsDueDate);
            HasAccessToManageTeam  = new BooleanValueNode();
            this.AddChildNode(HasAccessToManageTeam);
            CanChangeTeam  = new BooleanValueNode();
            this.AddChildNode(CanChangeTeam);
            IsDeliveryPanelAvailable  = new BooleanValueNode();
            this.AddChildNode(IsDeliveryPanelAvailable);
            IsCreateReplyActionAvailable  = new BooleanValueNode();
            this.AddChildNode(IsCreateReplyActionAvailable);
            OriginatorCompany  = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode();
            this.AddChildNode(OriginatorCompany);
            AvailableCompanies  = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(AvailableCompanies);
            FilteredCompanies  = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(FilteredCompanies);
            HasOtherReplyManagingAuthorities  = new BooleanValueNode();
            this.AddChildNode(HasOtherReplyManagingAuthorities);
            BuyerCompanyName  = new StringValueNode();
            this.AddChildNode(BuyerCompanyName);
            BuyerCompanyLogo  = new BooleanValueNode();
            this.AddChildNode(BuyerCompanyLogo);
            BuyerCompanyCode  = new StringValueNode();
            this.AddChildNode(BuyerCompanyCode);
            BusinessOperationName  = new StringValueNode();
            this.AddChildNode(BusinessOperationName);
            OperationAddress  = new StringValueNode();
            this.AddChildNode(OperationAddress);
            OperationCountryCode  = new StringValueNode();
            this.AddChildNode(OperationCountryCode);
            MainCategory  = new StringValueNode();
            this.AddChildNode(MainCategory);
            TaskApprovalModelKey  = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            CurrentHorizontalTimeline  = new Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModelValueNode();
            this.AddChildNode(CurrentHorizontalTimeline);
            IsFullTimelineAvailable  = new BooleanValueNode();
            this.AddChildNode(IsFullTimelineAvailable);
            SelectedAmendmentUniqueIdentifier  = new StringValueNode();
            this.AddChildNode(SelectedAmendmentUniqueIdentifier);
            SelectedAmendmentDate  = new DateTimeValueNode();
            this.AddChildNode(SelectedAmendmentDate);
            IsCountdownAvailable  = new BooleanValueNode();
            this.AddChildNode(IsCountdownAvailable);
            NoAccessToOpportunityDossier  = new BooleanValueNode();
            this.AddChildNode(NoAccessToOpportunityDossier);
            CertificateRequired  = new BooleanValueNode();
            this.AddChildNode(CertificateRequired);
            TaskStates  = new AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskStateValueNodeCollection();
            this.AddChildNode(TaskStates);
            ShowTeamAlert  = new BooleanValueNode();
            this.AddChildNode(ShowTeamAlert);
            UsingTeams  = new BooleanValueNode();
            this.AddChildNode(UsingTeams);
            AvaiableTeams  = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableTeams);
            Users  = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode();
            this.AddChildNode(Users);
            Companies  = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(Companies);
            CompanyUserCodes  = new StringValueNodeCollection();
            this.AddChildNode(CompanyUserCodes);
            BUs  = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(BUs);
            AvaiableUsersGroups  = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableUsersGroups);
            CurrentContextUrl  = new StringValueNode();
            this.AddChildNode(CurrentContextUrl);
            CurrentCompanyCode  = new StringValueNode();
            this.AddChildNode(CurrentCompanyCode);
            DetailBoxTitle  = new StringValueNode();
            this.AddChildNode(DetailBoxTitle);
            ShowInterestedModalTitle  = new StringValueNode();
            this.AddChildNode(ShowInterestedModalTitle);
            RequestAmendmentModalTitle  = new StringValueNode();
            this.AddChildNode(RequestAmendmentModalTitle);
            IsRegisterToReplyAvailable  = new BooleanValueNode();
            this.AddChildNode(IsRegisterToReplyAvailable);
            InterestedStateLabelTitle  = new StringValueNode();
            this.AddChildNode(InterestedStateLabelTitle);
            LimitRepliesToSmallCompanies  = new BooleanValueNode();
            this.AddChildNode(LimitRepliesToSmallCompanies);
            IsSmallCompany  = new BooleanValueNode();
            this.AddChildNode(IsSmallCompany);
            LimitRepliesToSmallCompaniesAltText  = new StringValueNode();
            this.AddChildNode(LimitRepliesToSmallCompaniesAltText);
            BuyAccessToOpportunity  = new BooleanValueNode();
            this.AddChildNode(BuyAccessToOpportunity);
            OpportunityAvailablePoints  = new Int32ValueNode();
            this.AddChildNode(OpportunityAvailablePoints);
            OpportunityPointPerUse  = new Int32ValueNode();
            this.AddChildNode(OpportunityPointPerUse);
            CanOnlyReadContractNotice  = new BooleanValueNode();
            this.AddChildNode(CanOnlyReadContractNotice);
            CountDownDate  = new DateTimeValueNode();
            this.AddChildNode(CountDownDate);
            IsEAuctionInvitationsWidgetAvailable  = new BooleanValueNode();
            this.AddChildNode(IsEAuctionInvitationsWidgetAvailable);
            EncryptUploadedFiles  = new BooleanValueNode();
            this.AddChildNode(EncryptUploadedFiles);
            AllowCreateReply  = new BooleanValueNode();
            this.AddChildNode(AllowCreateReply);
            ReportsBySupplier  = new BooleanValueNode();
            this.AddChildNode(ReportsBySupplier);
            RepliesWidgetModelKey  = new StringValueNode();
            this.AddChildNode(RepliesWidgetModelKey);
            MyBudgetsWidgetModelKey  = new StringValueNode();
            this.AddChildNode(MyBudgetsWidgetModelKey);
            WidgetAuctionModelKey  = new StringValueNode();
            this.AddChildNode(WidgetAuctionModelKey);
            // This is the last node pair. Right after it, the constructor creates a new
            // OpportunityWorkAreaSpecificAreaGridsModelValidator, so each instance gets its own
            // validator object, attached only once every child node has been registered. A new
            // child node belongs before that assignment.
            ContractsDivWidgetModelKey  = new StringValueNode();
            this.AddChildNode(ContractsDivWidgetModelKey);
            //and finally set the validator
            this.Validator = new OpportunityWorkAreaSpecificAreaGridsModelValidator();
        }
    }
}
