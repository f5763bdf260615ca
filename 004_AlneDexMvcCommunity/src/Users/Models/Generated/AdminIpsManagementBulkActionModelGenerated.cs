/*
 * Holds the generated state of the admin IP bulk-action model: a nullable init action and
 * perspective plus fifteen child nodes. The children cover search criteria and results, paging
 * values, folders, custom query rows and columns, the selected ids and a sort order. The
 * constructor creates every child node, registers each in the tree in a fixed order and then
 * attaches the validator. IsDirty folds the dirty flags of all fifteen children into one answer,
 * so each field must stay non-null after construction.
 */
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.ValidationRulesEngine.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Querybuilder.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects;
using TransferObjects = Fenlalio.CommonLibrary.MvcLib.Models.TransferObjects;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using System.Web;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using AlneDex.Mvc.Community.Users.Models.TransferObjects;
    

    #region Value Node Generated Code

    ///<summary>
    ///AdminIpsManagementBulkActionModelGenerated
    ///<summary>
    [System.SerializableAttribute]
    public abstract class AdminIpsManagementBulkActionModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

        #region Public properties

        /// <summary>
        /// A null action becomes Delete on first read and is stored, so the default sticks; any
        /// value set afterwards replaces it.
        /// </summary>
        public AdminIpsManagementBulkActionInitActionEnum InitAction {
            get {            
                if (!this._initAction.HasValue)
                {
                    this._initAction = AdminIpsManagementBulkActionInitActionEnum.Delete;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }

        /// <summary>
        /// The perspective falls back to Default on each read without being stored, so the field
        /// stays null until the setter runs.
        /// </summary>
        public AdminIpsManagementBulkActionPerspectiveEnum CurrentPerspective {
            get
            {                
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return AdminIpsManagementBulkActionPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Each child-node property below is virtual with a protected setter, so outside code can
        /// read a node but cannot replace it; the constructor's instances are the ones registered
        /// in the tree.
        /// </summary>
        public virtual AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
            get {
                return this._matchingResult;
            }
            
            protected set {
                this._matchingResult = value;
            }
        }        
        /// <summary>
        /// The search criteria node is created without an attached model, so code reading its value
        /// should first check whether one is present.
        /// </summary>
        public virtual AdminIpsSearchQueryParametersModelValueNode SearchCriteria {
            get {
                return this._searchCriteria;
            }
            
            protected set {
                this._searchCriteria = value;
            }
        }        
        /// <summary>
        /// The Boolean flag nodes are created fresh in the constructor and are each dirty-tracked
        /// on their own.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            
            protected set {
                this._displayAdvancedParams = value;
            }
        }        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted {
            get {
                return this._searchExecuted;
            }
            
            protected set {
                this._searchExecuted = value;
            }
        }        
        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent Int32 nodes;
        /// nothing in this class keeps them consistent with each other, so callers must set them
        /// together.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber {
            get {
                return this._pageNumber;
            }
            
            protected set {
                this._pageNumber = value;
            }
        }        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex {
            get {
                return this._startIndex;
            }
            
            protected set {
                this._startIndex = value;
            }
        }        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex {
            get {
                return this._endIndex;
            }
            
            protected set {
                this._endIndex = value;
            }
        }        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            
            protected set {
                this._currentPagingStyle = value;
            }
        }        
        /// <summary>
        /// CustomSearchMode is one more independent flag; nothing in this class ties it to the
        /// custom query nodes below.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            
            protected set {
                this._customSearchMode = value;
            }
        }        
        /// <summary>
        /// SelectedFolder holds a single folder node while ExtraFolders holds a collection of them;
        /// both use the shared library folder model types.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder {
            get {
                return this._selectedFolder;
            }
            
            protected set {
                this._selectedFolder = value;
            }
        }        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders {
            get {
                return this._extraFolders;
            }
            
            protected set {
                this._extraFolders = value;
            }
        }        
        /// <summary>
        /// Custom query rows and columns live in two separate nodes, each tracked for changes on
        /// its own.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            
            protected set {
                this._customQueryResult = value;
            }
        }        
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            
            protected set {
                this._customQueryColumns = value;
            }
        }        
        /// <summary>
        /// The ids of chosen admin IPs are kept as long values, the same element type that
        /// AdminIpModel.Delete(IEnumerable&lt;long&gt;) accepts.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection AdminIpsSelected {
            get {
                return this._adminIpsSelected;
            }
            
            protected set {
                this._adminIpsSelected = value;
            }
        }        
        /// <summary>
        /// The sort order is a plain string node; this class checks no format for it.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResultListSortOrder {
            get {
                return this._resultListSortOrder;
            }
            
            protected set {
                this._resultListSortOrder = value;
            }
        }        
        #endregion

	    /// <summary>
	    /// Uses short-circuit OR, reading the base first and then the children in field order. For
	    /// example, if only SearchExecuted changed, the base, MatchingResult, SearchCriteria and
	    /// DisplayAdvancedParams are read, SearchExecuted returns true, and the remaining eleven
	    /// are skipped.
	    /// </summary>
	    public override bool IsDirty
        {
            get
            {
				// A child left null through a protected setter makes this getter throw
				// NullReferenceException once evaluation reaches it.
				return base.IsDirty 
					|| this._matchingResult.IsDirty
					|| this._searchCriteria.IsDirty
					|| this._displayAdvancedParams.IsDirty
					|| this._searchExecuted.IsDirty
					|| this._pageNumber.IsDirty
					|| this._startIndex.IsDirty
					|| this._endIndex.IsDirty
					|| this._currentPagingStyle.IsDirty
					|| this._customSearchMode.IsDirty
					|| this._selectedFolder.IsDirty
					|| this._extraFolders.IsDirty
					|| this._customQueryResult.IsDirty
					|| this._customQueryColumns.IsDirty
					|| this._adminIpsSelected.IsDirty
					|| this._resultListSortOrder.IsDirty;
            }
        }	
        #region Private variables
        /// <summary>
        /// Stays as the constructor or setter supplied it; InitAction fills it with Delete on first
        /// read when null.
        /// </summary>
        private System.Nullable<AdminIpsManagementBulkActionInitActionEnum> _initAction;
        private System.Nullable<AdminIpsManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = null;
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// The child node fields below are each assigned once in the constructor and read directly
        /// by IsDirty, bypassing the virtual properties.
        /// </summary>
        private AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private AdminIpsSearchQueryParametersModelValueNode _searchCriteria;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _adminIpsSelected;
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder;
        #endregion
		#region .ctor
        /// <summary>
        /// Both nullable settings are stored as given; defaults are applied only later, by the
        /// property getters.
        /// </summary>
        public AdminIpsManagementBulkActionModelGenerated(System.Nullable<AdminIpsManagementBulkActionInitActionEnum> initAction, 
              System.Nullable<AdminIpsManagementBulkActionPerspectiveEnum> initPerspective) : base ()
		{
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
             // The node name is the fixed literal string, and Owner points back at this instance.
             this.NodeId = new NodeIdentifier()
                              {
                                  Name = "AdminIpsManagementBulkActionModel",
                                  Owner = this,
                              };

            // Each child is created and registered with AddChildNode before the next one, so the
            // tree's child order matches the order below; AddChildNode reads the property that was
            // just set.
            this.MatchingResult = new AdminIpsSearchQueryResultSetModelValueNodeCollectionValueNode();
                this.AddChildNode(MatchingResult);
            this.SearchCriteria = new AdminIpsSearchQueryParametersModelValueNode();
                this.AddChildNode(SearchCriteria);
            this.DisplayAdvancedParams = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(DisplayAdvancedParams);
            this.SearchExecuted = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(SearchExecuted);
            this.PageNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
                this.AddChildNode(PageNumber);
            this.StartIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
                this.AddChildNode(StartIndex);
            this.EndIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
                this.AddChildNode(EndIndex);
            this.CurrentPagingStyle = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
                this.AddChildNode(CurrentPagingStyle);
            this.CustomSearchMode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
                this.AddChildNode(CustomSearchMode);
            // Folder and query-builder nodes come from shared library model types but are
            // registered the same way as the local ones.
            this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
                this.AddChildNode(SelectedFolder);
            this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
                this.AddChildNode(ExtraFolders);
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
                this.AddChildNode(CustomQueryResult);
            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
                this.AddChildNode(CustomQueryColumns);
            // The selected-ids collection starts as a new collection node, registered like the
            // others.
            this.AdminIpsSelected = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
                this.AddChildNode(AdminIpsSelected);
            this.ResultListSortOrder = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
                this.AddChildNode(ResultListSortOrder);
            // The validator is attached only after all fifteen children are registered.
            this.Validator = new AdminIpsManagementBulkActionModelValidator();
		}
		#endregion
    }

    ///<summary>
    ///AdminIpsManagementBulkActionModelValueNodeGenerated
    ///<summary>
    [System.SerializableAttribute]
    public abstract class AdminIpsManagementBulkActionModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdminIpsManagementBulkActionModel>
    {
        #region Constructors
        /// <summary>
        /// Both constructors forward to the framework base, one with no model and one with the
        /// given bulk-action model.
        /// </summary>
        public AdminIpsManagementBulkActionModelValueNodeGenerated() : base()
        {
        }

        public AdminIpsManagementBulkActionModelValueNodeGenerated(AdminIpsManagementBulkActionModel value) : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// The collection and collection-node bases below are empty and only fix the generic arguments.
    /// </summary>
    [System.SerializableAttribute]
    public abstract class AdminIpsManagementBulkActionModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdminIpsManagementBulkActionModel>
    {        
    }

    [System.SerializableAttribute]
    public abstract class AdminIpsManagementBulkActionModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdminIpsManagementBulkActionModelValueNode, AdminIpsManagementBulkActionModel>
    {
    }

    [System.SerializableAttribute]
    public abstract class AdminIpsManagementBulkActionModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdminIpsManagementBulkActionModel>
    {
        #region Validation method
        /// <summary>
        /// Accepts every model: node is not examined and the result is always true.
        /// </summary>
        protected override bool OnValidate(AdminIpsManagementBulkActionModel node)
        {
            bool validationResult = true;
            return validationResult;
        }
        #endregion
    }

    #endregion Value Node Generated Code
}
