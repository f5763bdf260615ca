/*
 * Holds the server-side state for the first step of editing a buyer dossier as a tree of value
 * nodes rooted at this model. The constructor creates one node per field, sets it through its
 * property, registers it with AddChildNode, and only then attaches the step's validator. IsDirty
 * reports a change when the base model or any node field reports one. InitAction and
 * CurrentPerspective resolve their unset values on read, in different ways.
 * GetCurrenciesRefDataList builds a fresh currency list from a shared cache on each call, apart
 * from the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using AlneDex.Mvc.Community.Common.Models;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Mvc.Community.SupportData.Models;
	using AlneDex.Mvc.Marketplace.Operations.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	
	/// <summary>
	/// Model <see cref="BuyerDossierEditFirstStepModel" /> generated automatically
	/// </summary>


	[Serializable]
	public abstract class BuyerDossierEditFirstStepModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Nullable so that "not given to the constructor" can be told apart from an explicit
		/// value; the InitAction getter replaces null with Edit the first time it is read.
		/// </summary>
		private BuyerDossierEditFirstStepInitActionEnum? _initAction;
		/// <summary>
		/// Each node field from here down is filled exactly once by the constructor and read
		/// directly by IsDirty, so none may be null when IsDirty runs; replacing one through its
		/// protected setter must supply a live node.
		/// </summary>
		private StepMetaDataModelValueNode _currentStep;
		private BuyerDossierModelValueNode _currentDossier;
		private OperationModelValueNodeCollectionValueNode _foundBusinessOperations;
		private BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode _foundDossiers;
		private StringValueNode _eProcurementProfile;
		private StringValueNode _businessOperationName;
		/// <summary>
		/// Start index, end index and page number for the business operation results are separate
		/// integer nodes; no code here keeps them consistent with each other or with
		/// FoundBusinessOperations.
		/// </summary>
		private Int32ValueNode _businessOperationStartIndex;
		private Int32ValueNode _businessOperationEndIndex;
		private Int32ValueNode _businessOperationPageNumber;
		private StringValueNodeCollection _allowedOperationTypeFilters;
		private LanguageRefDataModelValueNode _displayLanguageRefData;
		/// <summary>
		/// Paging values for the related dossier results, kept apart from the business operation
		/// paging above so the two result lists can be paged on their own.
		/// </summary>
		private Int32ValueNode _relatedDossierStartIndex;
		private Int32ValueNode _relatedDossierEndIndex;
		private Int32ValueNode _buyerDossierPageNumber;
		private OperationSupportSearchQueryParametersModelValueNode _operationSearchCriteria;
		private BuyerRelatedDossierSearchQueryParametersModelValueNode _dossierSearchCriteria;
		private LegalFrameworkItemModelValueNodeCollectionValueNode _legalFrameworks;
		/// <summary>
		/// CompaniesSearchResults and CompanyGroups share one node type but are two separate
		/// instances, so filling one leaves the other unchanged.
		/// </summary>
		private GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode _companiesSearchResults;
		private GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode _companyGroups;
		private LocationModelValueNode _currentLocation;
		private StringValueNode _relatedDossierName;
		private StringValueNode _contractingAuthorityGroupName;
		private DurationTypeLovValueNodeCollection _durationTypes;
		private ProcedurePurposeValueNodeCollection _procedurePurposes;
		private ContractScopeValueNodeCollection _contractScopes;
		private ContractPriorityValueNodeCollection _contractPriorities;
		/// <summary>
		/// ContractTypes and ContractSubTypes also share a node type with distinct instances; both
		/// are excluded from XML serialization by the attributes on their properties.
		/// </summary>
		private TypeOfContractItemModelValueNodeCollectionValueNode _contractTypes;
		private TypeOfContractItemModelValueNodeCollectionValueNode _contractSubTypes;
		/// <summary>
		/// The exact and range budget choices are two independent string nodes; nothing in this
		/// class clears one when the other is set.
		/// </summary>
		private StringValueNode _selectedBudgetChoiceExact;
		private StringValueNode _selectedBudgetChoiceRange;
		private StringValueNodeCollection _commercialAgreementsSelected;
		private StringValueNode _categorizationSystemUniqueName;
		private LocationModelValueNode _dossierMainLocation;
		private LocationModelValueNodeCollectionValueNode _additionalLocationsList;
		private StringValueNodeCollection _additionalLocationsSelected;
		private StringValueNode _dossierLocationStreetAddress;
		private LocationModelValueNodeCollectionValueNode _foundLocations;
		private StringValueNodeCollection _allowedProcedureStatesList;
		private StringValueNodeCollection _allowedProcedureTypesList;
		private BooleanValueNode _hideAnchorBar;
		private SpecificLegalFrameworkItemModelValueNodeCollectionValueNode _specificLegalFrameworks;
		private BooleanValueNode _hideEstimatedValue;
		private BooleanValueNode _hideBudgetInfoRegion;
		private BooleanValueNode _viewAddressDetails;
		private SubProcedureTypeItemModelValueNodeCollectionValueNode _subProcedureTypeList;
		private JustificationTypeOfContractItemModelValueNodeCollectionValueNode _justificationTypeOfContractList;
		private StringValueNode _dossierCategorizationModelKey;
		private StringValueNode _dossierLocationDetailsModelKey;

		/// <summary>
		/// The getter writes Edit into the backing field the first time it finds it empty, so the
		/// default sticks: after one read, the field holds Edit even if the constructor got null.
		/// </summary>
		public BuyerDossierEditFirstStepInitActionEnum InitAction 
		{
			get
			{
				// Example: built with initAction null, the first read stores and returns Edit;
				// built with a given value, that value comes back unchanged and nothing is
				// written.
				if (!this._initAction.HasValue)
				{
					this._initAction = BuyerDossierEditFirstStepInitActionEnum.Edit;
				}
				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		/// <summary>
		/// Unlike InitAction, the getter never writes its default: with a null field it returns
		/// Default on every read and the field stays null until the setter runs.
		/// </summary>
		public BuyerDossierEditFirstStepPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!this._enumCurrentPerspective.HasValue)
				{
					return  BuyerDossierEditFirstStepPerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Every node property is virtual with a protected setter, so outside code can change a
		/// node's contents but cannot swap the node itself. The setter only writes the field and
		/// does not call AddChildNode, so a node assigned after construction is not registered as a
		/// child by this code. IsDirty reads the fields, not these properties, so an override of a
		/// getter does not change what IsDirty checks.
		/// </summary>
		public virtual StepMetaDataModelValueNode CurrentStep { get {return this._currentStep;} protected set {this._currentStep = value;} }
		public virtual BuyerDossierModelValueNode CurrentDossier { get {return this._currentDossier;} protected set {this._currentDossier = value;} }
		public virtual OperationModelValueNodeCollectionValueNode FoundBusinessOperations { get {return this._foundBusinessOperations;} protected set {this._foundBusinessOperations = value;} }
		public virtual BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode FoundDossiers { get {return this._foundDossiers;} protected set {this._foundDossiers = value;} }
		public virtual StringValueNode EProcurementProfile { get {return this._eProcurementProfile;} protected set {this._eProcurementProfile = value;} }
		public virtual StringValueNode BusinessOperationName { get {return this._businessOperationName;} protected set {this._businessOperationName = value;} }
		public virtual Int32ValueNode BusinessOperationStartIndex { get {return this._businessOperationStartIndex;} protected set {this._businessOperationStartIndex = value;} }
		public virtual Int32ValueNode BusinessOperationEndIndex { get {return this._businessOperationEndIndex;} protected set {this._businessOperationEndIndex = value;} }
		public virtual Int32ValueNode BusinessOperationPageNumber { get {return this._businessOperationPageNumber;} protected set {this._businessOperationPageNumber = value;} }
		public virtual StringValueNodeCollection AllowedOperationTypeFilters { get {return this._allowedOperationTypeFilters;} protected set {this._allowedOperationTypeFilters = value;} }
		public virtual LanguageRefDataModelValueNode DisplayLanguageRefData { get {return this._displayLanguageRefData;} protected set {this._displayLanguageRefData = value;} }
		public virtual Int32ValueNode RelatedDossierStartIndex { get {return this._relatedDossierStartIndex;} protected set {this._relatedDossierStartIndex = value;} }
		public virtual Int32ValueNode RelatedDossierEndIndex { get {return this._relatedDossierEndIndex;} protected set {this._relatedDossierEndIndex = value;} }
		public virtual Int32ValueNode BuyerDossierPageNumber { get {return this._buyerDossierPageNumber;} protected set {this._buyerDossierPageNumber = value;} }
		public virtual OperationSupportSearchQueryParametersModelValueNode OperationSearchCriteria { get {return this._operationSearchCriteria;} protected set {this._operationSearchCriteria = value;} }
		public virtual BuyerRelatedDossierSearchQueryParametersModelValueNode DossierSearchCriteria { get {return this._dossierSearchCriteria;} protected set {this._dossierSearchCriteria = value;} }
		public virtual LegalFrameworkItemModelValueNodeCollectionValueNode LegalFrameworks { get {return this._legalFrameworks;} protected set {this._legalFrameworks = value;} }
		public virtual GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode CompaniesSearchResults { get {return this._companiesSearchResults;} protected set {this._companiesSearchResults = value;} }
		public virtual GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode CompanyGroups { get {return this._companyGroups;} protected set {this._companyGroups = value;} }
		public virtual LocationModelValueNode CurrentLocation { get {return this._currentLocation;} protected set {this._currentLocation = value;} }
		public virtual StringValueNode RelatedDossierName { get {return this._relatedDossierName;} protected set {this._relatedDossierName = value;} }
		public virtual StringValueNode ContractingAuthorityGroupName { get {return this._contractingAuthorityGroupName;} protected set {this._contractingAuthorityGroupName = value;} }
		public virtual DurationTypeLovValueNodeCollection DurationTypes { get {return this._durationTypes;} protected set {this._durationTypes = value;} }
		public virtual ProcedurePurposeValueNodeCollection ProcedurePurposes { get {return this._procedurePurposes;} protected set {this._procedurePurposes = value;} }
		public virtual ContractScopeValueNodeCollection ContractScopes { get {return this._contractScopes;} protected set {this._contractScopes = value;} }
		public virtual ContractPriorityValueNodeCollection ContractPriorities { get {return this._contractPriorities;} protected set {this._contractPriorities = value;} }
		/// <summary>
		/// XmlSerializer skips this property, so the contract type list is not written to or read
		/// back from XML; [Serializable] field serialization is not affected by this attribute.
		/// </summary>
		[XmlIgnore()]
		public virtual TypeOfContractItemModelValueNodeCollectionValueNode ContractTypes { get {return this._contractTypes;} protected set {this._contractTypes = value;} }
		/// <summary>
		/// Skipped by XmlSerializer like ContractTypes, so the sub type list must be refilled after
		/// an XML round trip.
		/// </summary>
		[XmlIgnore()]
		public virtual TypeOfContractItemModelValueNodeCollectionValueNode ContractSubTypes { get {return this._contractSubTypes;} protected set {this._contractSubTypes = value;} }
		public virtual StringValueNode SelectedBudgetChoiceExact { get {return this._selectedBudgetChoiceExact;} protected set {this._selectedBudgetChoiceExact = value;} }
		public virtual StringValueNode SelectedBudgetChoiceRange { get {return this._selectedBudgetChoiceRange;} protected set {this._selectedBudgetChoiceRange = value;} }
		public virtual StringValueNodeCollection CommercialAgreementsSelected { get {return this._commercialAgreementsSelected;} protected set {this._commercialAgreementsSelected = value;} }
		public virtual StringValueNode CategorizationSystemUniqueName { get {return this._categorizationSystemUniqueName;} protected set {this._categorizationSystemUniqueName = value;} }
		public virtual LocationModelValueNode DossierMainLocation { get {return this._dossierMainLocation;} protected set {this._dossierMainLocation = value;} }
		public virtual LocationModelValueNodeCollectionValueNode AdditionalLocationsList { get {return this._additionalLocationsList;} protected set {this._additionalLocationsList = value;} }
		public virtual StringValueNodeCollection AdditionalLocationsSelected { get {return this._additionalLocationsSelected;} protected set {this._additionalLocationsSelected = value;} }
		public virtual StringValueNode DossierLocationStreetAddress { get {return this._dossierLocationStreetAddress;} protected set {this._dossierLocationStreetAddress = value;} }
		public virtual LocationModelValueNodeCollectionValueNode FoundLocations { get {return this._foundLocations;} protected set {this._foundLocations = value;} }
		public virtual StringValueNodeCollection AllowedProcedureStatesList { get {return this._allowedProcedureStatesList;} protected set {this._allowedProcedureStatesList = value;} }
		public virtual StringValueNodeCollection AllowedProcedureTypesList { get {return this._allowedProcedureTypesList;} protected set {this._allowedProcedureTypesList = value;} }
		public virtual BooleanValueNode HideAnchorBar { get {return this._hideAnchorBar;} protected set {this._hideAnchorBar = value;} }
		public virtual SpecificLegalFrameworkItemModelValueNodeCollectionValueNode SpecificLegalFrameworks { get {return this._specificLegalFrameworks;} protected set {this._specificLegalFrameworks = value;} }
		public virtual BooleanValueNode HideEstimatedValue { get {return this._hideEstimatedValue;} protected set {this._hideEstimatedValue = value;} }
		public virtual BooleanValueNode HideBudgetInfoRegion { get {return this._hideBudgetInfoRegion;} protected set {this._hideBudgetInfoRegion = value;} }
		public virtual BooleanValueNode ViewAddressDetails { get {return this._viewAddressDetails;} protected set {this._viewAddressDetails = value;} }
		/// <summary>
		/// Excluded from XML serialization in the same way as the contract type lists.
		/// </summary>
		[XmlIgnore()]
		public virtual SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeList { get {return this._subProcedureTypeList;} protected set {this._subProcedureTypeList = value;} }
		/// <summary>
		/// Also excluded from XML serialization; any code that restores the model from XML gets the
		/// empty list the constructor created.
		/// </summary>
		[XmlIgnore()]
		public virtual JustificationTypeOfContractItemModelValueNodeCollectionValueNode JustificationTypeOfContractList { get {return this._justificationTypeOfContractList;} protected set {this._justificationTypeOfContractList = value;} }
		public virtual StringValueNode DossierCategorizationModelKey { get {return this._dossierCategorizationModelKey;} protected set {this._dossierCategorizationModelKey = value;} }
		public virtual StringValueNode DossierLocationDetailsModelKey { get {return this._dossierLocationDetailsModelKey;} protected set {this._dossierLocationDetailsModelKey = value;} }

		/// <summary>
		/// Combines the base flag with every node field using short-circuit OR, so evaluation stops
		/// at the first dirty node. Example: with the base clean and only SelectedBudgetChoiceRange
		/// changed, each earlier node is asked and returns false, that node returns true, and the
		/// later nodes are not asked. Because the fields are dereferenced with no null check, a
		/// null node field makes this getter throw NullReferenceException. A node field added to
		/// the class must be added here as well, or changes to it will not mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| _currentStep.IsDirty
					|| _currentDossier.IsDirty
					|| _foundBusinessOperations.IsDirty
					|| _foundDossiers.IsDirty
					|| _eProcurementProfile.IsDirty
					|| _businessOperationName.IsDirty
					|| _businessOperationStartIndex.IsDirty
					|| _businessOperationEndIndex.IsDirty
					|| _businessOperationPageNumber.IsDirty
					|| _allowedOperationTypeFilters.IsDirty
					|| _displayLanguageRefData.IsDirty
					|| _relatedDossierStartIndex.IsDirty
					|| _relatedDossierEndIndex.IsDirty
					|| _buyerDossierPageNumber.IsDirty
					|| _operationSearchCriteria.IsDirty
					|| _dossierSearchCriteria.IsDirty
					|| _legalFrameworks.IsDirty
					|| _companiesSearchResults.IsDirty
					|| _companyGroups.IsDirty
					|| _currentLocation.IsDirty
					|| _relatedDossierName.IsDirty
					|| _contractingAuthorityGroupName.IsDirty
					|| _durationTypes.IsDirty
					|| _procedurePurposes.IsDirty
					|| _contractScopes.IsDirty
					|| _contractPriorities.IsDirty
					|| _contractTypes.IsDirty
					|| _contractSubTypes.IsDirty
					|| _selectedBudgetChoiceExact.IsDirty
					|| _selectedBudgetChoiceRange.IsDirty
					|| _commercialAgreementsSelected.IsDirty
					|| _categorizationSystemUniqueName.IsDirty
					|| _dossierMainLocation.IsDirty
					|| _additionalLocationsList.IsDirty
					|| _additionalLocationsSelected.IsDirty
					|| _dossierLocationStreetAddress.IsDirty
					|| _foundLocations.IsDirty
					|| _allowedProcedureStatesList.IsDirty
					|| _allowedProcedureTypesList.IsDirty
					|| _hideAnchorBar.IsDirty
					|| _specificLegalFrameworks.IsDirty
					|| _hideEstimatedValue.IsDirty
					|| _hideBudgetInfoRegion.IsDirty
					|| _viewAddressDetails.IsDirty
					|| _subProcedureTypeList.IsDirty
					|| _justificationTypeOfContractList.IsDirty
					|| _dossierCategorizationModelKey.IsDirty
					|| _dossierLocationDetailsModelKey.IsDirty;
			}
		}

		/// <summary>
		/// Backing field for CurrentPerspective; null means no perspective was set, and the getter
		/// maps that to Default without storing it.
		/// </summary>
		private BuyerDossierEditFirstStepPerspectiveEnum? _enumCurrentPerspective;

		/// <summary>
		/// Constructor
		/// </summary>
		public BuyerDossierEditFirstStepModelGenerated(BuyerDossierEditFirstStepInitActionEnum? initAction, BuyerDossierEditFirstStepPerspectiveEnum? initPerspective)
		{
			// Both arguments are stored as given, null included, so each default is decided later
			// by its property getter rather than here.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			// Names this model's node with a fixed name and points Owner back at this instance,
			// giving the tree root an identity before any children are attached beneath it.
			this.NodeId = new NodeIdentifier { Name = "BuyerDossierEditFirstStepModel", Owner = this };

			// Each node is assigned through its property first and then passed to AddChildNode
			// through the same property's getter. A subclass override of these virtual properties
			// therefore runs here, during base construction and before the subclass constructor
			// body has run.
			CurrentStep = new StepMetaDataModelValueNode();
			this.AddChildNode(CurrentStep);
			CurrentDossier = new BuyerDossierModelValueNode();
			this.AddChildNode(CurrentDossier);
			// Result collections start empty; they are filled later, and because they are child
			// nodes, changes to them count toward IsDirty.
			FoundBusinessOperations = new OperationModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundBusinessOperations);
			FoundDossiers = new BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(FoundDossiers);
			// Scalar nodes such as this one start with their types' default state; nothing in the
			// constructor gives them a value.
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
			LegalFrameworks = new LegalFrameworkItemModelValueNodeCollectionValueNode();
			this.AddChildNode(LegalFrameworks);
			// A new instance is created for each of the two company collections, so they never
			// share a node even though their types match.
			CompaniesSearchResults = new GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(CompaniesSearchResults);
			CompanyGroups = new GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(CompanyGroups);
			CurrentLocation = new LocationModelValueNode();
			this.AddChildNode(CurrentLocation);
			RelatedDossierName = new StringValueNode();
			this.AddChildNode(RelatedDossierName);
			ContractingAuthorityGroupName = new StringValueNode();
			this.AddChildNode(ContractingAuthorityGroupName);
			// The list-of-values collections for duration types, purposes, scopes and priorities
			// are created empty like the rest; no values are loaded at construction.
			DurationTypes = new DurationTypeLovValueNodeCollection();
			this.AddChildNode(DurationTypes);
			ProcedurePurposes = new ProcedurePurposeValueNodeCollection();
			this.AddChildNode(ProcedurePurposes);
			ContractScopes = new ContractScopeValueNodeCollection();
			this.AddChildNode(ContractScopes);
			ContractPriorities = new ContractPriorityValueNodeCollection();
			this.AddChildNode(ContractPriorities);
			// ContractTypes and ContractSubTypes are built and registered here even though XML
			// serialization skips them, so IsDirty and the tree still include them.
			ContractTypes = new TypeOfContractItemModelValueNodeCollectionValueNode();
			this.AddChildNode(ContractTypes);
			ContractSubTypes = new TypeOfContractItemModelValueNodeCollectionValueNode();
			this.AddChildNode(ContractSubTypes);
			SelectedBudgetChoiceExact = new StringValueNode();
			this.AddChildNode(SelectedBudgetChoiceExact);
			SelectedBudgetChoiceRange = new StringValueNode();
			this.AddChildNode(SelectedBudgetChoiceRange);
			CommercialAgreementsSelected = new StringValueNodeCollection();
			this.AddChildNode(CommercialAgreementsSelected);
			CategorizationSystemUniqueName = new StringValueNode();
			this.AddChildNode(CategorizationSystemUniqueName);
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
			AllowedProcedureStatesList = new StringValueNodeCollection();
			this.AddChildNode(AllowedProcedureStatesList);
			AllowedProcedureTypesList = new StringValueNodeCollection();
			this.AddChildNode(AllowedProcedureTypesList);
			HideAnchorBar = new BooleanValueNode();
			this.AddChildNode(HideAnchorBar);
			SpecificLegalFrameworks = new SpecificLegalFrameworkItemModelValueNodeCollectionValueNode();
			this.AddChildNode(SpecificLegalFrameworks);
			HideEstimatedValue = new BooleanValueNode();
			this.AddChildNode(HideEstimatedValue);
			HideBudgetInfoRegion = new BooleanValueNode();
			this.AddChildNode(HideBudgetInfoRegion);
			ViewAddressDetails = new BooleanValueNode();
			this.AddChildNode(ViewAddressDetails);
			// The sub procedure type and justification lists are likewise registered as children
			// despite their XmlIgnore attributes.
			SubProcedureTypeList = new SubProcedureTypeItemModelValueNodeCollectionValueNode();
			this.AddChildNode(SubProcedureTypeList);
			JustificationTypeOfContractList = new JustificationTypeOfContractItemModelValueNodeCollectionValueNode();
			this.AddChildNode(JustificationTypeOfContractList);
			DossierCategorizationModelKey = new StringValueNode();
			this.AddChildNode(DossierCategorizationModelKey);
			DossierLocationDetailsModelKey = new StringValueNode();
			this.AddChildNode(DossierLocationDetailsModelKey);

			// The validator is attached only after every child node exists, so it is never
			// reachable while the tree is half built.
			this.Validator = new BuyerDossierEditFirstStepModelValidator();
		}
		
		/// <summary>
		/// Builds a new collection node on every call and fills it from the currency cache
		/// singleton's active entries. The node is never passed to AddChildNode, so it is not part
		/// of this model's tree and not checked by IsDirty. Callers each get their own node, though
		/// how its Value relates to the cache's contents depends on the cache. The method is
		/// virtual so a subclass can supply a different source.
		/// </summary>
		public virtual CurrencyRefDataModelValueNodeCollectionValueNode GetCurrenciesRefDataList()
		{
			CurrencyRefDataModelValueNodeCollectionValueNode valueNode = new CurrencyRefDataModelValueNodeCollectionValueNode();
			// The cache is reached through its static Instance each time, so two calls may return
			// different lists if the cache changes between them.
			valueNode.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.GetAllActiveAsNodeList();
			return valueNode;
		}

	}
}
