/*
 * An abstract root model for the AnnualPurchasingPlanManagementBulkAction screen that keeps its
 * state as a tree of value nodes. The constructor stores the initial action and perspective, names
 * the node, creates one empty child node for each screen property, attaches it with AddChildNode
 * and then assigns the validator. The properties return those child nodes, and their protected
 * setters let derived classes swap one. IsDirty is true when the base node or any child is dirty.
 * The generated validator base class sets no rules, so its OnValidate returns true.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

using AlneDex.Mvc.Marketplace.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated {
	/// <summary>
	/// Root model class for screen AnnualPurchasingPlanManagementBulkAction
	/// </summary>
	[Serializable()]
	public abstract class AnnualPurchasingPlanManagementBulkActionModelGenerated : MVCInstanceModelBase {
	
		/// <summary>
		/// Null means no action was given. The InitAction getter replaces null with Delete and
		/// writes it back here, so after the first read this field is never null again.
		/// </summary>
		private AnnualPurchasingPlanManagementBulkActionInitActionEnum? _initAction = default(AnnualPurchasingPlanManagementBulkActionInitActionEnum?);
	
		/// <summary>
		/// Null means no perspective was given. Unlike _initAction, the CurrentPerspective getter
		/// does not write its Default fallback back, so this field can stay null for the model's
		/// whole life.
		/// </summary>
		private AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = default(AnnualPurchasingPlanManagementBulkActionPerspectiveEnum?);

		private List<string> availableScreenCodes;

		/// <summary>
		/// From here on, each field holds one child node. The constructor fills it and registers it
		/// with AddChildNode, and IsDirty reads all of them. Every field in this block must
		/// therefore be non-null before IsDirty is read, or the getter throws a
		/// NullReferenceException.
		/// </summary>
		private AnnualPurchasingPlanSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private AnnualPurchasingPlanSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private BooleanValueNode _searchExecuted;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _currentPagingStyle;
		private BooleanValueNode _customSearchMode;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		private AnnualPurchasingPlanModelValueNodeCollectionValueNode _annualPurchasingPlans;
		private StringValueNode _locationCodeText;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _locationCodeAutoCompleteDatasource;
		private StringValueNode _businessOperationIdText;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _businessOperationIdAutoCompleteDatasource;
		/// <summary>
		/// Unlike its neighbours, this field's type is a plain collection type rather than one
		/// ending in ValueNode. It is still created, registered and dirty-checked in exactly the
		/// same way as the other children.
		/// </summary>
		private AppStateValueNodeCollection _appStates;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		private Int64ValueNode _publishVersionIdCompare;
		private StringValueNode _countryRootCode;
		private Int32ValueNodeCollection _yearsList;
		private BooleanValueNode _administrativeModeSelectUserAlso;
		private BooleanValueNode _administrativeModeParametersFilled;
		private StringValueNode _administrativeModeSelectedCompanyCode;
		private StringValueNode _administrativeModeSubmitActionScreenCode;
		private StringValueNode _administrativeModeSubmitActionName;
		private BooleanValueNode _administrativeModelFilterCompaniesByMarketCode;
		private BooleanValueNode _showDeleteButton;
		private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _accessibleCountries;
		private StringValueNode _profileName;
		private Int64ValueNodeCollection _annualPurchasingPlansSelected;
		private StringValueNode _resultListSortOrder;

		/// <summary>
		/// Constructor for state restoring
		/// </summary>
		/// <param name="initAction">Initial value for model property InitAction</param>
		/// <param name="initPerspective">Initial value for model property CurrentPerspective</param>
		public AnnualPurchasingPlanManagementBulkActionModelGenerated(AnnualPurchasingPlanManagementBulkActionInitActionEnum? initAction, AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? initPerspective) {
		
			// The raw nullable is stored unchanged, so a caller restoring state can pass null and
			// leave the choice to the InitAction getter's fallback.
			_initAction = initAction;
		
			// Null is accepted here too. CurrentPerspective then reports Default on every read
			// until a value is set.
			this._enumCurrentPerspective = initPerspective;
		
			// The node identifier gets its fixed name and points back at this instance as owner
			// before any children are attached.
			this.NodeId = new NodeIdentifier { Name = "AnnualPurchasingPlanManagementBulkActionModel", Owner = this };
	
			// Each child is assigned through its property before AddChildNode is called. The
			// argument is therefore the freshly created node and never null. The pairs follow the
			// field declaration order, which is also the order IsDirty checks them.
			this.MatchingResult = new AnnualPurchasingPlanSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);
			this.SearchCriteria = new AnnualPurchasingPlanSearchQueryParametersModelValueNode();
			this.AddChildNode(this.SearchCriteria);
			this.DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(this.DisplayAdvancedParams);
			this.SearchExecuted = new BooleanValueNode();
			this.AddChildNode(this.SearchExecuted);
			this.PageNumber = new Int32ValueNode();
			this.AddChildNode(this.PageNumber);
			this.StartIndex = new Int32ValueNode();
			this.AddChildNode(this.StartIndex);
			this.EndIndex = new Int32ValueNode();
			this.AddChildNode(this.EndIndex);
			this.CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(this.CurrentPagingStyle);
			this.CustomSearchMode = new BooleanValueNode();
			this.AddChildNode(this.CustomSearchMode);
			this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(this.SelectedFolder);
			this.AnnualPurchasingPlans = new AnnualPurchasingPlanModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AnnualPurchasingPlans);
			this.LocationCodeText = new StringValueNode();
			this.AddChildNode(this.LocationCodeText);
			this.LocationCodeAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.LocationCodeAutoCompleteDatasource);
			this.BusinessOperationIdText = new StringValueNode();
			this.AddChildNode(this.BusinessOperationIdText);
			this.BusinessOperationIdAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.BusinessOperationIdAutoCompleteDatasource);
			this.AppStates = new AppStateValueNodeCollection();
			this.AddChildNode(this.AppStates);
			this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);
			this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);
			this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);
			this.PublishVersionIdCompare = new Int64ValueNode();
			this.AddChildNode(this.PublishVersionIdCompare);
			this.CountryRootCode = new StringValueNode();
			this.AddChildNode(this.CountryRootCode);
			this.YearsList = new Int32ValueNodeCollection();
			this.AddChildNode(this.YearsList);
			this.AdministrativeModeSelectUserAlso = new BooleanValueNode();
			this.AddChildNode(this.AdministrativeModeSelectUserAlso);
			this.AdministrativeModeParametersFilled = new BooleanValueNode();
			this.AddChildNode(this.AdministrativeModeParametersFilled);
			this.AdministrativeModeSelectedCompanyCode = new StringValueNode();
			this.AddChildNode(this.AdministrativeModeSelectedCompanyCode);
			this.AdministrativeModeSubmitActionScreenCode = new StringValueNode();
			this.AddChildNode(this.AdministrativeModeSubmitActionScreenCode);
			this.AdministrativeModeSubmitActionName = new StringValueNode();
			this.AddChildNode(this.AdministrativeModeSubmitActionName);
			this.AdministrativeModelFilterCompaniesByMarketCode = new BooleanValueNode();
			this.AddChildNode(this.AdministrativeModelFilterCompaniesByMarketCode);
			this.ShowDeleteButton = new BooleanValueNode();
			this.AddChildNode(this.ShowDeleteButton);
			this.AccessibleCountries = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AccessibleCountries);
			this.ProfileName = new StringValueNode();
			this.AddChildNode(this.ProfileName);
			// This child is a collection of Int64 values. Like the others, it starts empty when
			// the model is constructed.
			this.AnnualPurchasingPlansSelected = new Int64ValueNodeCollection();
			this.AddChildNode(this.AnnualPurchasingPlansSelected);
			this.ResultListSortOrder = new StringValueNode();
			this.AddChildNode(this.ResultListSortOrder);
						
			// The validator is assigned only after all children are attached, so by the end of
			// construction the model has both its full child tree and its validator.
			this.Validator = new AnnualPurchasingPlanManagementBulkActionModelValidator();
			
		}
	
		/// <summary>
		/// Enumeration value for screen InitAction parameter
		/// </summary>
		public AnnualPurchasingPlanManagementBulkActionInitActionEnum InitAction {
			// Reading this property can change state. For a model built with initAction null, the
			// first read stores Delete in _initAction and returns it. Every later read returns
			// that stored value until the setter changes it.
			get 
			{
				// HasValue is false only when null was passed to the constructor or nothing has
				// been set or read yet.
				if (!_initAction.HasValue) 
				{
					_initAction = AnnualPurchasingPlanManagementBulkActionInitActionEnum.Delete;
				}
				return _initAction.Value;
			}
			set 
			{
				// The setter takes a non-nullable value, so once set, the field cannot be put back
				// to null through this property.
				_initAction = value;
			}
		}
	
		/// <summary>
		/// Available perspectives for screen. Default value is enum AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Default
		/// </summary>
		public AnnualPurchasingPlanManagementBulkActionPerspectiveEnum CurrentPerspective {
			// For example, with _enumCurrentPerspective null, every read returns Default and the
			// field stays null. A later set replaces it with the given value.
			get 
			{
				if (!this._enumCurrentPerspective.HasValue) 
				{
					return AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
			}
			// As with InitAction, the setter only accepts a concrete enum value, so null can come
			// only from the constructor.
			set 
			{
				this._enumCurrentPerspective = value;
			}
		}
	
	
		/// <summary>
		/// Property MatchingResult
		/// </summary>
		public virtual AnnualPurchasingPlanSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
			// Assigning through this protected setter only replaces the field. It does not call
			// AddChildNode, so a node swapped in after construction is not registered the way the
			// constructor registers its nodes. The same holds for every property below.
			get { return this._matchingResult; }
			protected set { this._matchingResult = value; }
		}
		
		/// <summary>
		/// Property SearchCriteria
		/// </summary>
		public virtual AnnualPurchasingPlanSearchQueryParametersModelValueNode SearchCriteria {
			// Returns the same node instance that the constructor created and attached, unless a
			// derived class has replaced it through the setter.
			get { return this._searchCriteria; }
			protected set { this._searchCriteria = value; }
		}
		
		/// <summary>
		/// Property DisplayAdvancedParams
		/// </summary>
		public virtual BooleanValueNode DisplayAdvancedParams {
			get { return this._displayAdvancedParams; }
			protected set { this._displayAdvancedParams = value; }
		}
		
		/// <summary>
		/// Property SearchExecuted
		/// </summary>
		public virtual BooleanValueNode SearchExecuted {
			get { return this._searchExecuted; }
			protected set { this._searchExecuted = value; }
		}
		
		/// <summary>
		/// Property PageNumber
		/// </summary>
		public virtual Int32ValueNode PageNumber {
			// PageNumber, StartIndex and EndIndex are separate Int32 nodes. Nothing in this class
			// keeps them consistent with each other, and each starts as a fresh node whose value
			// is whatever Int32ValueNode defaults to.
			get { return this._pageNumber; }
			protected set { this._pageNumber = value; }
		}
		
		/// <summary>
		/// Property StartIndex
		/// </summary>
		public virtual Int32ValueNode StartIndex {
			get { return this._startIndex; }
			protected set { this._startIndex = value; }
		}
		
		/// <summary>
		/// Property EndIndex
		/// </summary>
		public virtual Int32ValueNode EndIndex {
			get { return this._endIndex; }
			protected set { this._endIndex = value; }
		}
		
		/// <summary>
		/// Property CurrentPagingStyle
		/// </summary>
		public virtual Int32ValueNode CurrentPagingStyle {
			get { return this._currentPagingStyle; }
			protected set { this._currentPagingStyle = value; }
		}
		
		/// <summary>
		/// Property CustomSearchMode
		/// </summary>
		public virtual BooleanValueNode CustomSearchMode {
			get { return this._customSearchMode; }
			protected set { this._customSearchMode = value; }
		}
		
		/// <summary>
		/// Property SelectedFolder
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder {
			get { return this._selectedFolder; }
			protected set { this._selectedFolder = value; }
		}
		
		/// <summary>
		/// Property AnnualPurchasingPlans
		/// </summary>
		public virtual AnnualPurchasingPlanModelValueNodeCollectionValueNode AnnualPurchasingPlans {
			// Like the other collection-typed children, it starts empty after construction. Items
			// are only added through the node itself, because the setter is protected.
			get { return this._annualPurchasingPlans; }
			protected set { this._annualPurchasingPlans = value; }
		}
		
		/// <summary>
		/// Property LocationCodeText
		/// </summary>
		public virtual StringValueNode LocationCodeText {
			get { return this._locationCodeText; }
			protected set { this._locationCodeText = value; }
		}
		
		/// <summary>
		/// Property LocationCodeAutoCompleteDatasource
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode LocationCodeAutoCompleteDatasource {
			get { return this._locationCodeAutoCompleteDatasource; }
			protected set { this._locationCodeAutoCompleteDatasource = value; }
		}
		
		/// <summary>
		/// Property BusinessOperationIdText
		/// </summary>
		public virtual StringValueNode BusinessOperationIdText {
			get { return this._businessOperationIdText; }
			protected set { this._businessOperationIdText = value; }
		}
		
		/// <summary>
		/// Property BusinessOperationIdAutoCompleteDatasource
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode BusinessOperationIdAutoCompleteDatasource {
			get { return this._businessOperationIdAutoCompleteDatasource; }
			protected set { this._businessOperationIdAutoCompleteDatasource = value; }
		}
		
		/// <summary>
		/// Property AppStates
		/// </summary>
		public virtual AppStateValueNodeCollection AppStates {
			// The getter hands out the live collection rather than a copy held by this class, so
			// changes made through it are seen by IsDirty on the next read.
			get { return this._appStates; }
			protected set { this._appStates = value; }
		}
		
		/// <summary>
		/// Property ExtraFolders
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders {
			get { return this._extraFolders; }
			protected set { this._extraFolders = value; }
		}
		
		/// <summary>
		/// Property CustomQueryResult
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
			get { return this._customQueryResult; }
			protected set { this._customQueryResult = value; }
		}
		
		/// <summary>
		/// Property CustomQueryColumns
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
			get { return this._customQueryColumns; }
			protected set { this._customQueryColumns = value; }
		}
		
		/// <summary>
		/// Property PublishVersionIdCompare
		/// </summary>
		public virtual Int64ValueNode PublishVersionIdCompare {
			get { return this._publishVersionIdCompare; }
			protected set { this._publishVersionIdCompare = value; }
		}
		
		/// <summary>
		/// Property CountryRootCode
		/// </summary>
		public virtual StringValueNode CountryRootCode {
			get { return this._countryRootCode; }
			protected set { this._countryRootCode = value; }
		}
		
		/// <summary>
		/// Property YearsList
		/// </summary>
		public virtual Int32ValueNodeCollection YearsList {
			// Uses an Int32 collection node rather than the Int32ValueNode used for single
			// numbers, but it is registered and dirty-checked the same way.
			get { return this._yearsList; }
			protected set { this._yearsList = value; }
		}
		
		/// <summary>
		/// Property AdministrativeModeSelectUserAlso
		/// </summary>
		public virtual BooleanValueNode AdministrativeModeSelectUserAlso {
			get { return this._administrativeModeSelectUserAlso; }
			protected set { this._administrativeModeSelectUserAlso = value; }
		}
		
		/// <summary>
		/// Property AdministrativeModeParametersFilled
		/// </summary>
		public virtual BooleanValueNode AdministrativeModeParametersFilled {
			get { return this._administrativeModeParametersFilled; }
			protected set { this._administrativeModeParametersFilled = value; }
		}
		
		/// <summary>
		/// Property AdministrativeModeSelectedCompanyCode
		/// </summary>
		public virtual StringValueNode AdministrativeModeSelectedCompanyCode {
			get { return this._administrativeModeSelectedCompanyCode; }
			protected set { this._administrativeModeSelectedCompanyCode = value; }
		}
		
		/// <summary>
		/// Property AdministrativeModeSubmitActionScreenCode
		/// </summary>
		public virtual StringValueNode AdministrativeModeSubmitActionScreenCode {
			get { return this._administrativeModeSubmitActionScreenCode; }
			protected set { this._administrativeModeSubmitActionScreenCode = value; }
		}
		
		/// <summary>
		/// Property AdministrativeModeSubmitActionName
		/// </summary>
		public virtual StringValueNode AdministrativeModeSubmitActionName {
			get { return this._administrativeModeSubmitActionName; }
			protected set { this._administrativeModeSubmitActionName = value; }
		}
		
		/// <summary>
		/// Property AdministrativeModelFilterCompaniesByMarketCode
		/// </summary>
		public virtual BooleanValueNode AdministrativeModelFilterCompaniesByMarketCode {
			// The name reads AdministrativeModel rather than AdministrativeMode. It must be used
			// exactly as spelled, because the field and the IsDirty check use the same spelling.
			get { return this._administrativeModelFilterCompaniesByMarketCode; }
			protected set { this._administrativeModelFilterCompaniesByMarketCode = value; }
		}
		
		/// <summary>
		/// Property ShowDeleteButton
		/// </summary>
		public virtual BooleanValueNode ShowDeleteButton {
			get { return this._showDeleteButton; }
			protected set { this._showDeleteButton = value; }
		}
		
		/// <summary>
		/// Property AccessibleCountries
		/// </summary>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode AccessibleCountries {
			get { return this._accessibleCountries; }
			protected set { this._accessibleCountries = value; }
		}
		
		/// <summary>
		/// Property ProfileName
		/// </summary>
		public virtual StringValueNode ProfileName {
			get { return this._profileName; }
			protected set { this._profileName = value; }
		}
		
		/// <summary>
		/// Property AnnualPurchasingPlansSelected
		/// </summary>
		public virtual Int64ValueNodeCollection AnnualPurchasingPlansSelected {
			// The values are kept in an Int64 collection node. Nothing in this class links them to
			// the entries in AnnualPurchasingPlans.
			get { return this._annualPurchasingPlansSelected; }
			protected set { this._annualPurchasingPlansSelected = value; }
		}
		
		/// <summary>
		/// Property ResultListSortOrder
		/// </summary>
		public virtual StringValueNode ResultListSortOrder {
			// This is the last child the constructor creates and the last term in IsDirty's chain.
			get { return this._resultListSortOrder; }
			protected set { this._resultListSortOrder = value; }
		}
	
		/// <summary>
		/// The model is dirty when the base state or any one of its child nodes is dirty. A clean
		/// result therefore means that every child reported clean.
		/// </summary>
		public override bool IsDirty 
		{
			get
			{
				// The || operator stops at the first true term. When base.IsDirty is true, no
				// child is read. When a child partway down is dirty, the children after it are not
				// read. Any new child field must be added to this chain as well as to the
				// constructor, or its changes go unreported.
				return base.IsDirty ||
				this._matchingResult.IsDirty ||
				this._searchCriteria.IsDirty ||
				this._displayAdvancedParams.IsDirty ||
				this._searchExecuted.IsDirty ||
				this._pageNumber.IsDirty ||
				this._startIndex.IsDirty ||
				this._endIndex.IsDirty ||
				this._currentPagingStyle.IsDirty ||
				this._customSearchMode.IsDirty ||
				this._selectedFolder.IsDirty ||
				this._annualPurchasingPlans.IsDirty ||
				this._locationCodeText.IsDirty ||
				this._locationCodeAutoCompleteDatasource.IsDirty ||
				this._businessOperationIdText.IsDirty ||
				this._businessOperationIdAutoCompleteDatasource.IsDirty ||
				this._appStates.IsDirty ||
				this._extraFolders.IsDirty ||
				this._customQueryResult.IsDirty ||
				this._customQueryColumns.IsDirty ||
				this._publishVersionIdCompare.IsDirty ||
				this._countryRootCode.IsDirty ||
				this._yearsList.IsDirty ||
				this._administrativeModeSelectUserAlso.IsDirty ||
				this._administrativeModeParametersFilled.IsDirty ||
				this._administrativeModeSelectedCompanyCode.IsDirty ||
				this._administrativeModeSubmitActionScreenCode.IsDirty ||
				this._administrativeModeSubmitActionName.IsDirty ||
				this._administrativeModelFilterCompaniesByMarketCode.IsDirty ||
				this._showDeleteButton.IsDirty ||
				this._accessibleCountries.IsDirty ||
				this._profileName.IsDirty ||
				this._annualPurchasingPlansSelected.IsDirty ||
				this._resultListSortOrder.IsDirty;
			}
		}
	
		
	}
	
	/// <summary>
	/// Abstract screen validator
	/// </summary>
	[Serializable()]
	public abstract class AnnualPurchasingPlanManagementBulkActionModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanManagementBulkActionModel> {
		
		/// <summary>
		/// The node parameter is never read, and no rule can set the result to false. Every model
		/// passed in therefore validates as true at this level.
		/// </summary>
		protected override bool OnValidate(AnnualPurchasingPlanManagementBulkActionModel node) {

			// The result starts as true, and since no check follows, it is returned unchanged.
			bool retValue = true;
						
			return retValue;
		}
		
	}
}
