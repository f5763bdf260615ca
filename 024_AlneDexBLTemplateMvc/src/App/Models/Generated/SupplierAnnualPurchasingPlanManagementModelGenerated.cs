/*
 * Defines an abstract, serializable MVC model for a supplier annual purchasing plan screen,
 * together with a validator base that accepts every model. The model owns a fixed tree of typed
 * value nodes. The constructor stores the optional initial action and perspective, names the node,
 * then creates each child node, attaches it with AddChildNode, and installs the validator last.
 * Each node is exposed through a virtual property with a protected setter, so only the class
 * hierarchy can swap a node. IsDirty combines the base flag with the dirty flag of every child
 * field, so one changed node marks the whole model dirty.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Services.Contracts;
using AlneDex.Mvc.Community.App.Models;


using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Models.SearchServiceModels;
using Fenlalio.CommonLibrary.Services.Contracts.Models.DepartmentModels;
using Fenlalio.CommonLibrary.Services.Contracts.Models.EmployeeModels;
using System.ComponentModel.DataAnnotations;



using CollectionTaggedDocumentModel = Fenlalio.CommonLibrary.Services.Contracts.Models.CollectionTaggedDocumentModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Models.Communication;
using System;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models.MarketplaceModels;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models.CompanyModels;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Models.CompanyOrganizationModels;
using Fenlalio.CommonLibrary.Services.Contracts.Models.DomainModels;
using Fenlalio.CommonLibrary.Services.Contracts.Models.RoleModels;
using AlneDex.ReferenceData.Mvc.Models.Client;





using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models.AdvancedSearch;
namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
	#pragma warning disable 108
	/// <summary>
	/// This class is abstract, so only a subclass calling the two-argument constructor can create
	/// it. Every node field is assigned once in that constructor. IsDirty reads the private fields
	/// rather than the virtual properties, so an override of a property getter does not change what
	/// IsDirty checks.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanManagementModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		/// <summary>
		/// Null here means no initial action was supplied; the getter below fills it in on first
		/// read.
		/// </summary>
		private System.Nullable<SupplierAnnualPurchasingPlanManagementInitActionEnum> _initAction;	
		public SupplierAnnualPurchasingPlanManagementInitActionEnum InitAction 
		{
			get
			{
				 // The first read with no stored value writes Index into the field. For example, a
				 // model built with initAction null returns Index and keeps Index from then on,
				 // including after serialization.
				 if (!_initAction.HasValue)
                {
                     _initAction = SupplierAnnualPurchasingPlanManagementInitActionEnum.Index;
                }
                
				return _initAction.Value;
			}
			set
			{
				// An explicit assignment replaces any lazily filled default.
				_initAction = value;
				
			}
		}
		/// <summary>
		/// This stays null when no perspective was given, because unlike InitAction the getter
		/// never writes its default back.
		/// </summary>
		private System.Nullable<SupplierAnnualPurchasingPlanManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<SupplierAnnualPurchasingPlanManagementPerspectiveEnum>);
		public SupplierAnnualPurchasingPlanManagementPerspectiveEnum CurrentPerspective 
		{
			get
			{
				// A null field yields Default on every read without storing it, so the field still
				// distinguishes "never set" from an explicitly assigned Default.
				if (_enumCurrentPerspective == null)
				{
					return SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Default;
				}
				else
				{
					return _enumCurrentPerspective.Value;
				}
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		private System.Collections.Generic.List<string> availableScreenCodes;
		
		
		
		
		/// <summary>
		/// The search-for collection and the selected search-for item are separate child nodes.
		/// IsDirty checks each one on its own.
		/// </summary>
		private AlneDex.Mvc.Community.App.Models.SupplierSearchForValueNodeCollection _searchForList;
		public virtual AlneDex.Mvc.Community.App.Models.SupplierSearchForValueNodeCollection SearchForList
		{
			get
			{
				return this._searchForList;
			}
			// A subclass can assign a different node through this protected setter. This class
			// calls AddChildNode only for the instance made in the constructor, so a replacement
			// is not attached here, and IsDirty checks whatever the field then holds.
			protected set
			{
				this._searchForList = value;
			}
		}
		private AlneDex.Mvc.Community.App.Models.SupplierSearchForValueNode _selectedSearchFor;
		public virtual AlneDex.Mvc.Community.App.Models.SupplierSearchForValueNode SelectedSearchFor
		{
			get
			{
				return this._selectedSearchFor;
			}
			protected set
			{
				this._selectedSearchFor = value;
			}
		}
		
		
		
		/// <summary>
		/// Category selection is held as one single-value node and one collection node. Both are
		/// built with parameterless constructors, so any starting content comes from the node
		/// types.
		/// </summary>
		private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode _selectedCategoryDelete;
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode SelectedCategoryDelete
		{
			get
			{
				return this._selectedCategoryDelete;
			}
			protected set
			{
				this._selectedCategoryDelete = value;
			}
		}
		private Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode _selectedCategoryList;
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode SelectedCategoryList
		{
			get
			{
				return this._selectedCategoryList;
			}
			protected set
			{
				this._selectedCategoryList = value;
			}
		}
		/// <summary>
		/// SelectedEntity and CountryRootCode are plain string nodes that this class never fills or
		/// reads beyond the dirty check.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedEntity;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedEntity
		{
			get
			{
				return this._selectedEntity;
			}
			protected set
			{
				this._selectedEntity = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _countryRootCode;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryRootCode
		{
			get
			{
				return this._countryRootCode;
			}
			protected set
			{
				this._countryRootCode = value;
			}
		}
		/// <summary>
		/// The location nodes follow the same single-plus-collection shape as the category nodes
		/// above, and nothing here links the two groups.
		/// </summary>
		private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode _selectedLocationDelete;
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode SelectedLocationDelete
		{
			get
			{
				return this._selectedLocationDelete;
			}
			protected set
			{
				this._selectedLocationDelete = value;
			}
		}
		private Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode _selectedLocationList;
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode SelectedLocationList
		{
			get
			{
				return this._selectedLocationList;
			}
			protected set
			{
				this._selectedLocationList = value;
			}
		}
		/// <summary>
		/// YearsList and SelectedYear are independent nodes. No code in this class requires the
		/// selected year to appear in the list.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection _yearsList;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection YearsList
		{
			get
			{
				return this._yearsList;
			}
			protected set
			{
				this._yearsList = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _selectedYear;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode SelectedYear
		{
			get
			{
				return this._selectedYear;
			}
			protected set
			{
				this._selectedYear = value;
			}
		}
		/// <summary>
		/// The From and To total-value nodes are independent decimals. Neither this class nor its
		/// validator requires From to be at most To, so From 500 with To 100 still passes
		/// OnValidate.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _selectedTotalValueFrom;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SelectedTotalValueFrom
		{
			get
			{
				return this._selectedTotalValueFrom;
			}
			protected set
			{
				this._selectedTotalValueFrom = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _selectedTotalValueTo;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SelectedTotalValueTo
		{
			get
			{
				return this._selectedTotalValueTo;
			}
			protected set
			{
				this._selectedTotalValueTo = value;
			}
		}
		/// <summary>
		/// The two begin-date nodes share the month list's item type, but nothing here ties their
		/// values to the entries in MonthsList.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNodeCollection _monthsList;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNodeCollection MonthsList
		{
			get
			{
				return this._monthsList;
			}
			protected set
			{
				this._monthsList = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode _selectedBeginDateFrom;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode SelectedBeginDateFrom
		{
			get
			{
				return this._selectedBeginDateFrom;
			}
			protected set
			{
				this._selectedBeginDateFrom = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode _selectedBeginDateTo;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode SelectedBeginDateTo
		{
			get
			{
				return this._selectedBeginDateTo;
			}
			protected set
			{
				this._selectedBeginDateTo = value;
			}
		}
		/// <summary>
		/// The global-value pair behaves like the total-value pair: two unrelated decimal nodes
		/// with no range check between them.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _selectedGlobalValueFrom;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SelectedGlobalValueFrom
		{
			get
			{
				return this._selectedGlobalValueFrom;
			}
			protected set
			{
				this._selectedGlobalValueFrom = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _selectedGlobalValueTo;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode SelectedGlobalValueTo
		{
			get
			{
				return this._selectedGlobalValueTo;
			}
			protected set
			{
				this._selectedGlobalValueTo = value;
			}
		}
		/// <summary>
		/// Each grid's results are one collection value node. The APP-prefixed and
		/// AcqNeeds-prefixed paging, order and sort nodes below are separate children with no link
		/// in this class to these results, so the code that fills them must keep them consistent.
		/// </summary>
		private AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNode _resultsAPP;
		public virtual AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNode ResultsAPP
		{
			get
			{
				return this._resultsAPP;
			}
			protected set
			{
				this._resultsAPP = value;
			}
		}
		private AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNode _resultsAcquisitionsNeeds;
		public virtual AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNode ResultsAcquisitionsNeeds
		{
			get
			{
				return this._resultsAcquisitionsNeeds;
			}
			protected set
			{
				this._resultsAcquisitionsNeeds = value;
			}
		}
		/// <summary>
		/// Page number, start index and end index are three separate Int32 nodes. This class never
		/// derives one from another, so each must be set explicitly.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _appPageNumber;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AppPageNumber
		{
			get
			{
				return this._appPageNumber;
			}
			protected set
			{
				this._appPageNumber = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _appStartIndex;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AppStartIndex
		{
			get
			{
				return this._appStartIndex;
			}
			protected set
			{
				this._appStartIndex = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _appEndIndex;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AppEndIndex
		{
			get
			{
				return this._appEndIndex;
			}
			protected set
			{
				this._appEndIndex = value;
			}
		}
		/// <summary>
		/// These acquisition-needs paging nodes mirror the APP ones, and both sets are
		/// dirty-checked independently.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _acqNeedsPageNumber;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcqNeedsPageNumber
		{
			get
			{
				return this._acqNeedsPageNumber;
			}
			protected set
			{
				this._acqNeedsPageNumber = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _acqNeedsStartIndex;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcqNeedsStartIndex
		{
			get
			{
				return this._acqNeedsStartIndex;
			}
			protected set
			{
				this._acqNeedsStartIndex = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _acqNeedsEndIndex;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcqNeedsEndIndex
		{
			get
			{
				return this._acqNeedsEndIndex;
			}
			protected set
			{
				this._acqNeedsEndIndex = value;
			}
		}
		/// <summary>
		/// This string node is created empty of any value that this class assigns; whatever it
		/// holds comes from the code using the model.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultCategorizationSystem;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultCategorizationSystem
		{
			get
			{
				return this._defaultCategorizationSystem;
			}
			protected set
			{
				this._defaultCategorizationSystem = value;
			}
		}
		/// <summary>
		/// Each grid has an order parameter node of a search-specific type, plus a string
		/// sort-order node further down. This class stores both kinds and does not reconcile them.
		/// </summary>
		private AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode _gridAppOrderParam;
		public virtual AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode GridAppOrderParam
		{
			get
			{
				return this._gridAppOrderParam;
			}
			protected set
			{
				this._gridAppOrderParam = value;
			}
		}
		private AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchOrderParamValueNode _gridAcqNeedOrderParam;
		public virtual AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchOrderParamValueNode GridAcqNeedOrderParam
		{
			get
			{
				return this._gridAcqNeedOrderParam;
			}
			protected set
			{
				this._gridAcqNeedOrderParam = value;
			}
		}
		/// <summary>
		/// LoadedAcquisitionPage is a separate Int32 node from AcqNeedsPageNumber, and the two are
		/// not kept in step here.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _loadedAcquisitionPage;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LoadedAcquisitionPage
		{
			get
			{
				return this._loadedAcquisitionPage;
			}
			protected set
			{
				this._loadedAcquisitionPage = value;
			}
		}
		/// <summary>
		/// The sort orders are free strings: no format or allowed values are enforced by this class
		/// or its validator.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _gridAPPSortOrder;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode GridAPPSortOrder
		{
			get
			{
				return this._gridAPPSortOrder;
			}
			protected set
			{
				this._gridAPPSortOrder = value;
			}
		}
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _gridAcquisitionsNeedsSortOrder;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode GridAcquisitionsNeedsSortOrder
		{
			get
			{
				return this._gridAcquisitionsNeedsSortOrder;
			}
			protected set
			{
				this._gridAcquisitionsNeedsSortOrder = value;
			}
		}
		
		
		
		/// <summary>
		/// Both arguments may be null: a null action is later read as Index and a null perspective
		/// as Default. Every node field is assigned in this constructor, which IsDirty depends on
		/// because it dereferences each field with no null check.
		/// </summary>
		public SupplierAnnualPurchasingPlanManagementModelGenerated(SupplierAnnualPurchasingPlanManagementInitActionEnum? initAction, SupplierAnnualPurchasingPlanManagementPerspectiveEnum? initPerspective) : base()
		{
			_initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            		
			// NodeId is set before any child is attached. Every instance gets the same fixed name,
			// with Owner pointing back at this model.
			this.NodeId = new NodeIdentifier{Name = "SupplierAnnualPurchasingPlanManagementModel", Owner = this};
			
			
			
            // Each node is created and immediately handed to AddChildNode so it joins this model's
            // tree. Adding a new node to the class needs both of these steps plus a matching term
            // in IsDirty.
            YearsList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection();
			this.AddChildNode(YearsList);
			SelectedYear = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(SelectedYear);
			
			SearchForList = new AlneDex.Mvc.Community.App.Models.SupplierSearchForValueNodeCollection();
			this.AddChildNode(SearchForList);
			
			SelectedSearchFor = new AlneDex.Mvc.Community.App.Models.SupplierSearchForValueNode();
			this.AddChildNode(SelectedSearchFor);
			
			
			
			
			SelectedCategoryDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
			this.AddChildNode(SelectedCategoryDelete);
			SelectedCategoryList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(SelectedCategoryList);
			SelectedEntity = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(SelectedEntity);
			CountryRootCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CountryRootCode);
			SelectedLocationDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode();
			this.AddChildNode(SelectedLocationDelete);
			SelectedLocationList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(SelectedLocationList);
			SelectedTotalValueFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(SelectedTotalValueFrom);
			SelectedTotalValueTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(SelectedTotalValueTo);
			MonthsList = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNodeCollection();
			this.AddChildNode(MonthsList);
			SelectedBeginDateFrom = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode();
			this.AddChildNode(SelectedBeginDateFrom);
			SelectedBeginDateTo = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNode();
			this.AddChildNode(SelectedBeginDateTo);
			SelectedGlobalValueFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(SelectedGlobalValueFrom);
			SelectedGlobalValueTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
			this.AddChildNode(SelectedGlobalValueTo);
			ResultsAPP = new AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(ResultsAPP);
			ResultsAcquisitionsNeeds = new AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(ResultsAcquisitionsNeeds);
			AppPageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(AppPageNumber);
			AppStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(AppStartIndex);
			AppEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(AppEndIndex);
			AcqNeedsPageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(AcqNeedsPageNumber);
			AcqNeedsStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(AcqNeedsStartIndex);
			AcqNeedsEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(AcqNeedsEndIndex);
			DefaultCategorizationSystem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DefaultCategorizationSystem);
			GridAppOrderParam = new AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode();
			this.AddChildNode(GridAppOrderParam);
			GridAcqNeedOrderParam = new AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchOrderParamValueNode();
			this.AddChildNode(GridAcqNeedOrderParam);
			LoadedAcquisitionPage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(LoadedAcquisitionPage);
			GridAPPSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(GridAPPSortOrder);
			GridAcquisitionsNeedsSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(GridAcquisitionsNeedsSortOrder);

            // The validator is installed last, after the whole child tree exists.
            this.Validator = new SupplierAnnualPurchasingPlanManagementModelValidator();
		}
		
		
		/// <summary>
		/// This is a short-circuit OR in the listed order, returning true as soon as the base or
		/// any child is dirty. It returns false only when the base and all 31 child fields are
		/// clean. Changing InitAction or CurrentPerspective never affects it, since those are plain
		/// fields rather than nodes.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				|| this._yearsList.IsDirty
				|| this._selectedYear.IsDirty
				|| this._searchForList.IsDirty
				|| this._selectedSearchFor.IsDirty
				|| this._selectedCategoryDelete.IsDirty
				|| this._selectedCategoryList.IsDirty
				|| this._selectedEntity.IsDirty
				|| this._countryRootCode.IsDirty
				|| this._selectedLocationDelete.IsDirty
				|| this._selectedLocationList.IsDirty
				|| this._selectedTotalValueFrom.IsDirty
				|| this._selectedTotalValueTo.IsDirty
				|| this._monthsList.IsDirty
				|| this._selectedBeginDateFrom.IsDirty
				|| this._selectedBeginDateTo.IsDirty
				|| this._selectedGlobalValueFrom.IsDirty
				|| this._selectedGlobalValueTo.IsDirty
				|| this._resultsAPP.IsDirty
				|| this._resultsAcquisitionsNeeds.IsDirty
				|| this._appPageNumber.IsDirty
				|| this._appStartIndex.IsDirty
				|| this._appEndIndex.IsDirty
				|| this._acqNeedsPageNumber.IsDirty
				|| this._acqNeedsStartIndex.IsDirty
				|| this._acqNeedsEndIndex.IsDirty
				|| this._defaultCategorizationSystem.IsDirty
				|| this._gridAppOrderParam.IsDirty
				|| this._gridAcqNeedOrderParam.IsDirty
				|| this._loadedAcquisitionPage.IsDirty
				|| this._gridAPPSortOrder.IsDirty
				|| this._gridAcquisitionsNeedsSortOrder.IsDirty
;
			}
		}
	}
	
	/// <summary>
	/// OnValidate returns true for every node without inspecting it, so this validator base never
	/// rejects a model; any rule has to be added in a subclass override.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<SupplierAnnualPurchasingPlanManagementModel>
	{
		protected override bool OnValidate(SupplierAnnualPurchasingPlanManagementModel node)
		{
			bool result = true;

			return result;
		}
	}
}
