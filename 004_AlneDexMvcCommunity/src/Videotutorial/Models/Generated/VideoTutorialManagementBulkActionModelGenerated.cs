/*
 * Holds the state of a bulk-action screen over video tutorials as a tree of value nodes: search
 * criteria and matching results, paging counters, folder and state selections, custom query
 * output, a collection of 64-bit values and a sort order. The constructor creates one child node
 * per state field, registers each with AddChildNode and then attaches a validator, so every node
 * property is non-null once construction finishes. IsDirty reports a change when the base node or
 * any of those children reports one. The init action and perspective sit outside the tree as plain
 * nullable enum fields, with fallback values supplied on read.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
     
    
    /// <summary>
    /// Abstract, so it is only built through a subclass such as
    /// VideoTutorialManagementBulkActionModel, whose constructor forwards both optional enums here;
    /// the Serializable attribute marks the type for formatter-based serialization, which also
    /// needs the types of its fields to be serializable.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class VideoTutorialManagementBulkActionModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        
        /// <summary>
        /// Stays null when the constructor receives no action, until the first read of InitAction
        /// stores Activate in it.
        /// </summary>
        private VideoTutorialManagementBulkActionInitActionEnum? _initAction;
        
        private global::System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// This and each node field below is assigned in the constructor and read by IsDirty
        /// without a null check, so setting any of them to null through its protected setter makes
        /// IsDirty throw a NullReferenceException.
        /// </summary>
        private VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private VideoTutorialSearchQueryParametersModelValueNode _searchCriteria;
        
        /// <summary>
        /// DisplayAdvancedParams, SearchExecuted and CustomSearchMode are boolean value nodes
        /// rather than bool fields; their own IsDirty flags feed this model's IsDirty.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are separate integer nodes, and nothing in this
        /// class ties their values to each other, so changing one does not adjust the others.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        
        /// <summary>
        /// Rows and columns of the custom query are kept as two independent collection nodes;
        /// nothing here checks that the rows match the columns.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        
        /// <summary>
        /// A collection node of Int64 values rather than a single value, so it can hold several
        /// entries; it counts toward IsDirty only through the collection's own IsDirty flag.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _videoTutorialsSelected;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder;
        
        /// <summary>
        /// The getter has a side effect: when no action was given, it writes Activate into the
        /// backing field before returning it. Example: constructing with initAction null and then
        /// reading InitAction yields Activate, and every later read returns Activate from the field
        /// until the setter assigns another value.
        /// </summary>
        public VideoTutorialManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                if ((this._initAction.HasValue == false))
                {
                    this._initAction = VideoTutorialManagementBulkActionInitActionEnum.Activate;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// The null initializer is always replaced, because the constructor assigns initPerspective
        /// to this field whether or not it is null.
        /// </summary>
        private VideoTutorialManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = default(VideoTutorialManagementBulkActionPerspectiveEnum?);

        /// <summary>
        /// Unlike InitAction, the getter falls back to Default without storing it, so the field
        /// stays null and each read repeats the check. Example: with initPerspective null,
        /// CurrentPerspective reads as Default; assigning Default later makes the field non-null
        /// but returns the same value.
        /// </summary>
        public VideoTutorialManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                if ((this._enumCurrentPerspective == null))
                {
                    return VideoTutorialManagementBulkActionPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Virtual with a protected setter, as are the other node properties: a subclass can
        /// override the getter or swap the node. The setter shown only writes the field, so a
        /// replacement node is not passed to AddChildNode the way the constructor's node is.
        /// </summary>
        public virtual VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            protected set
            {
                this._matchingResult = value;
            }
        }
        
        public virtual VideoTutorialSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return this._searchCriteria;
            }
            protected set
            {
                this._searchCriteria = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return this._displayAdvancedParams;
            }
            protected set
            {
                this._displayAdvancedParams = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
        {
            get
            {
                return this._searchExecuted;
            }
            protected set
            {
                this._searchExecuted = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            protected set
            {
                this._pageNumber = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
            get
            {
                return this._startIndex;
            }
            protected set
            {
                this._startIndex = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
            get
            {
                return this._endIndex;
            }
            protected set
            {
                this._endIndex = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return this._currentPagingStyle;
            }
            protected set
            {
                this._currentPagingStyle = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
        {
            get
            {
                return this._customSearchMode;
            }
            protected set
            {
                this._customSearchMode = value;
            }
        }
        
        /// <summary>
        /// SelectedFolder holds one folder node while ExtraFolders holds a collection of them, and
        /// the two are registered as separate children.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get
            {
                return this._selectedFolder;
            }
            protected set
            {
                this._selectedFolder = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates
        {
            get
            {
                return this._baseStates;
            }
            protected set
            {
                this._baseStates = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }
            protected set
            {
                this._extraFolders = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return this._customQueryResult;
            }
            protected set
            {
                this._customQueryResult = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return this._customQueryColumns;
            }
            protected set
            {
                this._customQueryColumns = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection VideoTutorialsSelected
        {
            get
            {
                return this._videoTutorialsSelected;
            }
            protected set
            {
                this._videoTutorialsSelected = value;
            }
        }
        
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResultListSortOrder
        {
            get
            {
                return this._resultListSortOrder;
            }
            protected set
            {
                this._resultListSortOrder = value;
            }
        }
        
        /// <summary>
        /// Combines the base node's flag with each child's flag by short-circuit OR, starting with
        /// base.IsDirty, so evaluation stops at the first dirty node and later children are not
        /// queried. The expression is evaluated again on every read and is not cached. Example: if
        /// only ResultListSortOrder changed, base.IsDirty and the fifteen child checks before it
        /// return false, and the last check returns true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty || (this._matchingResult.IsDirty
                             || (this._searchCriteria.IsDirty
                             || (this._displayAdvancedParams.IsDirty
                             || (this._searchExecuted.IsDirty
                             || (this._pageNumber.IsDirty
                             || (this._startIndex.IsDirty
                             || (this._endIndex.IsDirty
                             || (this._currentPagingStyle.IsDirty
                             || (this._customSearchMode.IsDirty
                             || (this._selectedFolder.IsDirty
                             || (this._baseStates.IsDirty
                             || (this._extraFolders.IsDirty
                             || (this._customQueryResult.IsDirty
                             || (this._customQueryColumns.IsDirty
                             || (this._videoTutorialsSelected.IsDirty || this._resultListSortOrder.IsDirty))))))))))))))));
            }
        }
        
        /// <summary>
        /// Both enum arguments may be null; they are stored as given, and the InitAction and
        /// CurrentPerspective getters substitute Activate or Default when read.
        /// </summary>
        public VideoTutorialManagementBulkActionModelGenerated(global::System.Nullable<VideoTutorialManagementBulkActionInitActionEnum> initAction, global::System.Nullable<VideoTutorialManagementBulkActionPerspectiveEnum> initPerspective)
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node identity is set before any child is added: it names this node with a fixed
            // string and points Owner back at this instance.
            global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier id = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
            id.Name = "VideoTutorialManagementBulkActionModel";
            id.Owner = this;
            this.NodeId = id;
            // Each child is first assigned through its property and then passed to AddChildNode,
            // in the same order as the fields. The assignment has to come first because
            // AddChildNode receives the property's value, which would still be null otherwise.
            this.MatchingResult = new VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new VideoTutorialSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.BaseStates = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            this.ExtraFolders = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.VideoTutorialsSelected = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.VideoTutorialsSelected);
            this.ResultListSortOrder = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ResultListSortOrder);
            // The validator is attached last, after all children exist; the OnValidate it inherits
            // returns true for any node.
            this.Validator = new VideoTutorialManagementBulkActionModelValidator();
        }
    }
}
