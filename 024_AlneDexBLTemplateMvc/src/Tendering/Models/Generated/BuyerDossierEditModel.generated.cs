/*
 * Builds the base view model for editing a buyer dossier as a tree of value nodes. The constructor
 * records the requested start action and perspective, names the root node, creates one node per
 * property and attaches each as a child, then installs BuyerDossierEditModelValidator. Nodes can
 * be replaced only through the protected setters. IsDirty ORs the base flag with every node field,
 * so the model reports a change as soon as any child does. FillRequiredModelAttributes is called
 * on its own once CurrentDossier holds a value, and marks five fields of the nested dossier as
 * required, one of them conditionally; InitAction and CurrentPerspective are nullable plain fields
 * with fallbacks, kept outside the node tree.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Resources.Interfaces;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.Common.JSON;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Functions;
using Fenlalio.CommonLibrary.Common.Environment;
using Fenlalio.CommonLibrary.Common.References;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Static;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Definitions;
using AlneDex.CommonBusiness.DataTransfer.Exchange;
using AlneDex.CommonBusiness.DataTransfer.Models;
using AlneDex.CommonBusiness.References;
using AlneDex.CommonBusiness.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Entities;
using Fenlalio.CommonLibrary.Common.Security;
using AlneDex.CommonBusiness.Resources;
using Fenlalio.CommonLibrary.Common.Utilities;
using AlneDex.CommonBusiness.Helpers;
using AlneDex.CommonBusiness.Exchange;
using AlneDex.CommonBusiness.References.Resources;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Community.__Modules_.OperationsType.Models;
using Fenlalio.CommonLibrary.MetaModels.Definitions.Repositories;
using Fenlalio.CommonLibrary.MetaModels.Definitions.Resources;
using AlneDex.Mvc.Marketplace.References.Resources;
using Fenlalio.CommonLibrary.Common.Management;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Entities;
using AlneDex.Mvc.Community.GeneralDocuments;



namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// The BuyerDossierEditModel's type generated model class, representing a constraint free view of the <see cref = 'BuyerDossierEditModel'/>.
	///</summary>
    [Serializable]
	public abstract class BuyerDossierEditModelGenerated : MVCInstanceModelBase
	{
		#region properties

        /// <summary>
        /// Falls back to Create when no action was supplied. Unlike CurrentPerspective, the getter
        /// writes the fallback into _initAction, so after the first read the field holds Create,
        /// even if the constructor received null. The value lives in a plain field, not a child
        /// node, so the IsDirty override below never looks at it.
        /// </summary>
        public BuyerDossierEditInitActionEnum InitAction
        {
            get 
		    { 
                if (!_initAction.HasValue)
                {
                     // Storing the fallback makes the choice sticky: once read, a later check of
                     // _initAction sees Create rather than null, and the serialized state of this
                     // Serializable class carries it explicitly.
                     _initAction = BuyerDossierEditInitActionEnum.Create;
                }
                return _initAction.Value; 
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Null is the only state in which the getter substitutes Create; the constructor
        /// overwrites this initializer with its own argument.
        /// </summary>
        private BuyerDossierEditInitActionEnum? _initAction = default;

        /// <summary>
        /// Returns Default for an unset perspective but, unlike InitAction, does not store it.
        /// _enumCurrentPerspective stays null and each read recomputes the fallback; only the
        /// setter makes the field non-null after construction with a null perspective.
        /// </summary>
        public BuyerDossierEditPerspectiveEnum CurrentPerspective
        {
            get 
		    { 
                if (!_enumCurrentPerspective.HasValue)
                {
                     return BuyerDossierEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value; 
            }
            set { _enumCurrentPerspective = value; }
        }

        private BuyerDossierEditPerspectiveEnum? _enumCurrentPerspective = default;

		//attrs
		public virtual StepMetaDataModelValueNode CurrentStep
		{	
			// Never null after construction, because the constructor assigns a fresh node to this
			// and to every other node property. IsDirty dereferences all these fields without null
			// checks, so a null assigned through any setter would make IsDirty throw.
			get 
			{ 
				return _currentStep; 
			}
						
			// Like every node setter in this class, this only swaps the backing field. It does not
			// call AddChildNode or detach the previous node, so a replacement node is read by
			// IsDirty but is not attached to the tree by this code.
			protected set 
			{ 
				_currentStep = value; 
			}
		}
				
		public virtual StepMetaDataModelValueNode DorviFen
		{	
			// Same node type as CurrentStep but a separate instance created in the constructor;
			// nothing in this class links the two.
			get 
			{ 
				return _dorviFen; 
			}
						
			protected set 
			{ 
				_dorviFen = value; 
			}
		}
				
		public virtual BuyerDossierModelValueNode CurrentDossier
		{	
			// FillRequiredModelAttributes reads the dossier through this virtual property, while
			// IsDirty reads _currentDossier directly. An override returning a node other than the
			// field would make the two disagree.
			get 
			{ 
				return _currentDossier; 
			}
						
			protected set 
			{ 
				_currentDossier = value; 
			}
		}
				
		public virtual OperationModelValueNodeCollectionValueNode FoundBusinessOperations
		{	
			// This class only creates this collection node and adds no entries to it; filling it
			// is the job of the code that uses the model.
			get 
			{ 
				return _foundBusinessOperations; 
			}
						
			protected set 
			{ 
				_foundBusinessOperations = value; 
			}
		}
				
		public virtual BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode FoundDossiers
		{	
			// Kept next to the DossierSearchCriteria parameters node, but neither is derived from
			// the other here; results and criteria change independently.
			get 
			{ 
				return _foundDossiers; 
			}
						
			protected set 
			{ 
				_foundDossiers = value; 
			}
		}
				
		public virtual StringValueNode EProcurementProfile
		{	
			get 
			{ 
				return _eProcurementProfile; 
			}
						
			protected set 
			{ 
				_eProcurementProfile = value; 
			}
		}
				
		public virtual StringValueNode BusinessOperationName
		{	
			get 
			{ 
				return _businessOperationName; 
			}
						
			protected set 
			{ 
				_businessOperationName = value; 
			}
		}
				
		public virtual Int32ValueNode BusinessOperationStartIndex
		{	
			get 
			{ 
				// Start index, end index and page number for operations are three independent
				// Int32 nodes. Nothing here keeps them consistent with each other or with
				// FoundBusinessOperations, so code that pages through the operations must set them
				// together.
				return _businessOperationStartIndex; 
			}
						
			protected set 
			{ 
				_businessOperationStartIndex = value; 
			}
		}
				
		public virtual Int32ValueNode BusinessOperationEndIndex
		{	
			get 
			{ 
				return _businessOperationEndIndex; 
			}
						
			protected set 
			{ 
				_businessOperationEndIndex = value; 
			}
		}
				
		public virtual Int32ValueNode BusinessOperationPageNumber
		{	
			get 
			{ 
				return _businessOperationPageNumber; 
			}
						
			protected set 
			{ 
				_businessOperationPageNumber = value; 
			}
		}
				
		public virtual StringValueNodeCollection AllowedOperationTypeFilters
		{	
			get 
			{ 
				// A plain string collection; this class neither validates its entries nor applies
				// them to OperationSearchCriteria.
				return _allowedOperationTypeFilters; 
			}
						
			protected set 
			{ 
				_allowedOperationTypeFilters = value; 
			}
		}
				
		public virtual LanguageRefDataModelValueNode DisplayLanguageRefData
		{	
			get 
			{ 
				// Same node type as SelectedLanguageRefData but a different instance, so changing
				// the selected language does not change this one.
				return _displayLanguageRefData; 
			}
						
			protected set 
			{ 
				_displayLanguageRefData = value; 
			}
		}
				
		public virtual Int32ValueNode RelatedDossierStartIndex
		{	
			get 
			{ 
				// Same arrangement as the operation paging nodes: start, end and
				// BuyerDossierPageNumber are separate nodes with no relation kept between them
				// here.
				return _relatedDossierStartIndex; 
			}
						
			protected set 
			{ 
				_relatedDossierStartIndex = value; 
			}
		}
				
		public virtual Int32ValueNode RelatedDossierEndIndex
		{	
			get 
			{ 
				return _relatedDossierEndIndex; 
			}
						
			protected set 
			{ 
				_relatedDossierEndIndex = value; 
			}
		}
				
		public virtual Int32ValueNode BuyerDossierPageNumber
		{	
			get 
			{ 
				return _buyerDossierPageNumber; 
			}
						
			protected set 
			{ 
				_buyerDossierPageNumber = value; 
			}
		}
				
		public virtual OperationSupportSearchQueryParametersModelValueNode OperationSearchCriteria
		{	
			get 
			{ 
				// Parameters node for the operation search; this class does not run the search or
				// copy these parameters anywhere.
				return _operationSearchCriteria; 
			}
						
			protected set 
			{ 
				_operationSearchCriteria = value; 
			}
		}
				
		public virtual BuyerRelatedDossierSearchQueryParametersModelValueNode DossierSearchCriteria
		{	
			get 
			{ 
				return _dossierSearchCriteria; 
			}
						
			protected set 
			{ 
				_dossierSearchCriteria = value; 
			}
		}
				
		public virtual GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode CompanyGroups
		{	
			get 
			{ 
				// CompanyGroups and CompaniesSearchResults share a type but get separate instances
				// in the constructor, so filling one leaves the other untouched.
				return _companyGroups; 
			}
						
			protected set 
			{ 
				_companyGroups = value; 
			}
		}
				
		public virtual GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode CompaniesSearchResults
		{	
			get 
			{ 
				return _companiesSearchResults; 
			}
						
			protected set 
			{ 
				_companiesSearchResults = value; 
			}
		}
				
		public virtual LegalFrameworkItemModelValueNodeCollectionValueNode LegalFrameworks
		{	
			get 
			{ 
				// Different node type from SpecificLegalFrameworks; the two collections are
				// unrelated in this class.
				return _legalFrameworks; 
			}
						
			protected set 
			{ 
				_legalFrameworks = value; 
			}
		}
				
		public virtual DocumentModelValueNodeCollectionValueNode DocumentsList
		{	
			get 
			{ 
				return _documentsList; 
			}
						
			protected set 
			{ 
				_documentsList = value; 
			}
		}
				
		public virtual Int64ValueNodeCollection SelectedDocs
		{	
			get 
			{ 
				// Holds Int64 values alongside DocumentsList. Nothing here checks that a selected
				// value matches an entry in that list.
				return _selectedDocs; 
			}
						
			protected set 
			{ 
				_selectedDocs = value; 
			}
		}
				
		public virtual CompanyRefModelValueNode CompanyRefSettings
		{	
			get 
			{ 
				// A single company reference node, distinct from the Companies collection below.
				return _companyRefSettings; 
			}
						
			protected set 
			{ 
				_companyRefSettings = value; 
			}
		}
				
		public virtual StringValueNode CategorizationSystemUniqueName
		{	
			get 
			{ 
				return _categorizationSystemUniqueName; 
			}
						
			protected set 
			{ 
				_categorizationSystemUniqueName = value; 
			}
		}
				
		public virtual LocationModelValueNode CurrentLocation
		{	
			get 
			{ 
				// Same type as DossierMainLocation but a separate instance; the class does not
				// copy one into the other.
				return _currentLocation; 
			}
						
			protected set 
			{ 
				_currentLocation = value; 
			}
		}
				
		public virtual StringValueNode RelatedDossierName
		{	
			get 
			{ 
				return _relatedDossierName; 
			}
						
			protected set 
			{ 
				_relatedDossierName = value; 
			}
		}
				
		public virtual StringValueNode ContractingAuthorityGroupName
		{	
			get 
			{ 
				return _contractingAuthorityGroupName; 
			}
						
			protected set 
			{ 
				_contractingAuthorityGroupName = value; 
			}
		}
				
		public virtual DurationTypeLovValueNodeCollection DurationTypes
		{	
			get 
			{ 
				// Each of these typed collections is created per model instance in the
				// constructor, so instances never share entries.
				return _durationTypes; 
			}
						
			protected set 
			{ 
				_durationTypes = value; 
			}
		}
				
		public virtual ProcedurePurposeValueNodeCollection ProcedurePurposes
		{	
			get 
			{ 
				return _procedurePurposes; 
			}
						
			protected set 
			{ 
				_procedurePurposes = value; 
			}
		}
				
		public virtual ContractScopeValueNodeCollection ContractScopes
		{	
			get 
			{ 
				return _contractScopes; 
			}
						
			protected set 
			{ 
				_contractScopes = value; 
			}
		}
				
		public virtual ContractPriorityValueNodeCollection ContractPriorities
		{	
			get 
			{ 
				return _contractPriorities; 
			}
						
			protected set 
			{ 
				_contractPriorities = value; 
			}
		}
				
		public virtual StringValueNode SelectedBudgetChoiceExact
		{	
			get 
			{ 
				// SelectedBudgetChoiceExact and SelectedBudgetChoiceRange are two independent
				// string nodes; this class does not make them exclusive of each other.
				return _selectedBudgetChoiceExact; 
			}
						
			protected set 
			{ 
				_selectedBudgetChoiceExact = value; 
			}
		}
				
		public virtual StringValueNode SelectedBudgetChoiceRange
		{	
			get 
			{ 
				return _selectedBudgetChoiceRange; 
			}
						
			protected set 
			{ 
				_selectedBudgetChoiceRange = value; 
			}
		}
				
		public virtual LanguageRefDataModelValueNode SelectedLanguageRefData
		{	
			get 
			{ 
				return _selectedLanguageRefData; 
			}
						
			protected set 
			{ 
				_selectedLanguageRefData = value; 
			}
		}
				
		public virtual KeyValuePairModelValueNodeCollectionValueNode LanguageOptions
		{	
			get 
			{ 
				// Options and their selection are separate nodes; the selected strings are not
				// checked against LanguageOptions here.
				return _languageOptions; 
			}
						
			protected set 
			{ 
				_languageOptions = value; 
			}
		}
				
		public virtual StringValueNodeCollection LanguageOptionsSelected
		{	
			get 
			{ 
				return _languageOptionsSelected; 
			}
						
			protected set 
			{ 
				_languageOptionsSelected = value; 
			}
		}
				
		public virtual StringValueNode TaskApprovalModelKey
		{	
			get 
			{ 
				// One of several string nodes holding keys (see also the three model-key nodes at
				// the end); they are plain values here, not resolved to models.
				return _taskApprovalModelKey; 
			}
						
			protected set 
			{ 
				_taskApprovalModelKey = value; 
			}
		}
				
		public virtual ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams
		{	
			get 
			{ 
				// Collection of teams alongside OriginalProcTeamId; the nested dossier's Team
				// field is the one FillRequiredModelAttributes marks as required, not this list.
				return _avaiableTeams; 
			}
						
			protected set 
			{ 
				_avaiableTeams = value; 
			}
		}
				
		public virtual Int64ValueNode OriginalProcTeamId
		{	
			get 
			{ 
				// An Int64 node separate from the dossier's own team field; no comparison between
				// them is made here.
				return _originalProcTeamId; 
			}
						
			protected set 
			{ 
				_originalProcTeamId = value; 
			}
		}
				
		public virtual LocationModelValueNode DossierMainLocation
		{	
			get 
			{ 
				return _dossierMainLocation; 
			}
						
			protected set 
			{ 
				_dossierMainLocation = value; 
			}
		}
				
		public virtual LocationModelValueNodeCollectionValueNode AdditionalLocationsList
		{	
			get 
			{ 
				// AdditionalLocationsList and FoundLocations share a type but are separate
				// instances; AdditionalLocationsSelected is a string collection not checked
				// against either.
				return _additionalLocationsList; 
			}
						
			protected set 
			{ 
				_additionalLocationsList = value; 
			}
		}
				
		public virtual StringValueNodeCollection AdditionalLocationsSelected
		{	
			get 
			{ 
				return _additionalLocationsSelected; 
			}
						
			protected set 
			{ 
				_additionalLocationsSelected = value; 
			}
		}
				
		public virtual StringValueNode DossierLocationStreetAddress
		{	
			get 
			{ 
				return _dossierLocationStreetAddress; 
			}
						
			protected set 
			{ 
				_dossierLocationStreetAddress = value; 
			}
		}
				
		public virtual LocationModelValueNodeCollectionValueNode FoundLocations
		{	
			get 
			{ 
				return _foundLocations; 
			}
						
			protected set 
			{ 
				_foundLocations = value; 
			}
		}
				
		public virtual BooleanValueNode UsingTeams
		{	
			get 
			{ 
				// Boolean nodes such as this, ShowTeamAlert, HasAccessToManageTeam and
				// TaskOwnersValidation are plain flags; none of them changes any other node inside
				// this class.
				return _usingTeams; 
			}
						
			protected set 
			{ 
				_usingTeams = value; 
			}
		}
				
		public virtual UserRefModelValueNodeCollectionValueNode Users
		{	
			get 
			{ 
				return _users; 
			}
						
			protected set 
			{ 
				_users = value; 
			}
		}
				
		public virtual CompanyRefModelValueNodeCollectionValueNode Companies
		{	
			get 
			{ 
				return _companies; 
			}
						
			protected set 
			{ 
				_companies = value; 
			}
		}
				
		public virtual StringValueNodeCollection CompanyUserCodes
		{	
			get 
			{ 
				return _companyUserCodes; 
			}
						
			protected set 
			{ 
				_companyUserCodes = value; 
			}
		}
				
		public virtual GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs
		{	
			get 
			{ 
				// Collection of business-unit query results; not filtered by CompanyUserCodes or
				// Companies here.
				return _bUs; 
			}
						
			protected set 
			{ 
				_bUs = value; 
			}
		}
				
		public virtual UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups
		{	
			get 
			{ 
				return _avaiableUsersGroups; 
			}
						
			protected set 
			{ 
				_avaiableUsersGroups = value; 
			}
		}
				
		public virtual BooleanValueNode ShowTeamAlert
		{	
			get 
			{ 
				return _showTeamAlert; 
			}
						
			protected set 
			{ 
				_showTeamAlert = value; 
			}
		}
				
		public virtual StringValueNodeCollection AllowedProcedureStatesList
		{	
			get 
			{ 
				// AllowedProcedureStatesList and AllowedProcedureTypesList are string collections
				// that this class only creates.
				return _allowedProcedureStatesList; 
			}
						
			protected set 
			{ 
				_allowedProcedureStatesList = value; 
			}
		}
				
		public virtual StringValueNodeCollection AllowedProcedureTypesList
		{	
			get 
			{ 
				return _allowedProcedureTypesList; 
			}
						
			protected set 
			{ 
				_allowedProcedureTypesList = value; 
			}
		}
				
		public virtual SpecificLegalFrameworkItemModelValueNodeCollectionValueNode SpecificLegalFrameworks
		{	
			get 
			{ 
				// A different node type from LegalFrameworks.
				return _specificLegalFrameworks; 
			}
						
			protected set 
			{ 
				_specificLegalFrameworks = value; 
			}
		}
				
		public virtual StringValueNode NextActionLabel
		{	
			get 
			{ 
				return _nextActionLabel; 
			}
						
			protected set 
			{ 
				_nextActionLabel = value; 
			}
		}
				
		public virtual BooleanValueNode HasAccessToManageTeam
		{	
			get 
			{ 
				return _hasAccessToManageTeam; 
			}
						
			protected set 
			{ 
				_hasAccessToManageTeam = value; 
			}
		}
				
		public virtual BooleanValueNode TaskOwnersValidation
		{	
			get 
			{ 
				return _taskOwnersValidation; 
			}
						
			protected set 
			{ 
				_taskOwnersValidation = value; 
			}
		}
				
		public virtual StringValueNode ApprovalWorkflowUniqueIdentifier
		{	
			get 
			{ 
				return _approvalWorkflowUniqueIdentifier; 
			}
						
			protected set 
			{ 
				_approvalWorkflowUniqueIdentifier = value; 
			}
		}
				
		public virtual StringValueNode ProcedureHookName
		{	
			get 
			{ 
				// ProcedureHookName, HooksToHide, RefreshHooks and DismissHooks are independent
				// nodes; this class gives them no combined behaviour.
				return _procedureHookName; 
			}
						
			protected set 
			{ 
				_procedureHookName = value; 
			}
		}
				
		public virtual StringValueNode DocumentType
		{	
			get 
			{ 
				return _documentType; 
			}
						
			protected set 
			{ 
				_documentType = value; 
			}
		}
				
		public virtual Int64ValueNode PPIId
		{	
			get 
			{ 
				// A plain Int64 node.
				return _pPIId; 
			}
						
			protected set 
			{ 
				_pPIId = value; 
			}
		}
				
		public virtual Int64ValueNodeCollection HooksToHide
		{	
			get 
			{ 
				return _hooksToHide; 
			}
						
			protected set 
			{ 
				_hooksToHide = value; 
			}
		}
				
		public virtual BooleanValueNode RefreshHooks
		{	
			get 
			{ 
				return _refreshHooks; 
			}
						
			protected set 
			{ 
				_refreshHooks = value; 
			}
		}
				
		public virtual BooleanValueNode DismissHooks
		{	
			get 
			{ 
				return _dismissHooks; 
			}
						
			protected set 
			{ 
				_dismissHooks = value; 
			}
		}
				
		public virtual StringValueNodeCollection AllowedCurrencies
		{	
			get 
			{ 
				// Only created here; no currency list is filled or validated by this class.
				return _allowedCurrencies; 
			}
						
			protected set 
			{ 
				_allowedCurrencies = value; 
			}
		}
				
		public virtual DossierMigrationOptionModelValueNodeCollectionValueNode MigrationOptions
		{	
			get 
			{ 
				// Collection node only created by the constructor.
				return _migrationOptions; 
			}
						
			protected set 
			{ 
				_migrationOptions = value; 
			}
		}
				
		public virtual StringValueNode PPCDefaultLanguage
		{	
			get 
			{ 
				return _pPCDefaultLanguage; 
			}
						
			protected set 
			{ 
				_pPCDefaultLanguage = value; 
			}
		}
				
		public virtual StringValueNode BuyerDossierGeneralInformationModelKey
		{	
			get 
			{ 
				return _buyerDossierGeneralInformationModelKey; 
			}
						
			protected set 
			{ 
				_buyerDossierGeneralInformationModelKey = value; 
			}
		}
				
		public virtual StringValueNode BuyerDossierConfigureProcessModelKey
		{	
			get 
			{ 
				return _buyerDossierConfigureProcessModelKey; 
			}
						
			protected set 
			{ 
				_buyerDossierConfigureProcessModelKey = value; 
			}
		}
				
		public virtual StringValueNode TreeViewModelKey
		{	
			get 
			{ 
				// Last of the string nodes holding model keys; like the others it is a plain value
				// node.
				return _treeViewModelKey; 
			}
						
			protected set 
			{ 
				_treeViewModelKey = value; 
			}
		}
		
		#endregion

        
        /// <summary>
        /// Short-circuits: base.IsDirty is checked first, and the chain stops at the first dirty
        /// node, so later nodes are not read once an earlier one reports a change. Every node field
        /// must appear both here and in the constructor; a field left out of this chain would never
        /// count toward the model's dirty state. InitAction and CurrentPerspective are plain fields
        /// and play no part in it.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                // For example, if only TreeViewModelKey has changed, every earlier operand is
                // false and the result comes from the last operand alone; if CurrentStep is dirty,
                // none of the other nodes is read.
                return base.IsDirty ||
				_currentStep.IsDirty ||
				_dorviFen.IsDirty ||
				_currentDossier.IsDirty ||
				_foundBusinessOperations.IsDirty ||
				_foundDossiers.IsDirty ||
				_eProcurementProfile.IsDirty ||
				_businessOperationName.IsDirty ||
				_businessOperationStartIndex.IsDirty ||
				_businessOperationEndIndex.IsDirty ||
				_businessOperationPageNumber.IsDirty ||
				_allowedOperationTypeFilters.IsDirty ||
				_displayLanguageRefData.IsDirty ||
				_relatedDossierStartIndex.IsDirty ||
				_relatedDossierEndIndex.IsDirty ||
				_buyerDossierPageNumber.IsDirty ||
				_operationSearchCriteria.IsDirty ||
				_dossierSearchCriteria.IsDirty ||
				_companyGroups.IsDirty ||
				_companiesSearchResults.IsDirty ||
				_legalFrameworks.IsDirty ||
				_documentsList.IsDirty ||
				_selectedDocs.IsDirty ||
				_companyRefSettings.IsDirty ||
				_categorizationSystemUniqueName.IsDirty ||
				_currentLocation.IsDirty ||
				_relatedDossierName.IsDirty ||
				_contractingAuthorityGroupName.IsDirty ||
				_durationTypes.IsDirty ||
				_procedurePurposes.IsDirty ||
				_contractScopes.IsDirty ||
				_contractPriorities.IsDirty ||
				_selectedBudgetChoiceExact.IsDirty ||
				_selectedBudgetChoiceRange.IsDirty ||
				_selectedLanguageRefData.IsDirty ||
				_languageOptions.IsDirty ||
				_languageOptionsSelected.IsDirty ||
				_taskApprovalModelKey.IsDirty ||
				_avaiableTeams.IsDirty ||
				_originalProcTeamId.IsDirty ||
				_dossierMainLocation.IsDirty ||
				_additionalLocationsList.IsDirty ||
				_additionalLocationsSelected.IsDirty ||
				_dossierLocationStreetAddress.IsDirty ||
				_foundLocations.IsDirty ||
				_usingTeams.IsDirty ||
				_users.IsDirty ||
				_companies.IsDirty ||
				_companyUserCodes.IsDirty ||
				_bUs.IsDirty ||
				_avaiableUsersGroups.IsDirty ||
				_showTeamAlert.IsDirty ||
				_allowedProcedureStatesList.IsDirty ||
				_allowedProcedureTypesList.IsDirty ||
				_specificLegalFrameworks.IsDirty ||
				_nextActionLabel.IsDirty ||
				_hasAccessToManageTeam.IsDirty ||
				_taskOwnersValidation.IsDirty ||
				_approvalWorkflowUniqueIdentifier.IsDirty ||
				_procedureHookName.IsDirty ||
				_documentType.IsDirty ||
				_pPIId.IsDirty ||
				_hooksToHide.IsDirty ||
				_refreshHooks.IsDirty ||
				_dismissHooks.IsDirty ||
				_allowedCurrencies.IsDirty ||
				_migrationOptions.IsDirty ||
				_pPCDefaultLanguage.IsDirty ||
				_buyerDossierGeneralInformationModelKey.IsDirty ||
				_buyerDossierConfigureProcessModelKey.IsDirty ||
				_treeViewModelKey.IsDirty
				;
			}
		}
		
		/// <summary>
		/// Both arguments may be null. A null action makes InitAction read as Create, and a null
		/// perspective makes CurrentPerspective read as Default. The node properties are virtual,
		/// so each assignment below runs through any setter override in a derived class before that
		/// class's own constructor body has executed.
		/// </summary>
		public BuyerDossierEditModelGenerated(BuyerDossierEditInitActionEnum? initAction, BuyerDossierEditPerspectiveEnum? initPerspective) : base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The root is identified by a fixed name with this instance as owner, and it is set
			// before any child is attached, so every AddChildNode call below runs with the root
			// identity already in place.
			this.NodeId = new NodeIdentifier()
            {
               
				 Name = "BuyerDossierEditModel"
                
              , Owner = this
            };
			
			// Each node is created, stored through its property and then attached with
			// AddChildNode; this pair repeats for every node property in declaration order, and
			// IsDirty relies on every one of these assignments having run.
			CurrentStep = new StepMetaDataModelValueNode();
			
			this.AddChildNode(CurrentStep);
			
			DorviFen = new StepMetaDataModelValueNode();
			
			this.AddChildNode(DorviFen);
			
			// A fresh dossier node; whether it holds a value decides whether
			// FillRequiredModelAttributes marks anything.
			CurrentDossier = new BuyerDossierModelValueNode();
			
			this.AddChildNode(CurrentDossier);
			
			FoundBusinessOperations = new OperationModelValueNodeCollectionValueNode();
			
			this.AddChildNode(FoundBusinessOperations);
			
			FoundDossiers = new BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode();
			
			this.AddChildNode(FoundDossiers);
			
			EProcurementProfile = new StringValueNode();
			
			this.AddChildNode(EProcurementProfile);
			
			BusinessOperationName = new StringValueNode();
			
			this.AddChildNode(BusinessOperationName);
			
			BusinessOperationStartIndex = new Int32ValueNode();
			
			this.AddChildNode(BusinessOperationStartIndex);
			
			BusinessOperationEndIndex = new Int32ValueNode();
			
			this.AddChildNode(BusinessOperationEndIndex);
			
			BusinessOperationPageNumber = new Int32ValueNode();
			
			this.AddChildNode(BusinessOperationPageNumber);
			
			AllowedOperationTypeFilters = new StringValueNodeCollection();
			
			this.AddChildNode(AllowedOperationTypeFilters);
			
			DisplayLanguageRefData = new LanguageRefDataModelValueNode();
			
			this.AddChildNode(DisplayLanguageRefData);
			
			RelatedDossierStartIndex = new Int32ValueNode();
			
			this.AddChildNode(RelatedDossierStartIndex);
			
			RelatedDossierEndIndex = new Int32ValueNode();
			
			this.AddChildNode(RelatedDossierEndIndex);
			
			BuyerDossierPageNumber = new Int32ValueNode();
			
			this.AddChildNode(BuyerDossierPageNumber);
			
			OperationSearchCriteria = new OperationSupportSearchQueryParametersModelValueNode();
			
			this.AddChildNode(OperationSearchCriteria);
			
			DossierSearchCriteria = new BuyerRelatedDossierSearchQueryParametersModelValueNode();
			
			this.AddChildNode(DossierSearchCriteria);
			
			// Separate instances of the same type for CompanyGroups and CompaniesSearchResults.
			CompanyGroups = new GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode();
			
			this.AddChildNode(CompanyGroups);
			
			CompaniesSearchResults = new GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode();
			
			this.AddChildNode(CompaniesSearchResults);
			
			LegalFrameworks = new LegalFrameworkItemModelValueNodeCollectionValueNode();
			
			this.AddChildNode(LegalFrameworks);
			
			DocumentsList = new DocumentModelValueNodeCollectionValueNode();
			
			this.AddChildNode(DocumentsList);
			
			SelectedDocs = new Int64ValueNodeCollection();
			
			this.AddChildNode(SelectedDocs);
			
			CompanyRefSettings = new CompanyRefModelValueNode();
			
			this.AddChildNode(CompanyRefSettings);
			
			CategorizationSystemUniqueName = new StringValueNode();
			
			this.AddChildNode(CategorizationSystemUniqueName);
			
			CurrentLocation = new LocationModelValueNode();
			
			this.AddChildNode(CurrentLocation);
			
			RelatedDossierName = new StringValueNode();
			
			this.AddChildNode(RelatedDossierName);
			
			ContractingAuthorityGroupName = new StringValueNode();
			
			this.AddChildNode(ContractingAuthorityGroupName);
			
			DurationTypes = new DurationTypeLovValueNodeCollection();
			
			this.AddChildNode(DurationTypes);
			
			ProcedurePurposes = new ProcedurePurposeValueNodeCollection();
			
			this.AddChildNode(ProcedurePurposes);
			
			ContractScopes = new ContractScopeValueNodeCollection();
			
			this.AddChildNode(ContractScopes);
			
			ContractPriorities = new ContractPriorityValueNodeCollection();
			
			this.AddChildNode(ContractPriorities);
			
			SelectedBudgetChoiceExact = new StringValueNode();
			
			this.AddChildNode(SelectedBudgetChoiceExact);
			
			SelectedBudgetChoiceRange = new StringValueNode();
			
			this.AddChildNode(SelectedBudgetChoiceRange);
			
			SelectedLanguageRefData = new LanguageRefDataModelValueNode();
			
			this.AddChildNode(SelectedLanguageRefData);
			
			LanguageOptions = new KeyValuePairModelValueNodeCollectionValueNode();
			
			this.AddChildNode(LanguageOptions);
			
			LanguageOptionsSelected = new StringValueNodeCollection();
			
			this.AddChildNode(LanguageOptionsSelected);
			
			TaskApprovalModelKey = new StringValueNode();
			
			this.AddChildNode(TaskApprovalModelKey);
			
			AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
			
			this.AddChildNode(AvaiableTeams);
			
			OriginalProcTeamId = new Int64ValueNode();
			
			this.AddChildNode(OriginalProcTeamId);
			
			// A separate location node from CurrentLocation, even though both use the same type.
			DossierMainLocation = new LocationModelValueNode();
			
			this.AddChildNode(DossierMainLocation);
			
			AdditionalLocationsList = new LocationModelValueNodeCollectionValueNode();
			
			this.AddChildNode(AdditionalLocationsList);
			
			AdditionalLocationsSelected = new StringValueNodeCollection();
			
			this.AddChildNode(AdditionalLocationsSelected);
			
			DossierLocationStreetAddress = new StringValueNode();
			
			this.AddChildNode(DossierLocationStreetAddress);
			
			FoundLocations = new LocationModelValueNodeCollectionValueNode();
			
			this.AddChildNode(FoundLocations);
			
			UsingTeams = new BooleanValueNode();
			
			this.AddChildNode(UsingTeams);
			
			Users = new UserRefModelValueNodeCollectionValueNode();
			
			this.AddChildNode(Users);
			
			Companies = new CompanyRefModelValueNodeCollectionValueNode();
			
			this.AddChildNode(Companies);
			
			CompanyUserCodes = new StringValueNodeCollection();
			
			this.AddChildNode(CompanyUserCodes);
			
			BUs = new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
			
			this.AddChildNode(BUs);
			
			AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
			
			this.AddChildNode(AvaiableUsersGroups);
			
			ShowTeamAlert = new BooleanValueNode();
			
			this.AddChildNode(ShowTeamAlert);
			
			AllowedProcedureStatesList = new StringValueNodeCollection();
			
			this.AddChildNode(AllowedProcedureStatesList);
			
			AllowedProcedureTypesList = new StringValueNodeCollection();
			
			this.AddChildNode(AllowedProcedureTypesList);
			
			SpecificLegalFrameworks = new SpecificLegalFrameworkItemModelValueNodeCollectionValueNode();
			
			this.AddChildNode(SpecificLegalFrameworks);
			
			NextActionLabel = new StringValueNode();
			
			this.AddChildNode(NextActionLabel);
			
			HasAccessToManageTeam = new BooleanValueNode();
			
			this.AddChildNode(HasAccessToManageTeam);
			
			TaskOwnersValidation = new BooleanValueNode();
			
			this.AddChildNode(TaskOwnersValidation);
			
			ApprovalWorkflowUniqueIdentifier = new StringValueNode();
			
			this.AddChildNode(ApprovalWorkflowUniqueIdentifier);
			
			ProcedureHookName = new StringValueNode();
			
			this.AddChildNode(ProcedureHookName);
			
			DocumentType = new StringValueNode();
			
			this.AddChildNode(DocumentType);
			
			PPIId = new Int64ValueNode();
			
			this.AddChildNode(PPIId);
			
			HooksToHide = new Int64ValueNodeCollection();
			
			this.AddChildNode(HooksToHide);
			
			RefreshHooks = new BooleanValueNode();
			
			this.AddChildNode(RefreshHooks);
			
			DismissHooks = new BooleanValueNode();
			
			this.AddChildNode(DismissHooks);
			
			AllowedCurrencies = new StringValueNodeCollection();
			
			this.AddChildNode(AllowedCurrencies);
			
			MigrationOptions = new DossierMigrationOptionModelValueNodeCollectionValueNode();
			
			this.AddChildNode(MigrationOptions);
			
			PPCDefaultLanguage = new StringValueNode();
			
			this.AddChildNode(PPCDefaultLanguage);
			
			BuyerDossierGeneralInformationModelKey = new StringValueNode();
			
			this.AddChildNode(BuyerDossierGeneralInformationModelKey);
			
			BuyerDossierConfigureProcessModelKey = new StringValueNode();
			
			this.AddChildNode(BuyerDossierConfigureProcessModelKey);
			
			TreeViewModelKey = new StringValueNode();
			
			this.AddChildNode(TreeViewModelKey);
			
			// Set last: by the time the validator is constructed and assigned, every child node
			// has already been created and attached.
			Validator = new BuyerDossierEditModelValidator();

		}

		/// <summary>
		/// Marks Name, Reference, Team and OperationId of the nested dossier as always required,
		/// and CommercialAgreements as conditionally required. Each block tests
		/// CurrentDossier.HasValue on its own; if the dossier has no value when this runs, nothing
		/// is marked, and the method must be called again once it does. Each call assigns fresh
		/// wrappers to the five attributes.
		/// </summary>
		public override void FillRequiredModelAttributes()
		{
			// set required attributes on nested models.

			if (CurrentDossier.HasValue)
            {
                 // A delegate wrapper rather than a plain true, so required-ness is computed
                 // whenever the flag is read; for this field and for Reference, Team and
                 // OperationId the delegate always returns true.
                 CurrentDossier.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() =>
                 {
                     return true;
                 });
             }

             if (CurrentDossier.HasValue)
            {
                 CurrentDossier.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() =>
                 {
                     return true;
                 });
             }

             if (CurrentDossier.HasValue)
            {
                 CurrentDossier.Value.Team.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() =>
                 {
                     return true;
                 });
             }

             // CommercialAgreements is required only while CommercialAgreement holds true. The
             // check runs each time the wrapper is read, so later changes to CommercialAgreement
             // take effect without calling this method again. An unset CommercialAgreement leaves
             // it optional.
             if (CurrentDossier.HasValue)
            {
                 CurrentDossier.Value.CommercialAgreements.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() =>
                {
                    // The lambda reads CurrentDossier.Value again on each evaluation, so it
                    // follows whatever dossier the node holds at that moment, not necessarily the
                    // object that received the wrapper. With CommercialAgreement set to false,
                    // HasValue is true but the value is false, so the result is false.
                    return CurrentDossier.Value.CommercialAgreement.Value.HasValue && CurrentDossier.Value.CommercialAgreement.Value.Value;
                });
            }

             if (CurrentDossier.HasValue)
            {
                 // OperationId is required unconditionally, like Name, Reference and Team.
                 CurrentDossier.Value.OperationId.IsRequiredAttribute = new DelegateValueWrapper<Boolean>(() =>
                 {
                     return true;
                 });
             }

        }

		#region attributes
		
		//private members
		private List<string> availableScreenCodes;
		/// <summary>
		/// Backing fields for the node properties. The constructor assigns each one, and IsDirty
		/// reads them directly rather than through the virtual properties.
		/// </summary>
		private StepMetaDataModelValueNode _currentStep;				
		private StepMetaDataModelValueNode _dorviFen;				
		/// <summary>
		/// Dereferenced by IsDirty; FillRequiredModelAttributes reaches the same node through
		/// CurrentDossier.
		/// </summary>
		private BuyerDossierModelValueNode _currentDossier;				
		private OperationModelValueNodeCollectionValueNode _foundBusinessOperations;				
		private BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode _foundDossiers;				
		private StringValueNode _eProcurementProfile;				
		private StringValueNode _businessOperationName;				
		private Int32ValueNode _businessOperationStartIndex;				
		private Int32ValueNode _businessOperationEndIndex;				
		private Int32ValueNode _businessOperationPageNumber;				
		private StringValueNodeCollection _allowedOperationTypeFilters;				
		private LanguageRefDataModelValueNode _displayLanguageRefData;				
		private Int32ValueNode _relatedDossierStartIndex;				
		private Int32ValueNode _relatedDossierEndIndex;				
		private Int32ValueNode _buyerDossierPageNumber;				
		private OperationSupportSearchQueryParametersModelValueNode _operationSearchCriteria;				
		private BuyerRelatedDossierSearchQueryParametersModelValueNode _dossierSearchCriteria;				
		private GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode _companyGroups;				
		private GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode _companiesSearchResults;				
		private LegalFrameworkItemModelValueNodeCollectionValueNode _legalFrameworks;				
		private DocumentModelValueNodeCollectionValueNode _documentsList;				
		private Int64ValueNodeCollection _selectedDocs;				
		private CompanyRefModelValueNode _companyRefSettings;				
		private StringValueNode _categorizationSystemUniqueName;				
		private LocationModelValueNode _currentLocation;				
		private StringValueNode _relatedDossierName;				
		private StringValueNode _contractingAuthorityGroupName;				
		private DurationTypeLovValueNodeCollection _durationTypes;				
		private ProcedurePurposeValueNodeCollection _procedurePurposes;				
		private ContractScopeValueNodeCollection _contractScopes;				
		private ContractPriorityValueNodeCollection _contractPriorities;				
		private StringValueNode _selectedBudgetChoiceExact;				
		private StringValueNode _selectedBudgetChoiceRange;				
		private LanguageRefDataModelValueNode _selectedLanguageRefData;				
		private KeyValuePairModelValueNodeCollectionValueNode _languageOptions;				
		private StringValueNodeCollection _languageOptionsSelected;				
		private StringValueNode _taskApprovalModelKey;				
		private ProcedureTeamModelValueNodeCollectionValueNode _avaiableTeams;				
		private Int64ValueNode _originalProcTeamId;				
		private LocationModelValueNode _dossierMainLocation;				
		private LocationModelValueNodeCollectionValueNode _additionalLocationsList;				
		private StringValueNodeCollection _additionalLocationsSelected;				
		private StringValueNode _dossierLocationStreetAddress;				
		private LocationModelValueNodeCollectionValueNode _foundLocations;				
		private BooleanValueNode _usingTeams;				
		private UserRefModelValueNodeCollectionValueNode _users;				
		private CompanyRefModelValueNodeCollectionValueNode _companies;				
		private StringValueNodeCollection _companyUserCodes;				
		private GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode _bUs;				
		private UsersGroupModelValueNodeCollectionValueNode _avaiableUsersGroups;				
		private BooleanValueNode _showTeamAlert;				
		private StringValueNodeCollection _allowedProcedureStatesList;				
		private StringValueNodeCollection _allowedProcedureTypesList;				
		private SpecificLegalFrameworkItemModelValueNodeCollectionValueNode _specificLegalFrameworks;				
		private StringValueNode _nextActionLabel;				
		private BooleanValueNode _hasAccessToManageTeam;				
		private BooleanValueNode _taskOwnersValidation;				
		private StringValueNode _approvalWorkflowUniqueIdentifier;				
		private StringValueNode _procedureHookName;				
		private StringValueNode _documentType;				
		/// <summary>
		/// Because the class is marked Serializable, every field here is part of its serialized
		/// state, so each node type stored in these fields must itself be serializable for binary
		/// serialization.
		/// </summary>
		private Int64ValueNode _pPIId;				
		private Int64ValueNodeCollection _hooksToHide;				
		private BooleanValueNode _refreshHooks;				
		private BooleanValueNode _dismissHooks;				
		private StringValueNodeCollection _allowedCurrencies;				
		private DossierMigrationOptionModelValueNodeCollectionValueNode _migrationOptions;				
		private StringValueNode _pPCDefaultLanguage;				
		private StringValueNode _buyerDossierGeneralInformationModelKey;				
		private StringValueNode _buyerDossierConfigureProcessModelKey;				
		/// <summary>
		/// A new node needs four matching additions: a backing field here, a property, a
		/// create-and-attach pair in the constructor and an operand in IsDirty.
		/// </summary>
		private StringValueNode _treeViewModelKey;
		#endregion
	}
}
