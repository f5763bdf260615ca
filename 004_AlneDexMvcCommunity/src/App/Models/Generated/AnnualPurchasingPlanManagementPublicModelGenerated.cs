/*
 * Holds the state of the annual purchasing plan management screen as a tree of value nodes. The
 * constructor creates one node per field, attaches each as a child of this model under a node
 * identifier named after the model, and then installs the model's validator. Filter choices,
 * option lists, two result collections and their paging, order and sort values all live in these
 * nodes, exposed through virtual properties that only this class and derived classes can reassign.
 * IsDirty reports a change when the base model or any child node does, and the nullable init
 * action and perspective fall back to Index and Default when unset.
 */
#region Using Directives
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Utils;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Contracts.Utils;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	/// <summary>
	/// This is a generated abstract class for <see cref="AnnualPurchasingPlanManagementPublicModel" />.
	/// This class should not be modified.
	/// </summary>
	[Serializable]
	public abstract class AnnualPurchasingPlanManagementPublicModelGenerated : MVCInstanceModelBase
	{
		#region Private Members
        #region EntityValues
		/// <summary>
		/// The option list of years and SelectedYear below are separate nodes, and this class does
		/// not check that the selected value appears in the list.
		/// </summary>
		private Int32ValueNodeCollection _yearsList;
		
		private Int32ValueNode _selectedYear;
		
		private SupplierSearchForValueNodeCollection _searchForList;
		
		private SupplierSearchForValueNode _selectedSearchFor;
		
		/// <summary>
		/// A single category node and a category collection node are created and tracked
		/// independently; nothing here keeps one in step with the other.
		/// </summary>
		private CategoryRefDataModelValueNode _selectedCategoryDelete;
		
		private CategoryRefDataModelValueNodeCollectionValueNode _selectedCategoryList;
		
		private StringValueNode _selectedEntity;
		
		private StringValueNode _countryRootCode;
		
		private LocationRefDataModelValueNode _selectedLocationDelete;
		
		private LocationRefDataModelValueNodeCollectionValueNode _selectedLocationList;
		
		/// <summary>
		/// Lower and upper bounds of the total-value filter are two independent decimal nodes;
		/// nothing in this class compares them or requires From to be at most To, and the same
		/// holds for the global-value bounds.
		/// </summary>
		private DecimalValueNode _selectedTotalValueFrom;
		
		private DecimalValueNode _selectedTotalValueTo;
		
		/// <summary>
		/// MonthsList and the two begin-date bounds share the month node type but are three
		/// separate instances, so setting a bound does not touch the list.
		/// </summary>
		private MonthLOVValueNodeCollection _monthsList;
		
		private MonthLOVValueNode _selectedBeginDateFrom;
		
		private MonthLOVValueNode _selectedBeginDateTo;
		
		private DecimalValueNode _selectedGlobalValueFrom;
		
		private DecimalValueNode _selectedGlobalValueTo;
		
		/// <summary>
		/// Result collections are ordinary child nodes like the filters, so they are attached to
		/// the tree and counted by IsDirty in the same way.
		/// </summary>
		private SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNode _resultsAPP;
		
		private SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNode _resultsAcquisitionsNeeds;
		
		/// <summary>
		/// Paging is held as three separate Int32 nodes per result set; this class does not derive
		/// the start or end index from the page number, so code that sets one must keep the others
		/// consistent.
		/// </summary>
		private Int32ValueNode _appPageNumber;
		
		private Int32ValueNode _appStartIndex;
		
		private Int32ValueNode _appEndIndex;
		
		private Int32ValueNode _acqNeedsPageNumber;
		
		private Int32ValueNode _acqNeedsStartIndex;
		
		private Int32ValueNode _acqNeedsEndIndex;
		
		private StringValueNode _defaultCategorizationSystem;
		
		/// <summary>
		/// Order parameters and sort-order strings are separate nodes for each result set; this
		/// class does not keep an order parameter and its sort string in agreement.
		/// </summary>
		private SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode _gridAppOrderParam;
		
		private SupplierAnnualPurchasingPlanNASearchOrderParamValueNode _gridAcqNeedOrderParam;
		
		private Int32ValueNode _loadedAcquisitionPage;
		
		private StringValueNode _gridAPPSortOrder;
		
		private StringValueNode _gridAcquisitionsNeedsSortOrder;
		#endregion
		/// <summary>
		/// Null until set or first read; the InitAction getter then replaces null with Index.
		/// </summary>
		private AnnualPurchasingPlanManagementPublicInitActionEnum? _initAction;
		/// <summary>
		/// The constructor overwrites this null initializer with initPerspective as given, null
		/// included.
		/// </summary>
		private AnnualPurchasingPlanManagementPublicPerspectiveEnum? _enumCurrentPerspective = null;
        private List<string> availableScreenCodes;
		#endregion

		/// <summary>
		/// The model initialization action.
		/// </summary>
		public AnnualPurchasingPlanManagementPublicInitActionEnum InitAction
		{
			get
			{
				// On the first read with no value, Index is written into the field, so later reads
				// return it directly and HasValue stays true.
				if (!_initAction.HasValue)
				{
					_initAction = AnnualPurchasingPlanManagementPublicInitActionEnum.Index;
				}
				return _initAction.Value;
			}
	        set
	        {
	            _initAction = value;
	        }
		}

		public AnnualPurchasingPlanManagementPublicPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the Default fallback is returned but not stored, so the field
				// stays null and every later read falls back again until a value is set.
				if (!_enumCurrentPerspective.HasValue)
				{
					return AnnualPurchasingPlanManagementPublicPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		#region Protected Properties
		/// <summary>
		/// Getters are public and setters protected, so only this class and derived classes can
		/// replace a node; the setter only assigns the field and does not call AddChildNode, so a
		/// node swapped in later is read by IsDirty but is not attached the way the constructor
		/// attaches the original.
		/// </summary>
		public virtual Int32ValueNodeCollection YearsList
		{
			get
			{
				return _yearsList;
			}
			protected set
			{
				_yearsList = value;
				
			}
		}
		
		public virtual Int32ValueNode SelectedYear
		{
			get
			{
				return _selectedYear;
			}
			protected set
			{
				_selectedYear = value;
				
			}
		}
		
		public virtual SupplierSearchForValueNodeCollection SearchForList
		{
			get
			{
				return _searchForList;
			}
			protected set
			{
				_searchForList = value;
				
			}
		}
		
		public virtual SupplierSearchForValueNode SelectedSearchFor
		{
			get
			{
				return _selectedSearchFor;
			}
			protected set
			{
				_selectedSearchFor = value;
				
			}
		}
		
		public virtual CategoryRefDataModelValueNode SelectedCategoryDelete
		{
			get
			{
				return _selectedCategoryDelete;
			}
			protected set
			{
				_selectedCategoryDelete = value;
				
			}
		}
		
		public virtual CategoryRefDataModelValueNodeCollectionValueNode SelectedCategoryList
		{
			get
			{
				return _selectedCategoryList;
			}
			protected set
			{
				_selectedCategoryList = value;
				
			}
		}
		
		public virtual StringValueNode SelectedEntity
		{
			get
			{
				return _selectedEntity;
			}
			protected set
			{
				_selectedEntity = value;
				
			}
		}
		
		public virtual StringValueNode CountryRootCode
		{
			get
			{
				return _countryRootCode;
			}
			protected set
			{
				_countryRootCode = value;
				
			}
		}
		
		public virtual LocationRefDataModelValueNode SelectedLocationDelete
		{
			get
			{
				return _selectedLocationDelete;
			}
			protected set
			{
				_selectedLocationDelete = value;
				
			}
		}
		
		public virtual LocationRefDataModelValueNodeCollectionValueNode SelectedLocationList
		{
			get
			{
				return _selectedLocationList;
			}
			protected set
			{
				_selectedLocationList = value;
				
			}
		}
		
		public virtual DecimalValueNode SelectedTotalValueFrom
		{
			get
			{
				return _selectedTotalValueFrom;
			}
			protected set
			{
				_selectedTotalValueFrom = value;
				
			}
		}
		
		public virtual DecimalValueNode SelectedTotalValueTo
		{
			get
			{
				return _selectedTotalValueTo;
			}
			protected set
			{
				_selectedTotalValueTo = value;
				
			}
		}
		
		public virtual MonthLOVValueNodeCollection MonthsList
		{
			get
			{
				return _monthsList;
			}
			protected set
			{
				_monthsList = value;
				
			}
		}
		
		public virtual MonthLOVValueNode SelectedBeginDateFrom
		{
			get
			{
				return _selectedBeginDateFrom;
			}
			protected set
			{
				_selectedBeginDateFrom = value;
				
			}
		}
		
		public virtual MonthLOVValueNode SelectedBeginDateTo
		{
			get
			{
				return _selectedBeginDateTo;
			}
			protected set
			{
				_selectedBeginDateTo = value;
				
			}
		}
		
		public virtual DecimalValueNode SelectedGlobalValueFrom
		{
			get
			{
				return _selectedGlobalValueFrom;
			}
			protected set
			{
				_selectedGlobalValueFrom = value;
				
			}
		}
		
		public virtual DecimalValueNode SelectedGlobalValueTo
		{
			get
			{
				return _selectedGlobalValueTo;
			}
			protected set
			{
				_selectedGlobalValueTo = value;
				
			}
		}
		
		public virtual SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNode ResultsAPP
		{
			get
			{
				return _resultsAPP;
			}
			protected set
			{
				_resultsAPP = value;
				
			}
		}
		
		public virtual SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNode ResultsAcquisitionsNeeds
		{
			get
			{
				return _resultsAcquisitionsNeeds;
			}
			protected set
			{
				_resultsAcquisitionsNeeds = value;
				
			}
		}
		
		public virtual Int32ValueNode AppPageNumber
		{
			get
			{
				return _appPageNumber;
			}
			protected set
			{
				_appPageNumber = value;
				
			}
		}
		
		public virtual Int32ValueNode AppStartIndex
		{
			get
			{
				return _appStartIndex;
			}
			protected set
			{
				_appStartIndex = value;
				
			}
		}
		
		public virtual Int32ValueNode AppEndIndex
		{
			get
			{
				return _appEndIndex;
			}
			protected set
			{
				_appEndIndex = value;
				
			}
		}
		
		public virtual Int32ValueNode AcqNeedsPageNumber
		{
			get
			{
				return _acqNeedsPageNumber;
			}
			protected set
			{
				_acqNeedsPageNumber = value;
				
			}
		}
		
		public virtual Int32ValueNode AcqNeedsStartIndex
		{
			get
			{
				return _acqNeedsStartIndex;
			}
			protected set
			{
				_acqNeedsStartIndex = value;
				
			}
		}
		
		public virtual Int32ValueNode AcqNeedsEndIndex
		{
			get
			{
				return _acqNeedsEndIndex;
			}
			protected set
			{
				_acqNeedsEndIndex = value;
				
			}
		}
		
		public virtual StringValueNode DefaultCategorizationSystem
		{
			get
			{
				return _defaultCategorizationSystem;
			}
			protected set
			{
				_defaultCategorizationSystem = value;
				
			}
		}
		
		public virtual SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode GridAppOrderParam
		{
			get
			{
				return _gridAppOrderParam;
			}
			protected set
			{
				_gridAppOrderParam = value;
				
			}
		}
		
		public virtual SupplierAnnualPurchasingPlanNASearchOrderParamValueNode GridAcqNeedOrderParam
		{
			get
			{
				return _gridAcqNeedOrderParam;
			}
			protected set
			{
				_gridAcqNeedOrderParam = value;
				
			}
		}
		
		public virtual Int32ValueNode LoadedAcquisitionPage
		{
			get
			{
				return _loadedAcquisitionPage;
			}
			protected set
			{
				_loadedAcquisitionPage = value;
				
			}
		}
		
		public virtual StringValueNode GridAPPSortOrder
		{
			get
			{
				return _gridAPPSortOrder;
			}
			protected set
			{
				_gridAPPSortOrder = value;
				
			}
		}
		
		public virtual StringValueNode GridAcquisitionsNeedsSortOrder
		{
			get
			{
				return _gridAcquisitionsNeedsSortOrder;
			}
			protected set
			{
				_gridAcquisitionsNeedsSortOrder = value;
				
			}
		}
		#endregion
		#region Model Initialization and Validation

	    /// <summary>
	    /// Initializes a new instance of the <see cref="AnnualPurchasingPlanManagementPublicModelGenerated"/> class with the specified initialization parameters.
	    /// </summary>
	    /// <param name="initAction">Nullable type. The model initialization action.</param>
	    /// <param name="initPerspective">Nullable type. The model perspective to be applied.</param>
		public AnnualPurchasingPlanManagementPublicModelGenerated(AnnualPurchasingPlanManagementPublicInitActionEnum? initAction, AnnualPurchasingPlanManagementPublicPerspectiveEnum? initPerspective)
		    : base()
		{
			// The nullable arguments are stored unchanged and defaults are applied only when the
			// getters are read: constructing with (null, null) yields InitAction Index, with Index
			// then stored, and CurrentPerspective Default, with nothing stored.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
		
			#region Node Identifier Initialization
				// The identifier names this node after the model and records this instance as its
				// owner before any child is added.
				NodeIdentifier identAnnualPurchasingPlanManagementPublicModel = new NodeIdentifier();
				identAnnualPurchasingPlanManagementPublicModel.Name = "AnnualPurchasingPlanManagementPublicModel";
				identAnnualPurchasingPlanManagementPublicModel.Owner = this;
				NodeId = identAnnualPurchasingPlanManagementPublicModel;
			#endregion
			#region Entity Collections Initialization
				// Each node is assigned through its property and then passed to AddChildNode, so
				// the child order follows this sequence; because the properties are virtual, a
				// subclass override runs here during the base constructor, before the subclass
				// constructor body. Every one of the 31 fields must end up non-null, since IsDirty
				// dereferences them all.
				YearsList = new Int32ValueNodeCollection();
				this.AddChildNode(YearsList);
				SelectedYear = new Int32ValueNode();
				this.AddChildNode(SelectedYear);
				SearchForList = new SupplierSearchForValueNodeCollection();
				this.AddChildNode(SearchForList);
				SelectedSearchFor = new SupplierSearchForValueNode();
				this.AddChildNode(SelectedSearchFor);
				SelectedCategoryDelete = new CategoryRefDataModelValueNode();
				this.AddChildNode(SelectedCategoryDelete);
				SelectedCategoryList = new CategoryRefDataModelValueNodeCollectionValueNode();
				this.AddChildNode(SelectedCategoryList);
				SelectedEntity = new StringValueNode();
				this.AddChildNode(SelectedEntity);
				CountryRootCode = new StringValueNode();
				this.AddChildNode(CountryRootCode);
				SelectedLocationDelete = new LocationRefDataModelValueNode();
				this.AddChildNode(SelectedLocationDelete);
				SelectedLocationList = new LocationRefDataModelValueNodeCollectionValueNode();
				this.AddChildNode(SelectedLocationList);
				SelectedTotalValueFrom = new DecimalValueNode();
				this.AddChildNode(SelectedTotalValueFrom);
				SelectedTotalValueTo = new DecimalValueNode();
				this.AddChildNode(SelectedTotalValueTo);
				MonthsList = new MonthLOVValueNodeCollection();
				this.AddChildNode(MonthsList);
				SelectedBeginDateFrom = new MonthLOVValueNode();
				this.AddChildNode(SelectedBeginDateFrom);
				SelectedBeginDateTo = new MonthLOVValueNode();
				this.AddChildNode(SelectedBeginDateTo);
				SelectedGlobalValueFrom = new DecimalValueNode();
				this.AddChildNode(SelectedGlobalValueFrom);
				SelectedGlobalValueTo = new DecimalValueNode();
				this.AddChildNode(SelectedGlobalValueTo);
				// The result collections are built and attached exactly like the filter nodes, not
				// loaded here.
				ResultsAPP = new SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNodeCollectionValueNode();
				this.AddChildNode(ResultsAPP);
				ResultsAcquisitionsNeeds = new SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNodeCollectionValueNode();
				this.AddChildNode(ResultsAcquisitionsNeeds);
				AppPageNumber = new Int32ValueNode();
				this.AddChildNode(AppPageNumber);
				AppStartIndex = new Int32ValueNode();
				this.AddChildNode(AppStartIndex);
				AppEndIndex = new Int32ValueNode();
				this.AddChildNode(AppEndIndex);
				AcqNeedsPageNumber = new Int32ValueNode();
				this.AddChildNode(AcqNeedsPageNumber);
				AcqNeedsStartIndex = new Int32ValueNode();
				this.AddChildNode(AcqNeedsStartIndex);
				AcqNeedsEndIndex = new Int32ValueNode();
				this.AddChildNode(AcqNeedsEndIndex);
				DefaultCategorizationSystem = new StringValueNode();
				this.AddChildNode(DefaultCategorizationSystem);
				GridAppOrderParam = new SupplierAnnualPurchasingPlanSearchByAPPOrderParamValueNode();
				this.AddChildNode(GridAppOrderParam);
				GridAcqNeedOrderParam = new SupplierAnnualPurchasingPlanNASearchOrderParamValueNode();
				this.AddChildNode(GridAcqNeedOrderParam);
				LoadedAcquisitionPage = new Int32ValueNode();
				this.AddChildNode(LoadedAcquisitionPage);
				GridAPPSortOrder = new StringValueNode();
				this.AddChildNode(GridAPPSortOrder);
				GridAcquisitionsNeedsSortOrder = new StringValueNode();
				this.AddChildNode(GridAcquisitionsNeedsSortOrder);
			#endregion
			// The validator is assigned only after all 31 child nodes exist and are attached.
			Validator = new AnnualPurchasingPlanManagementPublicModelValidator();
		}
		#endregion
		#region Is Dirty
		public override bool IsDirty
		{
			get
			{
				// Short-circuit OR over 32 sources: base.IsDirty first, then the fields in
				// declaration order, stopping at the first dirty one; the model reads as clean
				// only when all are clean. Each field is dereferenced directly, so a field set to
				// null through a protected setter throws NullReferenceException once evaluation
				// reaches it, and changes to InitAction or CurrentPerspective never affect the
				// result.
				return base.IsDirty || _yearsList.IsDirty || _selectedYear.IsDirty || _searchForList.IsDirty || _selectedSearchFor.IsDirty || _selectedCategoryDelete.IsDirty || _selectedCategoryList.IsDirty || _selectedEntity.IsDirty || _countryRootCode.IsDirty || _selectedLocationDelete.IsDirty || _selectedLocationList.IsDirty || _selectedTotalValueFrom.IsDirty || _selectedTotalValueTo.IsDirty || _monthsList.IsDirty || _selectedBeginDateFrom.IsDirty || _selectedBeginDateTo.IsDirty || _selectedGlobalValueFrom.IsDirty || _selectedGlobalValueTo.IsDirty || _resultsAPP.IsDirty || _resultsAcquisitionsNeeds.IsDirty || _appPageNumber.IsDirty || _appStartIndex.IsDirty || _appEndIndex.IsDirty || _acqNeedsPageNumber.IsDirty || _acqNeedsStartIndex.IsDirty || _acqNeedsEndIndex.IsDirty || _defaultCategorizationSystem.IsDirty || _gridAppOrderParam.IsDirty || _gridAcqNeedOrderParam.IsDirty || _loadedAcquisitionPage.IsDirty || _gridAPPSortOrder.IsDirty || _gridAcquisitionsNeedsSortOrder.IsDirty;
			}
		}
		#endregion
	}
}
