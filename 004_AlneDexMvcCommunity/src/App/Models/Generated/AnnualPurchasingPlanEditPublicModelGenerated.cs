/*
 * Serializable abstract base for an edit-screen view model: it builds a tree of typed value nodes
 * and reports whether any of them changed. The constructor stores the optional initial action and
 * perspective, gives the model a named node identifier, creates each value node, registers it as a
 * child, and attaches a validator once the tree is complete. Each node is exposed through a
 * virtual property with a protected setter, so only this class and subclasses can swap a node out.
 * InitAction and CurrentPerspective replace a missing value with a default, and IsDirty ORs the
 * base flag with the flag of every node the constructor created.
 */
namespace AlneDex.Mvc.Community.App.Models.Generated
{
	using System;
	using AlneDex.Mvc.Community.App.Models;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.PrimitiveTypesCollections;
	using Fenlalio.CommonLibrary.MetaModels.MVC;
	using System.Linq;
	using AlneDex.Mvc.Community.Tendering.Models;
	
	/// <summary>
	/// The code in this file is generated from a T4 template.
	/// Any changes made manually in this file will be lost if a new version of the code is generated.
	/// </summary>
	[Serializable()]	
	public abstract class AnnualPurchasingPlanEditPublicModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Both arguments are nullable, so a caller can pass null for either one and rely on the
		/// property getters to supply a default later. The constructor assigns and reads the nodes
		/// through the virtual properties, so a subclass override of any of them already runs here,
		/// before the subclass's own constructor body has executed.
		/// </summary>
		public AnnualPurchasingPlanEditPublicModelGenerated(AnnualPurchasingPlanEditPublicInitActionEnum? initAction, AnnualPurchasingPlanEditPublicPerspectiveEnum? initPerspective)
		{
			// Writing the backing fields directly keeps null as the marker for "not supplied",
			// which the InitAction and CurrentPerspective getters turn into View and Default.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// The identifier names this model and points its Owner back at this instance, so code
			// holding only the identifier can reach the model that owns it.
			this.NodeId = new NodeIdentifier()
			{
				Name = "AnnualPurchasingPlanEditPublicModel",
				Owner = this,
			};

			// Each node follows the same two steps: create it and store it through its property,
			// then pass that property's value to AddChildNode so the node joins this model's child
			// nodes.
			this.ActionTypeActive = new Int32ValueNode();
			AddChildNode(this.ActionTypeActive);

			// The model node for the current plan is a single complex child. The search results
			// and lists further down use collection node types that hold many such model nodes.
			this.CurrentAnnualPurchasingPlan = new AnnualPurchasingPlanSupplierModelValueNode();
			AddChildNode(this.CurrentAnnualPurchasingPlan);

			this.SelAcquisitionExcelOption = new Int32ValueNode();
			AddChildNode(this.SelAcquisitionExcelOption);

			this.SelNeedExcelOption = new Int32ValueNode();
			AddChildNode(this.SelNeedExcelOption);

			this.AcquisitionsPageNumber = new Int32ValueNode();
			AddChildNode(this.AcquisitionsPageNumber);

			this.AcquisitionsStartIndex = new Int32ValueNode();
			AddChildNode(this.AcquisitionsStartIndex);

			this.AcquisitionsEndIndex = new Int32ValueNode();
			AddChildNode(this.AcquisitionsEndIndex);

			this.NeedsPageNumber = new Int32ValueNode();
			AddChildNode(this.NeedsPageNumber);

			this.NeedsStartIndex = new Int32ValueNode();
			AddChildNode(this.NeedsStartIndex);

			this.NeedsEndIndex = new Int32ValueNode();
			AddChildNode(this.NeedsEndIndex);

			this.AcquisitionsQuickSearchText = new StringValueNode();
			AddChildNode(this.AcquisitionsQuickSearchText);

			// The quick-search text and its result collection are separate children, so the text
			// and the results stored in the tree can change independently of each other.
			this.AcquisitionsSearchResult = new AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(this.AcquisitionsSearchResult);

			this.NeedsQuickSearchText = new StringValueNode();
			AddChildNode(this.NeedsQuickSearchText);

			this.NeedsSearchResult = new NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(this.NeedsSearchResult);

			this.PreviousVersionsList = new GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(this.PreviousVersionsList);

			this.HidePreviousVersions = new BooleanValueNode();
			AddChildNode(this.HidePreviousVersions);

			this.SelectedCategoriesAcquisitionDelete = new CategoryRefDataModelValueNode();
			AddChildNode(this.SelectedCategoriesAcquisitionDelete);

			this.LatestAPP = new BooleanValueNode();
			AddChildNode(this.LatestAPP);

			this.CategoriesAcquisitionFilterList = new CategoryRefDataModelValueNodeCollectionValueNode();
			AddChildNode(this.CategoriesAcquisitionFilterList);

			this.PlanedAcquisitionCurrentCount = new Int32ValueNode();
			AddChildNode(this.PlanedAcquisitionCurrentCount);

			this.SelectedCategoriesNeedDelete = new CategoryRefDataModelValueNode();
			AddChildNode(this.SelectedCategoriesNeedDelete);

			this.CategoriesNeedFilterList = new CategoryRefDataModelValueNodeCollectionValueNode();
			AddChildNode(this.CategoriesNeedFilterList);

			this.AdditionalNeedsCurrentCount = new Int32ValueNode();
			AddChildNode(this.AdditionalNeedsCurrentCount);

			this.IsPostBack = new BooleanValueNode();
			AddChildNode(this.IsPostBack);

			this.SelectedPPCToDelete = new PPCatalogModelValueNode();
			AddChildNode(this.SelectedPPCToDelete);

			this.ProcedureSelectionEntities = new PPCatalogModelValueNodeCollectionValueNode();
			AddChildNode(this.ProcedureSelectionEntities);

			this.ProcedureSelectionText = new StringValueNode();
			AddChildNode(this.ProcedureSelectionText);

			this.ProcedureProfileCatalogSearchResultList = new PPCatalogModelValueNodeCollectionValueNode();
			AddChildNode(this.ProcedureProfileCatalogSearchResultList);

			// Unlike the PPCatalog collections around it, this collection holds Int64 value nodes
			// rather than model nodes, and IsDirty casts it to NodeBase<NodeBase<Int64ValueNode>>
			// to match.
			this.ProcedureSelection = new Int64ValueNodeCollection();
			AddChildNode(this.ProcedureSelection);

			this.ProcedureProfileCatalogList = new PPCatalogModelValueNodeCollectionValueNode();
			AddChildNode(this.ProcedureProfileCatalogList);

			this.APPCreateAuthorName = new StringValueNode();
			AddChildNode(this.APPCreateAuthorName);

			this.ListRelatedNotices = new AcquisitionRelatedNoticesModelValueNodeCollectionValueNode();
			AddChildNode(this.ListRelatedNotices);

			this.LoadedAcquisitionPage = new Int32ValueNode();
			AddChildNode(this.LoadedAcquisitionPage);

			this.LoadedNeedPage = new Int32ValueNode();
			AddChildNode(this.LoadedNeedPage);

			// This is the last node the constructor creates, and it is also the last term checked
			// in IsDirty. It is declared after the Step Manager region rather than with the other
			// value nodes.
			this.RelatedNoticesIncModelKey = new StringValueNodeCollection();
			AddChildNode(this.RelatedNoticesIncModelKey);

			// The validator is assigned only after every child node exists, so nothing it sets up
			// during construction can see a partly built tree.
			Validator = new AnnualPurchasingPlanEditPublicModelValidator();
		}


