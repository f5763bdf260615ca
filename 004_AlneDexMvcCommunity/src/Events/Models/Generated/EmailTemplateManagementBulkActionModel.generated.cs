/*
 * Holds the state of a bulk action model as a tree of sixteen child value nodes: a search result
 * collection and a criteria node, three BooleanValueNodes, five Int32ValueNodes, a folder node and
 * a folder collection, custom query rows and columns, an Int64 collection and a sort order string.
 * The constructor builds and attaches every child in a fixed order and installs the validator
 * last. Two nullable start values choose the initial action and perspective, and when they are
 * null the getters fall back to Delete and Default. IsDirty reports a change if the base or any
 * child is dirty.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Shared;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class EmailTemplateManagementBulkActionModelGenerated : MVCInstanceModelBase {
        
        /// <summary>
        /// Null means no action was chosen; the InitAction getter replaces null with Delete on
        /// first read and keeps it.
        /// </summary>
        private Nullable<EmailTemplateManagementBulkActionInitActionEnum> _initAction = null;
        
        /// <summary>
        /// Null means no perspective was chosen; the CurrentPerspective getter reads this field but
        /// never writes it.
        /// </summary>
        private EmailTemplateManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
        
        public EmailTemplateManagementBulkActionInitActionEnum InitAction {
            get {
                // With no value, the first read stores Delete, so an unset model behaves as Delete
                // from then on. Example: created with initAction null, InitAction returns Delete
                // and _initAction holds Delete afterwards.
                if ((_initAction.HasValue == false)) {
                    _initAction = EmailTemplateManagementBulkActionInitActionEnum.Delete;
                }
                return _initAction.Value;
            }
            // The setter takes a non-nullable value, so it can replace the stored action but never
            // reset it to null.
            set {
                _initAction = value;
            }
        }
        
        public EmailTemplateManagementBulkActionPerspectiveEnum CurrentPerspective {
            get {
                // Returns Default without writing it, so _enumCurrentPerspective stays null until
                // the setter is called.
                if ((_enumCurrentPerspective.HasValue == false)) {
                    return EmailTemplateManagementBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set {
                _enumCurrentPerspective = value;
            }
        }
        
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// The result collection and the single criteria node are both created empty in the
        /// constructor, and this class never fills either of them.
        /// </summary>
        private EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private EmailTemplateIndexedSearchQueryParametersModelValueNode _searchCriteria;
        
        /// <summary>
        /// This node, _searchExecuted and _customSearchMode are the three boolean children; this
        /// class sets none of their values, so they start with whatever BooleanValueNode gives.
        /// </summary>
        private BooleanValueNode _displayAdvancedParams;
        
        private BooleanValueNode _searchExecuted;
        
        /// <summary>
        /// This node and the next three are plain Int32 nodes that this class never assigns; any
        /// range, or any relation between the start and end index, is not enforced here.
        /// </summary>
        private Int32ValueNode _pageNumber;
        
        private Int32ValueNode _startIndex;
        
        private Int32ValueNode _endIndex;
        
        private Int32ValueNode _currentPagingStyle;
        
        private BooleanValueNode _customSearchMode;
        
        /// <summary>
        /// A single folder node plus a folder collection; both start with the defaults of their own
        /// node types.
        /// </summary>
        private FolderModelValueNode _selectedFolder;
        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        
        /// <summary>
        /// Rows and columns of the custom query result are kept as separate collections, and this
        /// class does not check that a row matches the column list.
        /// </summary>
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        
        private Int32ValueNode _sendEmailType;
        
        /// <summary>
        /// Int64 collection node; this class adds no checks on its entries, so duplicates or an
        /// empty selection pass through unchanged.
        /// </summary>
        private Int64ValueNodeCollection _emailTemplatesSelected;
        
        /// <summary>
        /// Plain string node; the sort order it holds is neither parsed nor validated in this
        /// class.
        /// </summary>
        private StringValueNode _resultListSortOrder;
        
        /// <summary>
        /// Each child sits behind a virtual property with a protected setter, so callers can read
        /// the node but only this class or a subclass can swap it.
        /// </summary>
        public virtual EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
            get {
                return this._matchingResult;
            }
            protected set {
                this._matchingResult = value;
            }
        }
        
        public virtual EmailTemplateIndexedSearchQueryParametersModelValueNode SearchCriteria {
            get {
                return this._searchCriteria;
            }
            protected set {
                this._searchCriteria = value;
            }
        }
        
        public virtual BooleanValueNode DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            protected set {
                this._displayAdvancedParams = value;
            }
        }
        
        public virtual BooleanValueNode SearchExecuted {
            get {
                return this._searchExecuted;
            }
            protected set {
                this._searchExecuted = value;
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
        
        public virtual Int32ValueNode StartIndex {
            get {
                return this._startIndex;
            }
            protected set {
                this._startIndex = value;
            }
        }
        
        public virtual Int32ValueNode EndIndex {
            get {
                return this._endIndex;
            }
            protected set {
                this._endIndex = value;
            }
        }
        
        public virtual Int32ValueNode CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            protected set {
                this._currentPagingStyle = value;
            }
        }
        
        public virtual BooleanValueNode CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            protected set {
                this._customSearchMode = value;
            }
        }
        
        public virtual FolderModelValueNode SelectedFolder {
            get {
                return this._selectedFolder;
            }
            protected set {
                this._selectedFolder = value;
            }
        }
        
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
            get {
                return this._extraFolders;
            }
            protected set {
                this._extraFolders = value;
            }
        }
        
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            protected set {
                this._customQueryResult = value;
            }
        }
        
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            protected set {
                this._customQueryColumns = value;
            }
        }
        
        public virtual Int32ValueNode SendEmailType {
            get {
                return this._sendEmailType;
            }
            protected set {
                this._sendEmailType = value;
            }
        }
        
        public virtual Int64ValueNodeCollection EmailTemplatesSelected {
            get {
                return this._emailTemplatesSelected;
            }
            protected set {
                this._emailTemplatesSelected = value;
            }
        }
        
        public virtual StringValueNode ResultListSortOrder {
            get {
                return this._resultListSortOrder;
            }
            protected set {
                this._resultListSortOrder = value;
            }
        }

        /// <summary>
        /// Ors base.IsDirty with all sixteen children and stops at the first true. Keep this chain
        /// in step with the constructor, because a child missing here would never mark the model
        /// dirty. Every field must be non-null when this is read, and the constructor assigns all
        /// of them.
        /// </summary>
        public override bool IsDirty {
            get {
                return (((((((((((((((((base.IsDirty || this._matchingResult.IsDirty) 
                            || this._searchCriteria.IsDirty) 
                            || this._displayAdvancedParams.IsDirty) 
                            || this._searchExecuted.IsDirty) 
                            || this._pageNumber.IsDirty) 
                            || this._startIndex.IsDirty) 
                            || this._endIndex.IsDirty) 
                            || this._currentPagingStyle.IsDirty) 
                            || this._customSearchMode.IsDirty) 
                            || this._selectedFolder.IsDirty) 
                            || this._extraFolders.IsDirty) 
                            || this._customQueryResult.IsDirty) 
                            || this._customQueryColumns.IsDirty) 
                            || this._sendEmailType.IsDirty) 
                            || this._emailTemplatesSelected.IsDirty) 
                            || this._resultListSortOrder.IsDirty));
            }
        }
        
        /// <summary>
        /// Null arguments are stored as null and resolved later by the getters; the constructor
        /// itself never reads them.
        /// </summary>
        public EmailTemplateManagementBulkActionModelGenerated(Nullable<EmailTemplateManagementBulkActionInitActionEnum> initAction, Nullable<EmailTemplateManagementBulkActionPerspectiveEnum> initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node name matches the concrete class name, and Owner refers back to this
            // instance.
            this.NodeId = new NodeIdentifier {
                Name = "EmailTemplateManagementBulkActionModel",
                Owner = this
            };
            // Each child is assigned through its property first, because AddChildNode is handed
            // the node by reading that property back; swapping a pair would attach null.
            this.MatchingResult = new EmailTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new EmailTemplateIndexedSearchQueryParametersModelValueNode();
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
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.SendEmailType = new Int32ValueNode();
            this.AddChildNode(this.SendEmailType);
            this.EmailTemplatesSelected = new Int64ValueNodeCollection();
            this.AddChildNode(this.EmailTemplatesSelected);
            this.ResultListSortOrder = new StringValueNode();
            this.AddChildNode(this.ResultListSortOrder);
            // Set only after all sixteen children are attached, so the tree is complete before the
            // validator is in place.
            this.Validator = new EmailTemplateManagementBulkActionModelValidator();
        }
    }
}
