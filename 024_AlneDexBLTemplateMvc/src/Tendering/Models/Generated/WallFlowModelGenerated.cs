/*
 * Holds the generated state for the wall flow as an abstract MVC instance model. Its constructor
 * builds one child node per property, registers each one with AddChildNode and then attaches a
 * WallFlowModelValidator. Two nullable enums carry the starting action and perspective, and each
 * falls back to a default when unset. IsDirty combines the base flag with the flag of every child
 * node, so a change in any child marks the whole model dirty. The file also declares the abstract
 * validator, value node and collection bases that the concrete classes in WallFlowModel.cs extend.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class WallFlowModelGenerated : MVCInstanceModelBase {
        /// <summary>
        /// When no action was supplied, the getter writes View into the backing field before
        /// returning it, so the default becomes stored state. For example, a model built with
        /// initAction null reports View and keeps View from then on. The setter replaces any value,
        /// including one chosen by that default.
        /// </summary>
        public WallFlowInitActionEnum InitAction { 
            get {
                if (!this._initAction.HasValue) {
                    this._initAction = WallFlowInitActionEnum.View;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            } }
        /// <summary>
        /// Unlike InitAction, a missing perspective yields Default without being stored. The
        /// backing field stays null until the setter runs, so every later read still falls back to
        /// Default.
        /// </summary>
        public WallFlowPerspectiveEnum CurrentPerspective { 
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return WallFlowPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// Null means no action was chosen; the constructor overwrites this initializer with its
        /// initAction argument.
        /// </summary>
        private WallFlowInitActionEnum? _initAction = null;
        private List<string> availableScreenCodes;
        /// <summary>
        /// Each child-node property from here on follows one pattern: a virtual getter over a
        /// private field and a protected setter. Only this class and its subclasses can swap in a
        /// new node, and the constructor assigns every one before use.
        /// </summary>
        public virtual BuyerDossierModelValueNode CurrentBuyerDossier {
            get {
                return this._currentBuyerDossier;
            }
            protected set {
                this._currentBuyerDossier = value;
            }
        }
        public virtual OpportunityDossierModelValueNode CurrentOpportunityDossier {
            get {
                return this._currentOpportunityDossier;
            }
            protected set {
                this._currentOpportunityDossier = value;
            }
        }
        public virtual ProcedureProfileInstanceModelValueNode CurrentPPI {
            get {
                return this._currentPPI;
            }
            protected set {
                this._currentPPI = value;
            }
        }
        public virtual BooleanValueNode IsBuyerSide {
            get {
                return this._isBuyerSide;
            }
            protected set {
                this._isBuyerSide = value;
            }
        }
        public virtual Int32ValueNode PageNumber {
            get {
                return this._pageNumber;
            }
            protected set {
                this._pageNumber = value;
            }
        }
        public virtual StringValueNode TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            protected set {
                this._timeZoneCode = value;
            }
        }
        public virtual StringValueNode LanguageCode {
            get {
                return this._languageCode;
            }
            protected set {
                this._languageCode = value;
            }
        }
        public virtual BooleanValueNode WallViewEnabled {
            get {
                return this._wallViewEnabled;
            }
            protected set {
                this._wallViewEnabled = value;
            }
        }
        public virtual BooleanValueNode WallPrintEnabled {
            get {
                return this._wallPrintEnabled;
            }
            protected set {
                this._wallPrintEnabled = value;
            }
        }
        /// <summary>
        /// Events, EventsFull, EventsGrid and EventsGridFull share one node type but are separate
        /// instances, each registered as its own child. Filling one leaves the others and their
        /// dirty flags unchanged.
        /// </summary>
        public virtual BusinessEventModelValueNodeCollectionValueNode Events {
            get {
                return this._events;
            }
            protected set {
                this._events = value;
            }
        }
        public virtual BusinessEventModelValueNodeCollectionValueNode EventsFull {
            get {
                return this._eventsFull;
            }
            protected set {
                this._eventsFull = value;
            }
        }
        public virtual BusinessEventModelValueNodeCollectionValueNode EventsGrid {
            get {
                return this._eventsGrid;
            }
            protected set {
                this._eventsGrid = value;
            }
        }
        public virtual BusinessEventModelValueNodeCollectionValueNode EventsGridFull {
            get {
                return this._eventsGridFull;
            }
            protected set {
                this._eventsGridFull = value;
            }
        }
        public virtual CompanyModelValueNode CurrentCompany {
            get {
                return this._currentCompany;
            }
            protected set {
                this._currentCompany = value;
            }
        }
        public virtual WallDetailsModelValueNode CurrentDetails {
            get {
                return this._currentDetails;
            }
            protected set {
                this._currentDetails = value;
            }
        }
        /// <summary>
        /// WallFilters holds the filter list, while SelectedFilter is a distinct node the
        /// constructor creates on its own, not an element taken from that list. The order-filter
        /// pair below is built the same way.
        /// </summary>
        public virtual WallFiltersValueNodeCollection WallFilters {
            get {
                return this._wallFilters;
            }
            protected set {
                this._wallFilters = value;
            }
        }
        public virtual WallFiltersValueNode SelectedFilter {
            get {
                return this._selectedFilter;
            }
            protected set {
                this._selectedFilter = value;
            }
        }
        public virtual WallOrderFiltersValueNodeCollection WallOrderFilters {
            get {
                return this._wallOrderFilters;
            }
            protected set {
                this._wallOrderFilters = value;
            }
        }
        public virtual WallOrderFiltersValueNode SelectedOrderFilter {
            get {
                return this._selectedOrderFilter;
            }
            protected set {
                this._selectedOrderFilter = value;
            }
        }
        public virtual GetEventsByBoxAddressQueryParametersModelValueNode SearchCriteria {
            get {
                return this._searchCriteria;
            }
            protected set {
                this._searchCriteria = value;
            }
        }
        public virtual StringValueNode EventsGridSortOrder {
            get {
                return this._eventsGridSortOrder;
            }
            protected set {
                this._eventsGridSortOrder = value;
            }
        }
        /// <summary>
        /// Null means no perspective was chosen, and CurrentPerspective then reports Default.
        /// </summary>
        private WallFlowPerspectiveEnum? _enumCurrentPerspective = null;
        private BuyerDossierModelValueNode _currentBuyerDossier;
        private OpportunityDossierModelValueNode _currentOpportunityDossier;
        private ProcedureProfileInstanceModelValueNode _currentPPI;
        private BooleanValueNode _isBuyerSide;
        private Int32ValueNode _pageNumber;
        private StringValueNode _timeZoneCode;
        private StringValueNode _languageCode;
        private BooleanValueNode _wallViewEnabled;
        private BooleanValueNode _wallPrintEnabled;
        private BusinessEventModelValueNodeCollectionValueNode _events;
        private BusinessEventModelValueNodeCollectionValueNode _eventsFull;
        private BusinessEventModelValueNodeCollectionValueNode _eventsGrid;
        private BusinessEventModelValueNodeCollectionValueNode _eventsGridFull;
        private CompanyModelValueNode _currentCompany;
        private WallDetailsModelValueNode _currentDetails;
        private WallFiltersValueNodeCollection _wallFilters;
        private WallFiltersValueNode _selectedFilter;
        private WallOrderFiltersValueNodeCollection _wallOrderFilters;
        private WallOrderFiltersValueNode _selectedOrderFilter;
        private GetEventsByBoxAddressQueryParametersModelValueNode _searchCriteria;
        private StringValueNode _eventsGridSortOrder;
        /// <summary>
        /// Evaluates left to right with short-circuit OR and stops at the first dirty flag. For
        /// example, if only PageNumber changed, the checks after _pageNumber are skipped. Every
        /// backing field is dereferenced, so each must be non-null when this is read. The
        /// constructor ensures that unless a subclass assigns null through a protected setter.
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty || this._currentBuyerDossier.IsDirty || this._currentOpportunityDossier.IsDirty || this._currentPPI.IsDirty || this._isBuyerSide.IsDirty || this._pageNumber.IsDirty || this._timeZoneCode.IsDirty || this._languageCode.IsDirty || this._wallViewEnabled.IsDirty || this._wallPrintEnabled.IsDirty || this._events.IsDirty || this._eventsFull.IsDirty || this._eventsGrid.IsDirty || this._eventsGridFull.IsDirty || this._currentCompany.IsDirty || this._currentDetails.IsDirty || this._wallFilters.IsDirty || this._selectedFilter.IsDirty || this._wallOrderFilters.IsDirty || this._selectedOrderFilter.IsDirty || this._searchCriteria.IsDirty || this._eventsGridSortOrder.IsDirty;
            }
        }
        /// <summary>
        ///     Default Constructor
        ///     Sets Up Available Nodes For NodeBase
        /// </summary>
        public WallFlowModelGenerated(WallFlowInitActionEnum? initAction, WallFlowPerspectiveEnum? initPerspective) {
            // Either argument may be null, and the InitAction and CurrentPerspective getters then
            // supply View or Default.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
 
			// Names this model WallFlowModel in the tree and makes this instance the owner of that
			// identifier.
			this.NodeId = new NodeIdentifier { Name = "WallFlowModel", Owner = this };
            // Each node is created through its property and then passed to AddChildNode, so the
            // field read by IsDirty and the registered child are the same object.
            this.CurrentBuyerDossier = new BuyerDossierModelValueNode();
            this.AddChildNode(this.CurrentBuyerDossier);
            this.CurrentOpportunityDossier = new OpportunityDossierModelValueNode();
            this.AddChildNode(this.CurrentOpportunityDossier);
            this.CurrentPPI = new ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(this.CurrentPPI);
            this.IsBuyerSide = new BooleanValueNode();
            this.AddChildNode(this.IsBuyerSide);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.TimeZoneCode = new StringValueNode();
            this.AddChildNode(this.TimeZoneCode);
            this.LanguageCode = new StringValueNode();
            this.AddChildNode(this.LanguageCode);
            this.WallViewEnabled = new BooleanValueNode();
            this.AddChildNode(this.WallViewEnabled);
            this.WallPrintEnabled = new BooleanValueNode();
            this.AddChildNode(this.WallPrintEnabled);
            this.Events = new BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Events);
            this.EventsFull = new BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EventsFull);
            this.EventsGrid = new BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EventsGrid);
            this.EventsGridFull = new BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EventsGridFull);
            this.CurrentCompany = new CompanyModelValueNode();
            this.AddChildNode(this.CurrentCompany);
            this.CurrentDetails = new WallDetailsModelValueNode();
            this.AddChildNode(this.CurrentDetails);
            this.WallFilters = new WallFiltersValueNodeCollection();
            this.AddChildNode(this.WallFilters);
            this.SelectedFilter = new WallFiltersValueNode();
            this.AddChildNode(this.SelectedFilter);
            this.WallOrderFilters = new WallOrderFiltersValueNodeCollection();
            this.AddChildNode(this.WallOrderFilters);
            this.SelectedOrderFilter = new WallOrderFiltersValueNode();
            this.AddChildNode(this.SelectedOrderFilter);
            this.SearchCriteria = new GetEventsByBoxAddressQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.EventsGridSortOrder = new StringValueNode();
            this.AddChildNode(this.EventsGridSortOrder);
            // The validator is attached only after all children exist; it is the concrete
            // WallFlowModelValidator from WallFlowModel.cs.
            this.Validator = new WallFlowModelValidator();

		}

	}

	#region WallFlow Model Validator

	/// <summary>
	/// WallFlow Model Validator Class
	/// </summary>
	[Serializable]
	public abstract class WallFlowModelValidatorGenerated : NodeValidator<WallFlowModel> {
		/// <summary>
		/// Default implementation
		/// </summary>
		/// <param name="node">WallFlow Model</param>
		/// <returns>True if the data is in a valid semantic state</returns>
		protected override bool OnValidate(WallFlowModel node) {
			// No checks are made here, so every WallFlowModel passes at this level; a subclass can
			// override OnValidate to add rules.
			bool isValid = true;

			return isValid;
		}
	}

	#endregion

	#region WallFlow Model Value Node

	/// <summary>
	/// Wraps a single WallFlowModel as a tree value node; the second constructor takes an already
	/// built model as the cached value.
	/// </summary>
	[Serializable]
	public abstract class WallFlowModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<WallFlowModel> {
		/// <summary>
		/// Default Constructor
		/// </summary>
		public WallFlowModelValueNodeGenerated()
			: base() {}

		/// <summary>
		/// Provided value constructor, e.g. used when setting a new collection directly
		/// </summary>
		/// <param name="value">The cached value</param>
		public WallFlowModelValueNodeGenerated(WallFlowModel value) : base(value) {}
	}

	#endregion

	#region WallFlow Model Collection Base

	[Serializable]
	public abstract class WallFlowModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WallFlowModel> {
		protected WallFlowModelCollectionGenerated()
			: base() {}
	}

	#endregion

	#region WallFlow Model Value Node Collection Value Node Base

	/// <summary>
	/// The first type argument is the concrete WallFlowModelValueNode, so this collection holds
	/// value nodes that each wrap a WallFlowModel.
	/// </summary>
	[Serializable]
	public abstract class WallFlowModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<WallFlowModelValueNode, WallFlowModel> {
		protected WallFlowModelValueNodeCollectionValueNodeGenerated()
			: base() {}
	}

	#endregion

}