		#region Input Params
		/// <summary>
		/// Null here means no action was supplied to the constructor or set since.
		/// </summary>
		private AnnualPurchasingPlanEditPublicInitActionEnum? _initAction = default(AnnualPurchasingPlanEditPublicInitActionEnum?);
		public AnnualPurchasingPlanEditPublicInitActionEnum InitAction
		{
			get
			{
				// On the first read with no value, the getter stores View in the field before
				// returning it. From then on the field holds View, so the fallback is applied only
				// once and stays in place.
				if (!_initAction.HasValue)
				{
					_initAction = AnnualPurchasingPlanEditPublicInitActionEnum.View;				
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		/// <summary>
		/// Gets current perspective 
		/// </summary>
		/// <value>
		/// Current perspective of process
		/// </value>
		private AnnualPurchasingPlanEditPublicPerspectiveEnum? _enumCurrentPerspective = default(AnnualPurchasingPlanEditPublicPerspectiveEnum?);
		
		/// <summary>
		/// Unlike InitAction, a missing perspective is not written back. The getter returns Default
		/// each time while the field stays null, so assigning a value later still replaces a null
		/// field rather than an earlier default.
		/// </summary>
		public AnnualPurchasingPlanEditPublicPerspectiveEnum CurrentPerspective
		{
			get
			{
				// A null field can only come from a null constructor argument, because the setter
				// takes the non-nullable enum and always leaves a value in the field.
				if (!this._enumCurrentPerspective.HasValue)
				{
					return AnnualPurchasingPlanEditPublicPerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}
		#endregion

		#region Value Nodes
		/// <summary>
		/// Every backing field from here on is set once by the constructor and is otherwise changed
		/// only through its protected setter.
		/// </summary>
		private Int32ValueNode _actionTypeActive;
		public virtual Int32ValueNode ActionTypeActive 
		{
			get
			{
				return _actionTypeActive;
			}
			// A node assigned through this setter after construction is not passed to
			// AddChildNode, because only the constructor registers children. IsDirty reads the
			// backing field, however, so it checks whichever node is currently stored.
			protected set
			{
				_actionTypeActive = value;
			}
		}


		private AnnualPurchasingPlanSupplierModelValueNode _currentAnnualPurchasingPlan;
		public virtual AnnualPurchasingPlanSupplierModelValueNode CurrentAnnualPurchasingPlan 
		{
			get
			{
				return _currentAnnualPurchasingPlan;
			}
			protected set
			{
				_currentAnnualPurchasingPlan = value;
			}
		}


		private Int32ValueNode _selAcquisitionExcelOption;
		public virtual Int32ValueNode SelAcquisitionExcelOption 
		{
			get
			{
				return _selAcquisitionExcelOption;
			}
			protected set
			{
				_selAcquisitionExcelOption = value;
			}
		}


		private Int32ValueNode _selNeedExcelOption;
		public virtual Int32ValueNode SelNeedExcelOption 
		{
			get
			{
				return _selNeedExcelOption;
			}
			protected set
			{
				_selNeedExcelOption = value;
			}
		}


		private Int32ValueNode _acquisitionsPageNumber;
		public virtual Int32ValueNode AcquisitionsPageNumber 
		{
			get
			{
				return _acquisitionsPageNumber;
			}
			protected set
			{
				_acquisitionsPageNumber = value;
			}
		}


		private Int32ValueNode _acquisitionsStartIndex;
		public virtual Int32ValueNode AcquisitionsStartIndex 
		{
			get
			{
				return _acquisitionsStartIndex;
			}
			protected set
			{
				_acquisitionsStartIndex = value;
			}
		}


		private Int32ValueNode _acquisitionsEndIndex;
		public virtual Int32ValueNode AcquisitionsEndIndex 
		{
			get
			{
				return _acquisitionsEndIndex;
			}
			protected set
			{
				_acquisitionsEndIndex = value;
			}
		}


		private Int32ValueNode _needsPageNumber;
		public virtual Int32ValueNode NeedsPageNumber 
		{
			get
			{
				return _needsPageNumber;
			}
			protected set
			{
				_needsPageNumber = value;
			}
		}


		private Int32ValueNode _needsStartIndex;
		public virtual Int32ValueNode NeedsStartIndex 
		{
			get
			{
				return _needsStartIndex;
			}
			protected set
			{
				_needsStartIndex = value;
			}
		}


		private Int32ValueNode _needsEndIndex;
		public virtual Int32ValueNode NeedsEndIndex 
		{
			get
			{
				return _needsEndIndex;
			}
			protected set
			{
				_needsEndIndex = value;
			}
		}


		private StringValueNode _acquisitionsQuickSearchText;
		public virtual StringValueNode AcquisitionsQuickSearchText 
		{
			get
			{
				return _acquisitionsQuickSearchText;
			}
			protected set
			{
				_acquisitionsQuickSearchText = value;
			}
		}


		private AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode _acquisitionsSearchResult;
		public virtual AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode AcquisitionsSearchResult 
		{
			get
			{
				return _acquisitionsSearchResult;
			}
			protected set
			{
				_acquisitionsSearchResult = value;
			}
		}


		private StringValueNode _needsQuickSearchText;
		public virtual StringValueNode NeedsQuickSearchText 
		{
			get
			{
				return _needsQuickSearchText;
			}
			protected set
			{
				_needsQuickSearchText = value;
			}
		}


		private NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode _needsSearchResult;
		public virtual NeedsSupplierSearchQueryResultSetModelValueNodeCollectionValueNode NeedsSearchResult 
		{
			get
			{
				return _needsSearchResult;
			}
			protected set
			{
				_needsSearchResult = value;
			}
		}


		private GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNode _previousVersionsList;
		public virtual GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNode PreviousVersionsList 
		{
			get
			{
				return _previousVersionsList;
			}
			protected set
			{
				_previousVersionsList = value;
			}
		}


		private BooleanValueNode _hidePreviousVersions;
		public virtual BooleanValueNode HidePreviousVersions 
		{
			get
			{
				return _hidePreviousVersions;
			}
			protected set
			{
				_hidePreviousVersions = value;
			}
		}


		private CategoryRefDataModelValueNode _selectedCategoriesAcquisitionDelete;
		public virtual CategoryRefDataModelValueNode SelectedCategoriesAcquisitionDelete 
		{
			get
			{
				return _selectedCategoriesAcquisitionDelete;
			}
			protected set
			{
				_selectedCategoriesAcquisitionDelete = value;
			}
		}


		private BooleanValueNode _latestAPP;
		public virtual BooleanValueNode LatestAPP 
		{
			get
			{
				return _latestAPP;
			}
			protected set
			{
				_latestAPP = value;
			}
		}


		private CategoryRefDataModelValueNodeCollectionValueNode _categoriesAcquisitionFilterList;
		public virtual CategoryRefDataModelValueNodeCollectionValueNode CategoriesAcquisitionFilterList 
		{
			get
			{
				return _categoriesAcquisitionFilterList;
			}
			protected set
			{
				_categoriesAcquisitionFilterList = value;
			}
		}


		private Int32ValueNode _planedAcquisitionCurrentCount;
		public virtual Int32ValueNode PlanedAcquisitionCurrentCount 
		{
			get
			{
				return _planedAcquisitionCurrentCount;
			}
			protected set
			{
				_planedAcquisitionCurrentCount = value;
			}
		}


		private CategoryRefDataModelValueNode _selectedCategoriesNeedDelete;
		public virtual CategoryRefDataModelValueNode SelectedCategoriesNeedDelete 
		{
			get
			{
				return _selectedCategoriesNeedDelete;
			}
			protected set
			{
				_selectedCategoriesNeedDelete = value;
			}
		}


		private CategoryRefDataModelValueNodeCollectionValueNode _categoriesNeedFilterList;
		public virtual CategoryRefDataModelValueNodeCollectionValueNode CategoriesNeedFilterList 
		{
			get
			{
				return _categoriesNeedFilterList;
			}
			protected set
			{
				_categoriesNeedFilterList = value;
			}
		}


		private Int32ValueNode _additionalNeedsCurrentCount;
		public virtual Int32ValueNode AdditionalNeedsCurrentCount 
		{
			get
			{
				return _additionalNeedsCurrentCount;
			}
			protected set
			{
				_additionalNeedsCurrentCount = value;
			}
		}


		private BooleanValueNode _isPostBack;
		public virtual BooleanValueNode IsPostBack 
		{
			get
			{
				return _isPostBack;
			}
			protected set
			{
				_isPostBack = value;
			}
		}


		private PPCatalogModelValueNode _selectedPPCToDelete;
		public virtual PPCatalogModelValueNode SelectedPPCToDelete 
		{
			get
			{
				return _selectedPPCToDelete;
			}
			protected set
			{
				_selectedPPCToDelete = value;
			}
		}


		private PPCatalogModelValueNodeCollectionValueNode _procedureSelectionEntities;
		public virtual PPCatalogModelValueNodeCollectionValueNode ProcedureSelectionEntities 
		{
			get
			{
				return _procedureSelectionEntities;
			}
			protected set
			{
				_procedureSelectionEntities = value;
			}
		}


		private StringValueNode _procedureSelectionText;
		public virtual StringValueNode ProcedureSelectionText 
		{
			get
			{
				return _procedureSelectionText;
			}
			protected set
			{
				_procedureSelectionText = value;
			}
		}


		private PPCatalogModelValueNodeCollectionValueNode _procedureProfileCatalogSearchResultList;
		public virtual PPCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogSearchResultList 
		{
			get
			{
				return _procedureProfileCatalogSearchResultList;
			}
			protected set
			{
				_procedureProfileCatalogSearchResultList = value;
			}
		}


		private Int64ValueNodeCollection _procedureSelection;
		public virtual Int64ValueNodeCollection ProcedureSelection 
		{
			get
			{
				return _procedureSelection;
			}
			protected set
			{
				_procedureSelection = value;
			}
		}


		private PPCatalogModelValueNodeCollectionValueNode _procedureProfileCatalogList;
		public virtual PPCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogList 
		{
			get
			{
				return _procedureProfileCatalogList;
			}
			protected set
			{
				_procedureProfileCatalogList = value;
			}
		}


		private StringValueNode _aPPCreateAuthorName;
		public virtual StringValueNode APPCreateAuthorName 
		{
			get
			{
				return _aPPCreateAuthorName;
			}
			protected set
			{
				_aPPCreateAuthorName = value;
			}
		}


		private AcquisitionRelatedNoticesModelValueNodeCollectionValueNode _listRelatedNotices;
		public virtual AcquisitionRelatedNoticesModelValueNodeCollectionValueNode ListRelatedNotices 
		{
			get
			{
				return _listRelatedNotices;
			}
			protected set
			{
				_listRelatedNotices = value;
			}
		}


		private Int32ValueNode _loadedAcquisitionPage;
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


		private Int32ValueNode _loadedNeedPage;
		public virtual Int32ValueNode LoadedNeedPage 
		{
			get
			{
				return _loadedNeedPage;
			}
			protected set
			{
				_loadedNeedPage = value;
			}
		}


		#endregion

		#region Collections

		#endregion


		#region Step Manager
		/// <summary>
		/// The step manager starts as null and is never created by this class. Unlike the value
		/// nodes, it is not registered as a child and plays no part in IsDirty.
		/// </summary>
		private MVCStepManager _stepManager = null;
				
		/// <summary>
		/// This setter is public, while the value-node setters are protected, so code outside the
		/// class hierarchy can attach or replace the step manager.
		/// </summary>
		public virtual MVCStepManager StepManager
		{
			get
			{
				return this._stepManager;
			}
			set
			{
				this._stepManager = value;
			}
		}
		#endregion

		/// <summary>
		/// The property is virtual with a protected setter, following the same pattern as the value
		/// nodes in the region above.
		/// </summary>
		private StringValueNodeCollection _relatedNoticesIncModelKey;
		public virtual StringValueNodeCollection RelatedNoticesIncModelKey
		{
			get
			{
				return _relatedNoticesIncModelKey;
			}
			protected set
			{
				_relatedNoticesIncModelKey = value;
			}
		}

		/// <summary>
		/// The override extends the base flag so that a change inside any child node marks the
		/// whole model as changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain short-circuits and stops at the first dirty term: if base.IsDirty
				// is true, no node is read, and if only the third node is dirty, the first two are
				// read and the rest are skipped. Each backing field must be non-null when this
				// runs, because the result of each cast is dereferenced. Collection nodes are cast
				// to NodeBase of NodeBase of their element type and single nodes to
				// NodeBase<INode>, so a new node needs a term here with the matching cast.
				return base.IsDirty || ((NodeBase<INode>)this._actionTypeActive).IsDirty || ((NodeBase<INode>)this._currentAnnualPurchasingPlan).IsDirty || ((NodeBase<INode>)this._selAcquisitionExcelOption).IsDirty || ((NodeBase<INode>)this._selNeedExcelOption).IsDirty || ((NodeBase<INode>)this._acquisitionsPageNumber).IsDirty || ((NodeBase<INode>)this._acquisitionsStartIndex).IsDirty || ((NodeBase<INode>)this._acquisitionsEndIndex).IsDirty || ((NodeBase<INode>)this._needsPageNumber).IsDirty || ((NodeBase<INode>)this._needsStartIndex).IsDirty || ((NodeBase<INode>)this._needsEndIndex).IsDirty || ((NodeBase<INode>)this._acquisitionsQuickSearchText).IsDirty || ((NodeBase<NodeBase<AcquisitionsSupplierSearchQueryResultSetModelValueNode>>)this._acquisitionsSearchResult).IsDirty || ((NodeBase<INode>)this._needsQuickSearchText).IsDirty || ((NodeBase<NodeBase<NeedsSupplierSearchQueryResultSetModelValueNode>>)this._needsSearchResult).IsDirty || ((NodeBase<NodeBase<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode>>)this._previousVersionsList).IsDirty || ((NodeBase<INode>)this._hidePreviousVersions).IsDirty || ((NodeBase<INode>)this._selectedCategoriesAcquisitionDelete).IsDirty || ((NodeBase<INode>)this._latestAPP).IsDirty || ((NodeBase<NodeBase<CategoryRefDataModelValueNode>>)this._categoriesAcquisitionFilterList).IsDirty || ((NodeBase<INode>)this._planedAcquisitionCurrentCount).IsDirty || ((NodeBase<INode>)this._selectedCategoriesNeedDelete).IsDirty || ((NodeBase<NodeBase<CategoryRefDataModelValueNode>>)this._categoriesNeedFilterList).IsDirty || ((NodeBase<INode>)this._additionalNeedsCurrentCount).IsDirty || ((NodeBase<INode>)this._isPostBack).IsDirty || ((NodeBase<INode>)this._selectedPPCToDelete).IsDirty || ((NodeBase<NodeBase<PPCatalogModelValueNode>>)this._procedureSelectionEntities).IsDirty || ((NodeBase<INode>)this._procedureSelectionText).IsDirty || ((NodeBase<NodeBase<PPCatalogModelValueNode>>)this._procedureProfileCatalogSearchResultList).IsDirty || ((NodeBase<NodeBase<Int64ValueNode>>)this._procedureSelection).IsDirty || ((NodeBase<NodeBase<PPCatalogModelValueNode>>)this._procedureProfileCatalogList).IsDirty || ((NodeBase<INode>)this._aPPCreateAuthorName).IsDirty || ((NodeBase<NodeBase<AcquisitionRelatedNoticesModelValueNode>>)this._listRelatedNotices).IsDirty || ((NodeBase<INode>)this._loadedAcquisitionPage).IsDirty || ((NodeBase<INode>)this._loadedNeedPage).IsDirty || ((NodeBase<NodeBase<StringValueNode>>)this._relatedNoticesIncModelKey).IsDirty;
			}
		}
	}
}
