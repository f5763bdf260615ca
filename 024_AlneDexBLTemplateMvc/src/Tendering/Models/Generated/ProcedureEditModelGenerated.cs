using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Generated skeleton code with the models properties' definitions. Do not modify this code, any alteration in this file will be lost on next build.
	/// If you need to further alter this files contents (like inserting more properties, methods, etc) use it's non-Generated counterpart.
	/// All the modifications required can be made on the appropriate partial class, inside Tendering/Models/ProcedureEditModel.cs
	/// </summary>    
	public abstract partial class ProcedureEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {

        /// <summary>
        /// Action to perform when ProcedureEdit is loaded
        /// </summary>
        public ProcedureEditInitActionEnum InitAction { 
            // The first read stores Update in the backing field, so later reads keep returning
            // Update even if the default elsewhere changes; assigning a value at any time replaces
            // it.
            get {
                if (!_initAction.HasValue) _initAction = ProcedureEditInitActionEnum.Update;
                return _initAction.Value; 
            }
            // Any value assigned here wins over the Update default, including one set before the
            // first read.
            set { _initAction = value; }
        }
        /// <summary>
        /// Current perspective used when loading ProcedureEdit
        /// </summary>
        public ProcedureEditPerspectiveEnum CurrentPerspective { 
            get {
                // Unlike InitAction, a missing value is not stored: Default is returned on each
                // read and the backing field stays null until a value is assigned.
                if (_enumCurrentPerspective == null)
                    return ProcedureEditPerspectiveEnum.Default;
				// Reached only when a perspective was assigned, so the stored value is returned as
				// it stands.
				return _enumCurrentPerspective.Value; 
            }
            // Assigning stores the value; the field can only be null again if the backing field
            // itself is reset.
            set { _enumCurrentPerspective = value; }
        }
        /// <summary>
        /// Current perspective used when loading ProcedureEdit
        /// </summary>
        public ProcedureEditProcedureAddEditLotPerspectiveEnum CurrentPerspective_ProcedureAddEditLot { 
            get {
                // Same rule as CurrentPerspective, but for the lot add/edit view: with no value
                // assigned, Default is returned and nothing is stored.
                if (_enumCurrentPerspective_ProcedureAddEditLot == null)
                    return ProcedureEditProcedureAddEditLotPerspectiveEnum.Default;
				// Reached only when a lot perspective was assigned.
				return _enumCurrentPerspective_ProcedureAddEditLot.Value; 
            }
            // Setting this perspective leaves CurrentPerspective and the dossier perspective
            // unchanged; each view keeps its own value.
            set { _enumCurrentPerspective_ProcedureAddEditLot = value; }
        }
        /// <summary>
        /// Current perspective used when loading ProcedureEdit
        /// </summary>
        public ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum CurrentPerspective_EditBuyerDossierForProcedureEdit { 
            get {
                // Same rule as the other perspectives, for the buyer dossier edit view: Default on
                // every read until a value is assigned.
                if (_enumCurrentPerspective_EditBuyerDossierForProcedureEdit == null)
                    return ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.Default;
				// Reached only when a dossier perspective was assigned.
				return _enumCurrentPerspective_EditBuyerDossierForProcedureEdit.Value; 
            }
            // Independent of the other two perspective values.
            set { _enumCurrentPerspective_EditBuyerDossierForProcedureEdit = value; }
        }
   

        /// <summary>
        /// Contains a text used to notify the user that a procedure has been sent to contracting authority.
        /// </summary>
        public virtual StringValueNode TempDispatchText { get { return _tempDispatchText; } protected set { _tempDispatchText = value; } }
        /// <summary>
        /// The Step of EProfile where doc type to be remove was defined.
        /// </summary>
        public virtual StringValueNode DocType2DefineEntryStep { get { return _docType2DefineEntryStep; } protected set { _docType2DefineEntryStep = value; } }
        /// <summary>
        /// Unique identifier of the approval workflow configured for the current document.
        /// </summary>
        public virtual StringValueNode TaskApprovalModelKey { get { return _taskApprovalModelKey; } protected set { _taskApprovalModelKey = value; } }
        /// <summary>
        /// The (approved) users owned by the selected company.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode Users { get { return _users; } protected set { _users = value; } }
        /// <summary>
        /// The cpv code of the procedure/authority company
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode Companies { get { return _companies; } protected set { _companies = value; } }
        /// <summary>
        /// The usercode list of the selected company 
        /// </summary>
        public virtual StringValueNodeCollection CompanyUserCodes { get { return _companyUserCodes; } protected set { _companyUserCodes = value; } }
        /// <summary>
        /// Business units of a company, held as the query result set rather than as references.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs { get { return _bUs; } protected set { _bUs = value; } }
        /// <summary>
        /// Model to store avaiable users groups from database and to choose a existing group from the list
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups { get { return _avaiableUsersGroups; } protected set { _avaiableUsersGroups = value; } }
        /// <summary>
        /// Used to display alert message about team change during procedure definition.
        ///  #segment: CAFRxTeam
        /// </summary>
        public virtual BooleanValueNode ShowTeamAlert { get { return _showTeamAlert; } protected set { _showTeamAlert = value; } }
        /// <summary>
        /// Property to identify if team has a workflow
        /// </summary>
        public virtual BooleanValueNode TeamHasWorkflow { get { return _teamHasWorkflow; } protected set { _teamHasWorkflow = value; } }
        /// <summary>
        /// Holds the label for the next action button, if a workflow is being used.
        /// </summary>
        public virtual StringValueNode NextActionLabelWithWorkflow { get { return _nextActionLabelWithWorkflow; } protected set { _nextActionLabelWithWorkflow = value; } }
        /// <summary>
        /// Holds the label for the next action button, if a workflow is not being used.
        /// </summary>
        public virtual StringValueNode NextActionLabelWithoutWorkflow { get { return _nextActionLabelWithoutWorkflow; } protected set { _nextActionLabelWithoutWorkflow = value; } }
        /// <summary>
        /// Indicates if the user has ownership of all tasks of its configured workflow.
        /// </summary>
        public virtual BooleanValueNode TaskOwnersValidation { get { return _taskOwnersValidation; } protected set { _taskOwnersValidation = value; } }
        /// <summary>
        /// Used to store the identifier of the approval workflow used for validation message.
        ///  #segment: CAFRxTeam
        /// </summary>
        public virtual StringValueNode ApprovalWorkflowUniqueIdentifier { get { return _approvalWorkflowUniqueIdentifier; } protected set { _approvalWorkflowUniqueIdentifier = value; } }
        /// <summary>
        /// Hook identifier,  #transient
        /// </summary>
        public virtual StringValueNode ProcedureHookName { get { return _procedureHookName; } protected set { _procedureHookName = value; } }
        /// <summary>
        /// Stores the type of EProcMetamodelClass to be uploaded.
        ///  #segment: CAFRXT
        /// </summary>
        public virtual StringValueNode DocumentType { get { return _documentType; } protected set { _documentType = value; } }
        /// <summary>
        ///  #segment: ProcedureDocuments
        /// </summary>
        public virtual Int64ValueNode PPIId { get { return _pPIId; } protected set { _pPIId = value; } }
        /// <summary>
        /// The dossier being created or edited; CurrentDossierStep holds the metadata of its
        /// current step.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode CurrentDossier { get { return _currentDossier; } protected set { _currentDossier = value; } }
        /// <summary>
        /// Current step metadata
        ///  #transient
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentDossierStep { get { return _currentDossierStep; } protected set { _currentDossierStep = value; } }
        /// <summary>
        /// Name of a document, kept as text beside the dossier.
        /// </summary>
        public virtual StringValueNode DocumentName { get { return _documentName; } protected set { _documentName = value; } }
        /// <summary>
        /// Version of the procedure profile, paired with ProcedureProfileName below.
        /// </summary>
        public virtual Int32ValueNode ProcedureProfileVersion { get { return _procedureProfileVersion; } protected set { _procedureProfileVersion = value; } }
        /// <summary>
        /// Profile name; together with ProcedureProfileVersion it names one profile version.
        /// </summary>
        public virtual StringValueNode ProcedureProfileName { get { return _procedureProfileName; } protected set { _procedureProfileName = value; } }
        /// <summary>
        /// Selected legal framework, chosen from the LegalFrameworks list.
        /// </summary>
        public virtual StringValueNode LegalFrameWork { get { return _legalFrameWork; } protected set { _legalFrameWork = value; } }
        /// <summary>
        /// Selected specific legal framework, chosen from the SpecificLegalFrameworks list.
        /// </summary>
        public virtual StringValueNode SpecificLegalFrameWork { get { return _specificLegalFrameWork; } protected set { _specificLegalFrameWork = value; } }
        /// <summary>
        /// PPI path
        /// </summary>
        public virtual StringValueNode CurrentPPI { get { return _currentPPI; } protected set { _currentPPI = value; } }
        /// <summary>
        /// Dossier internal comments
        /// </summary>
        public virtual StringValueNode InternalComments { get { return _internalComments; } protected set { _internalComments = value; } }
        /// <summary>
        /// Dossier external comments
        /// </summary>
        public virtual StringValueNode ExternalComments { get { return _externalComments; } protected set { _externalComments = value; } }
        /// <summary>
        /// Found operations from a global search
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode FoundBusinessOperations { get { return _foundBusinessOperations; } protected set { _foundBusinessOperations = value; } }
        /// <summary>
        /// Search parameters for the business operation search whose results go into
        /// FoundBusinessOperations.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModelValueNode OperationSearchCriteria { get { return _operationSearchCriteria; } protected set { _operationSearchCriteria = value; } }
        /// <summary>
        /// Business operation name
        /// </summary>
        public virtual StringValueNode BusinessOperationName { get { return _businessOperationName; } protected set { _businessOperationName = value; } }
        /// <summary>
        /// Business operation location name
        /// </summary>
        public virtual StringValueNode BusinessOperationLocationUniqueIdentifier { get { return _businessOperationLocationUniqueIdentifier; } protected set { _businessOperationLocationUniqueIdentifier = value; } }
        /// <summary>
        /// Start of the shown window of found business operations; read together with
        /// BusinessOperationEndIndex and BusinessOperationPageNumber.
        /// </summary>
        public virtual Int32ValueNode BusinessOperationStartIndex { get { return _businessOperationStartIndex; } protected set { _businessOperationStartIndex = value; } }
        /// <summary>
        /// End of the shown window of found business operations.
        /// </summary>
        public virtual Int32ValueNode BusinessOperationEndIndex { get { return _businessOperationEndIndex; } protected set { _businessOperationEndIndex = value; } }
        /// <summary>
        /// Page number of the business operation results.
        /// </summary>
        public virtual Int32ValueNode BusinessOperationPageNumber { get { return _businessOperationPageNumber; } protected set { _businessOperationPageNumber = value; } }
        /// <summary>
        /// Business Operation original count per category
        /// </summary>
        public virtual Int64ValueNode BusinessOperationOriginal { get { return _businessOperationOriginal; } protected set { _businessOperationOriginal = value; } }
        /// <summary>
        /// Business Operation original name per category
        /// </summary>
        public virtual StringValueNode BusinessOperationNameOriginal { get { return _businessOperationNameOriginal; } protected set { _businessOperationNameOriginal = value; } }
        /// <summary>
        /// Found dossier provenient from the global provider
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode FoundDossiers { get { return _foundDossiers; } protected set { _foundDossiers = value; } }
        /// <summary>
        /// Eprocurement profile unique name
        /// </summary>
        public virtual StringValueNode EProcurementProfile { get { return _eProcurementProfile; } protected set { _eProcurementProfile = value; } }
        /// <summary>
        /// RelatedDossierName
        /// </summary>
        public virtual StringValueNode RelatedDossierName { get { return _relatedDossierName; } protected set { _relatedDossierName = value; } }
        /// <summary>
        /// Unique identifier of a related dossier, beside RelatedDossierName.
        /// </summary>
        public virtual StringValueNode RelatedDossierUID { get { return _relatedDossierUID; } protected set { _relatedDossierUID = value; } }
        /// <summary>
        /// Related dossiers already chosen for this procedure.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNodeCollectionValueNode SelectedRelatedDossiers { get { return _selectedRelatedDossiers; } protected set { _selectedRelatedDossiers = value; } }
        /// <summary>
        /// Ids of dossiers to be added as related dossiers; a collection, so several can be added
        /// at once.
        /// </summary>
        public virtual Int64ValueNodeCollection DossiersIdsToAdd { get { return _dossiersIdsToAdd; } protected set { _dossiersIdsToAdd = value; } }
        /// <summary>
        /// Search parameters for the related dossier search whose results go into FoundDossiers.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModelValueNode DossierSearchCriteria { get { return _dossierSearchCriteria; } protected set { _dossierSearchCriteria = value; } }
        /// <summary>
        /// Start of the shown window of found related dossiers.
        /// </summary>
        public virtual Int32ValueNode RelatedDossierStartIndex { get { return _relatedDossierStartIndex; } protected set { _relatedDossierStartIndex = value; } }
        /// <summary>
        /// End of the shown window of found related dossiers.
        /// </summary>
        public virtual Int32ValueNode RelatedDossierEndIndex { get { return _relatedDossierEndIndex; } protected set { _relatedDossierEndIndex = value; } }
        /// <summary>
        /// Page number of the buyer dossier results.
        /// </summary>
        public virtual Int32ValueNode BuyerDossierPageNumber { get { return _buyerDossierPageNumber; } protected set { _buyerDossierPageNumber = value; } }
        /// <summary>
        /// Dossier state kept as a whole number.
        /// </summary>
        public virtual Int32ValueNode BuyerDossierState { get { return _buyerDossierState; } protected set { _buyerDossierState = value; } }
        /// <summary>
        /// Indicates wether the team can be changed
        /// </summary>
        public virtual BooleanValueNode CanChangeTeam { get { return _canChangeTeam; } protected set { _canChangeTeam = value; } }
        /// <summary>
        /// Company reference used as a source of settings, separate from the Companies list.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode CompanyRefSettings { get { return _companyRefSettings; } protected set { _companyRefSettings = value; } }
        /// <summary>
        /// Models that store all the available teams
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode AvailableTeams { get { return _availableTeams; } protected set { _availableTeams = value; } }
        /// <summary>
        /// Whether teams are in use; read with AvailableTeams and DossierTeam.
        /// </summary>
        public virtual BooleanValueNode UsingTeams { get { return _usingTeams; } protected set { _usingTeams = value; } }
        /// <summary>
        /// Indicates if user has permission to manage team details
        /// </summary>
        public virtual BooleanValueNode HasAccessToManageTeam { get { return _hasAccessToManageTeam; } protected set { _hasAccessToManageTeam = value; } }
        /// <summary>
        /// Holds the original procedure team id to compare if it's changed
        /// </summary>
        public virtual Int64ValueNode OriginalProcTeamId { get { return _originalProcTeamId; } protected set { _originalProcTeamId = value; } }
        /// <summary>
        /// Ids of hooks not to show.
        /// </summary>
        public virtual Int64ValueNodeCollection HooksToHide { get { return _hooksToHide; } protected set { _hooksToHide = value; } }
        /// <summary>
        /// Flag to refresh the hooks.
        /// </summary>
        public virtual BooleanValueNode RefreshHooks { get { return _refreshHooks; } protected set { _refreshHooks = value; } }
        /// <summary>
        /// Indicates that the model changed, so save should be enabled
        /// </summary>
        public virtual BooleanValueNode DismissHooks { get { return _dismissHooks; } protected set { _dismissHooks = value; } }
        /// <summary>
        /// Indicates that the proc team tab is editable and that user can change proc team - used for migrated procedures
        /// </summary>
        public virtual BooleanValueNode IsTeamEditable { get { return _isTeamEditable; } protected set { _isTeamEditable = value; } }
        /// <summary>
        /// determines if proc team validation should be performed, added because of migration
        /// </summary>
        public virtual BooleanValueNode ValidateProcedureTeam { get { return _validateProcedureTeam; } protected set { _validateProcedureTeam = value; } }
        /// <summary>
        /// changes the state postback - beterr sent to plat
        /// </summary>
        public virtual StringValueNode ChangeDocStatePostbackArguments { get { return _changeDocStatePostbackArguments; } protected set { _changeDocStatePostbackArguments = value; } }
        /// <summary>
        /// Callback page for buyer task alert
        /// </summary>
        public virtual StringValueNode ProcedureTeamTaskAlertsCallbackAction { get { return _procedureTeamTaskAlertsCallbackAction; } protected set { _procedureTeamTaskAlertsCallbackAction = value; } }
        /// <summary>
        /// The team attached to the dossier; OriginalProcTeamId holds the id it started with, so a
        /// change can be found.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode DossierTeam { get { return _dossierTeam; } protected set { _dossierTeam = value; } }
        /// <summary>
        /// legal frameworks
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNodeCollectionValueNode LegalFrameworks { get { return _legalFrameworks; } protected set { _legalFrameworks = value; } }
        /// <summary>
        /// specific_legal_frameworks
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkItemModelValueNodeCollectionValueNode SpecificLegalFrameworks { get { return _specificLegalFrameworks; } protected set { _specificLegalFrameworks = value; } }
        /// <summary>
        /// Operation type filters that may be applied.
        /// </summary>
        public virtual StringValueNodeCollection AllowedOperationTypeFilters { get { return _allowedOperationTypeFilters; } protected set { _allowedOperationTypeFilters = value; } }
        /// <summary>
        /// List with accepted duration types - taken from ref model
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.DurationTypeLovValueNodeCollection DurationTypes { get { return _durationTypes; } protected set { _durationTypes = value; } }
        /// <summary>
        /// List with procedure purposes - taken from ref model
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedurePurposeValueNodeCollection ProcedurePurposes { get { return _procedurePurposes; } protected set { _procedurePurposes = value; } }
        /// <summary>
        /// List with contract scopes - taken from ref model
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ContractScopeValueNodeCollection ContractScopes { get { return _contractScopes; } protected set { _contractScopes = value; } }
        /// <summary>
        /// List with contract priorities - taken from ref model
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ContractPriorityValueNodeCollection ContractPriorities { get { return _contractPriorities; } protected set { _contractPriorities = value; } }
        /// <summary>
        /// list with accepted currencies
        /// </summary>
        public virtual StringValueNodeCollection AllowedCurrencies { get { return _allowedCurrencies; } protected set { _allowedCurrencies = value; } }
        /// <summary>
        /// Migration options
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.DossierMigrationOptionModelValueNodeCollectionValueNode MigrationOptions { get { return _migrationOptions; } protected set { _migrationOptions = value; } }
        /// <summary>
        /// allowed dossier states
        /// </summary>
        public virtual StringValueNodeCollection AllowedProcedureStatesList { get { return _allowedProcedureStatesList; } protected set { _allowedProcedureStatesList = value; } }
        /// <summary>
        /// allowed new procedure types
        /// </summary>
        public virtual StringValueNodeCollection AllowedProcedureTypesList { get { return _allowedProcedureTypesList; } protected set { _allowedProcedureTypesList = value; } }
        /// <summary>
        /// contracts types
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNodeCollectionValueNode ContractTypes { get { return _contractTypes; } protected set { _contractTypes = value; } }
        /// <summary>
        /// contract submitted types
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNodeCollectionValueNode ContractSubTypes { get { return _contractSubTypes; } protected set { _contractSubTypes = value; } }
        /// <summary>
        /// justifications to conctract types
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNodeCollectionValueNode JustificationTypeOfContractList { get { return _justificationTypeOfContractList; } protected set { _justificationTypeOfContractList = value; } }
        /// <summary>
        /// justifications to conctract types amendment
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNodeCollectionValueNode JustificationTypeOfContractAmendmentList { get { return _justificationTypeOfContractAmendmentList; } protected set { _justificationTypeOfContractAmendmentList = value; } }
        /// <summary>
        /// Model used to get sub_procedure_type by type
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeList { get { return _subProcedureTypeList; } protected set { _subProcedureTypeList = value; } }
        /// <summary>
        /// Available clarification types
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNodeCollection ClarificationTypes { get { return _clarificationTypes; } protected set { _clarificationTypes = value; } }
        /// <summary>
        /// Document type classes offered for the documents.
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassModelValueNodeCollectionValueNode DocumentsTypeClassItems { get { return _documentsTypeClassItems; } protected set { _documentsTypeClassItems = value; } }
        /// <summary>
        /// List categorizations system unique names, for lifecycle information metadata values, comma separated
        /// </summary>
        public virtual StringValueNode CategorizationSystemUniqueName { get { return _categorizationSystemUniqueName; } protected set { _categorizationSystemUniqueName = value; } }
        /// <summary>
        /// Name of the metadata scope to use (Only for main contracting authorities). For e.g.: se_estruturarAdministracaoPublica.
        /// </summary>
        public virtual StringValueNode ContractingAuthorityGroupName { get { return _contractingAuthorityGroupName; } protected set { _contractingAuthorityGroupName = value; } }
        /// <summary>
        /// Selected budget choice: exact value
        /// </summary>
        public virtual StringValueNode SelectedBudgetChoiceExact { get { return _selectedBudgetChoiceExact; } protected set { _selectedBudgetChoiceExact = value; } }
        /// <summary>
        /// Selected budget choice: range
        /// </summary>
        public virtual StringValueNode SelectedBudgetChoiceRange { get { return _selectedBudgetChoiceRange; } protected set { _selectedBudgetChoiceRange = value; } }
        /// <summary>
        /// Whether address details are shown.
        /// </summary>
        public virtual BooleanValueNode ViewAddressDetails { get { return _viewAddressDetails; } protected set { _viewAddressDetails = value; } }
        /// <summary>
        /// Chosen commercial agreements, held as text values.
        /// </summary>
        public virtual StringValueNodeCollection CommercialAgreementsSelected { get { return _commercialAgreementsSelected; } protected set { _commercialAgreementsSelected = value; } }
        /// <summary>
        /// Documents to show: filtered by prefixes
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode DocumentsList { get { return _documentsList; } protected set { _documentsList = value; } }
        /// <summary>
        /// Main document to update status
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedDocs { get { return _selectedDocs; } protected set { _selectedDocs = value; } }
        /// <summary>
        /// Acceptance: attribute private data to tender at the ume of dossier creation
        /// </summary>
        public virtual StringValueNode SignatureType { get { return _signatureType; } protected set { _signatureType = value; } }
        /// <summary>
        /// Ids of the documents to sign, held in one string rather than a collection.
        /// </summary>
        public virtual StringValueNode SignAllDocumentIds { get { return _signAllDocumentIds; } protected set { _signAllDocumentIds = value; } }
        /// <summary>
        /// Whether documents are also saved to the company documents.
        /// </summary>
        public virtual BooleanValueNode SaveToCompanyDocs { get { return _saveToCompanyDocs; } protected set { _saveToCompanyDocs = value; } }
        /// <summary>
        /// Receives a list of ownners
        /// </summary>
        public virtual StringValueNode CustomOwnerCodes { get { return _customOwnerCodes; } protected set { _customOwnerCodes = value; } }
        /// <summary>
        /// Owner types, held in one string beside CustomOwnerCodes.
        /// </summary>
        public virtual StringValueNode CustomOwnerTypes { get { return _customOwnerTypes; } protected set { _customOwnerTypes = value; } }
        /// <summary>
        /// Main location of the dossier; more places go in AdditionalLocationsList.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.LocationModelValueNode DossierMainLocation { get { return _dossierMainLocation; } protected set { _dossierMainLocation = value; } }
        /// <summary>
        /// Additional locations of the dossier.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode AdditionalLocationsList { get { return _additionalLocationsList; } protected set { _additionalLocationsList = value; } }
        /// <summary>
        /// Additional locations picked, held as text values.
        /// </summary>
        public virtual StringValueNodeCollection AdditionalLocationsSelected { get { return _additionalLocationsSelected; } protected set { _additionalLocationsSelected = value; } }
        /// <summary>
        /// Street address of the dossier location.
        /// </summary>
        public virtual StringValueNode DossierLocationStreetAddress { get { return _dossierLocationStreetAddress; } protected set { _dossierLocationStreetAddress = value; } }
        /// <summary>
        /// Locations found by a search.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode FoundLocations { get { return _foundLocations; } protected set { _foundLocations = value; } }
        /// <summary>
        /// The location now being worked on.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.LocationModelValueNode CurrentLocation { get { return _currentLocation; } protected set { _currentLocation = value; } }
        /// <summary>
        /// Current selected language
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode SelectedLanguageRefData { get { return _selectedLanguageRefData; } protected set { _selectedLanguageRefData = value; } }
        /// <summary>
        /// Language options
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode LanguageOptions { get { return _languageOptions; } protected set { _languageOptions = value; } }
        /// <summary>
        /// Language options picked from LanguageOptions, held as text values.
        /// </summary>
        public virtual StringValueNodeCollection LanguageOptionsSelected { get { return _languageOptionsSelected; } protected set { _languageOptionsSelected = value; } }
        /// <summary>
        /// Gets the current language references
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode DisplayLanguageRefData { get { return _displayLanguageRefData; } protected set { _displayLanguageRefData = value; } }
		/// <summary>
		/// The current procedure request; CurrentRequestStep holds the metadata of its current
		/// step.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest { get { return _currentRequest; } protected set { _currentRequest = value; } }
        /// <summary>
        /// Step metadata for CurrentRequest, of the same model type as CurrentDossierStep.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentRequestStep { get { return _currentRequestStep; } protected set { _currentRequestStep = value; } }
        /// <summary>
        /// Opening phase configurations now being edited.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNodeCollectionValueNode PhasesInEdition { get { return _phasesInEdition; } protected set { _phasesInEdition = value; } }
        /// <summary>
        /// List of contract lots.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode CurrentLots { get { return _currentLots; } protected set { _currentLots = value; } }
        /// <summary>
        /// List of contract lots.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode CurrentAmendmentLots { get { return _currentAmendmentLots; } protected set { _currentAmendmentLots = value; } }
        /// <summary>
        /// The current lot being edited.
        /// </summary>
        public virtual Int64ValueNode LotInEditionId { get { return _lotInEditionId; } protected set { _lotInEditionId = value; } }
        /// <summary>
        /// Whether lots are enabled for the procedure.
        /// </summary>
        public virtual BooleanValueNode LotsEnabled { get { return _lotsEnabled; } protected set { _lotsEnabled = value; } }
        /// <summary>
        /// The lot open for editing; LotInEditionId holds its id.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode EditingLot { get { return _editingLot; } protected set { _editingLot = value; } }
        /// <summary>
        /// Categorization of the lot being edited.
        /// </summary>
        public virtual AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode EditingLotCategory { get { return _editingLotCategory; } protected set { _editingLotCategory = value; } }
        /// <summary>
        /// Selecteda lots list.
        /// </summary>
        public virtual StringValueNodeCollection LotsSelectedIdentifier { get { return _lotsSelectedIdentifier; } protected set { _lotsSelectedIdentifier = value; } }
        /// <summary>
        /// Whether the selected lot list is enabled.
        /// </summary>
        public virtual BooleanValueNode LotsSelectedIdentifierEnabled { get { return _lotsSelectedIdentifierEnabled; } protected set { _lotsSelectedIdentifierEnabled = value; } }
        /// <summary>
        /// Time units list
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.DurationTypeLovValueNodeCollection BidMaintenanceTermTypes { get { return _bidMaintenanceTermTypes; } protected set { _bidMaintenanceTermTypes = value; } }
        /// <summary>
        /// Controls if the tree view should be ordered or not.
        ///  #segment: OrganizedTree
        /// </summary>
        public virtual BooleanValueNode FlatTreeSort { get { return _flatTreeSort; } protected set { _flatTreeSort = value; } }
        /// <summary>
        /// Decimal list values, held as 16-bit whole numbers.
        /// </summary>
        public virtual Int16ValueNodeCollection DecimalListValues { get { return _decimalListValues; } protected set { _decimalListValues = value; } }
        /// <summary>
        /// Indicates if access to data sheets allow questions to be seen. Used for report.
        ///  #segment: ParentBL
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetQuestionsAvailabilityModeValueNode DataSheetQuestionsAvailabilityMode { get { return _dataSheetQuestionsAvailabilityMode; } protected set { _dataSheetQuestionsAvailabilityMode = value; } }
        /// <summary>
        /// Indicates if access to metavitrine is allowed
        ///  Facet {type:'quirkyBusinessVerticalMarkets'}
        ///  #quirky: businessVerticalMarkets
        /// </summary>
        public virtual BooleanValueNode QuestionnaireProperty { get { return _questionnaireProperty; } protected set { _questionnaireProperty = value; } }

        
    }
}
