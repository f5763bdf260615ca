/*
 * Abstract base types for the procedure documents catalog management screen model: search
 * criteria, matching results, paging values, folder selection and custom query output. The model
 * keeps a nullable init action and a nullable perspective, and its getters turn a missing value
 * into a default. The constructor builds thirteen child value nodes, registers each with
 * AddChildNode and then attaches the model's validator. IsDirty reports a change if the model
 * itself or any of those children is dirty. The validator, value node, collection and collection
 * value node types add nothing beyond their library bases, apart from a validation hook that
 * currently accepts every model.
 */
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using System;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    #region Model

    /// <summary>
    /// Model for procedure documents catalog management screen
    /// </summary>
    [Serializable]
    public abstract class ProcedureDocumentsCatalogManagementModelGenerated : MVCInstanceModelBase
    {
        #region Attributes

        /// <summary>
        /// Defines in what state this screen should be initialized
        /// </summary>
        private ProcedureDocumentsCatalogManagementInitActionEnum? _initAction;

        /// <summary>
        /// Defines in what state this screen should be initialized
        /// </summary>
        public ProcedureDocumentsCatalogManagementInitActionEnum InitAction
        {
            get
            {
                // A null field means the constructor received null and nothing has been assigned
                // since, so the Index default is used.
                if (!_initAction.HasValue)
                {
                    // The default is written back into the field, so it persists after the first
                    // read. For example, a model built with (null, null) returns Index, and
                    // _initAction then holds Index rather than null.
                    _initAction = ProcedureDocumentsCatalogManagementInitActionEnum.Index;
                }

                // HasValue is true at this point, either from the constructor, a setter call or
                // the line above, so reading Value cannot throw.
                return _initAction.Value;
            }
            set
            {
                // Setting a value makes it win over the Index default from then on.
                _initAction = value;
            }
        }

        /// <summary>
        /// Defines which perspective should be used for screen behavior defining - default, dropper, provider etc.
        /// </summary>
        private ProcedureDocumentsCatalogManagementPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Defines which perspective should be used for screen behavior defining - default, dropper, provider etc.
        /// </summary>
        public ProcedureDocumentsCatalogManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, this getter does not store its default. A model built with a
                // null perspective reports Default on every read while the field stays null until
                // the setter is called.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ProcedureDocumentsCatalogManagementPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set
            {
                // Once set, the Default fallback no longer applies to this model.
                _enumCurrentPerspective = value;
            }
        }
        #endregion

        #region Instance properties

        #region MatchingResult [1..1]

        /// <summary>
        /// Matching Result
        /// </summary>
        private ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

        /// <summary>
        /// Matching Result
        /// </summary>
        public virtual ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            // The setter is protected, so only this class and its subclasses can replace the node.
            // It does not call AddChildNode, so a node replaced after construction is not
            // registered the way the constructor registers the original.
            protected set
            {
                _matchingResult = value;
            }
        }
        #endregion

        #region SearchCriteria [1..1]

        /// <summary>
        /// Search Criteria
        /// </summary>
        private ProcedureDocumentsCatalogIndexedSearchQueryParametersModelValueNode _searchCriteria;

        /// <summary>
        /// Search Criteria
        /// </summary>
        public virtual ProcedureDocumentsCatalogIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            // Same pattern as MatchingResult: the node is created and registered by the
            // constructor and kept in the backing field that IsDirty reads directly.
            protected set
            {
                _searchCriteria = value;
            }
        }
        #endregion

        #region DisplayAdvancedParams [1..1]

        /// <summary>
        /// display Advanced Params
        /// </summary>
        private BooleanValueNode _displayAdvancedParams;

        /// <summary>
        /// display Advanced Params
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            protected set
            {
                _displayAdvancedParams = value;
            }
        }
        #endregion

        #region SearchExecuted [1..1]

        /// <summary>
        /// search executed
        /// </summary>
        private BooleanValueNode _searchExecuted;

        /// <summary>
        /// search executed
        /// </summary>
        public virtual BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            protected set
            {
                _searchExecuted = value;
            }
        }
        #endregion

        #region PageNumber [1..1]

        /// <summary>
        /// page number
        /// </summary>
        private Int32ValueNode _pageNumber;

        /// <summary>
        /// page number
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            // PageNumber, StartIndex, EndIndex and CurrentPagingStyle are separate Int32 nodes.
            // Nothing in this class keeps them consistent with one another, so the code that fills
            // them owns any relation between them.
            protected set
            {
                _pageNumber = value;
            }
        }
        #endregion

        #region StartIndex [1..1]

        /// <summary>
        /// Start index
        /// </summary>
        private Int32ValueNode _startIndex;

        /// <summary>
        /// Start index
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }
        }
        #endregion

        #region EndIndex [1..1]

        /// <summary>
        /// End index
        /// </summary>
        private Int32ValueNode _endIndex;

        /// <summary>
        /// End index
        /// </summary>
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }
        }
        #endregion

        #region CurrentPagingStyle [1..1]

        /// <summary>
        /// CurrentPagingStyle
        /// </summary>
        private Int32ValueNode _currentPagingStyle;

        /// <summary>
        /// CurrentPagingStyle
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }
        }
        #endregion

        #region CustomSearchMode [1..1]

        /// <summary>
        /// custom Search Mode
        /// </summary>
        private BooleanValueNode _customSearchMode;

        /// <summary>
        /// custom Search Mode
        /// </summary>
        public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            protected set
            {
                _customSearchMode = value;
            }
        }
        #endregion

        #region SelectedFolder [1..1]

        /// <summary>
        /// Selected Folder
        /// </summary>
        private FolderModelValueNode _selectedFolder;

        /// <summary>
        /// Selected Folder
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            protected set
            {
                _selectedFolder = value;
            }
        }
        #endregion

        #region ExtraFolders [0..*]

        /// <summary>
        /// Extra Folders
        /// </summary>
        private FolderModelValueNodeCollectionValueNode _extraFolders;

        /// <summary>
        /// Extra Folders
        /// </summary>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            protected set
            {
                _extraFolders = value;
            }
        }
        #endregion

        #region CustomQueryResult [0..*]

        /// <summary>
        /// Custom Query result
        /// </summary>
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

        /// <summary>
        /// Custom Query result
        /// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            protected set
            {
                _customQueryResult = value;
            }
        }
        #endregion

        #region CustomQueryColumns [0..*]

        /// <summary>
        /// Custom Query Columns
        /// </summary>
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        /// <summary>
        /// Custom Query Columns
        /// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            protected set
            {
                _customQueryColumns = value;
            }
        }
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Generated constructor
        /// </summary>
        /// <param name="initAction">Initial action determining screen initialization state.</param>
        /// <param name="initPerspective">Initial perspective determining screen behavior.</param>
        public ProcedureDocumentsCatalogManagementModelGenerated(ProcedureDocumentsCatalogManagementInitActionEnum? initAction, ProcedureDocumentsCatalogManagementPerspectiveEnum? initPerspective)
        {
            // Both arguments are stored as given, null included. The property getters supply the
            // defaults when they are read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            #region Validator

            // The model's own node identity is a fixed name with the model itself as owner. It is
            // set before any child is added.
            this.NodeId = new NodeIdentifier { Name = "ProcedureDocumentsCatalogManagementModel", Owner = this };
            // Each child is assigned through its property first and then passed to AddChildNode,
            // so the registered node and the one the getter returns are the same instance.
            MatchingResult = new ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new ProcedureDocumentsCatalogIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            // SelectedFolder is a single folder node ([1..1]), while ExtraFolders below is a
            // collection node that may hold zero or more folders.
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            // CustomQueryResult and CustomQueryColumns are the two collection nodes for custom
            // query output: result rows and column descriptions.
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            // The validator is attached after all children exist. It is the concrete subclass of
            // the generated validator declared later in this file.
            this.Validator = new ProcedureDocumentsCatalogManagementModelValidator();
            #endregion
        }
        #endregion

        #region Validity flags		

        /// <summary>
        /// Overrides IsDirty marker, so that it also marks the model as dirty if any of its child nodes is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The check reads the backing fields directly and relies on each of them being
                // non-null, as the constructor leaves them. The || chain stops at the first dirty
                // flag. For example, if only PageNumber changed, base.IsDirty and the five fields
                // before _pageNumber are false, _pageNumber is true, and the remaining six fields
                // are never read.
                return base.IsDirty
                    || _matchingResult.IsDirty
                    || _searchCriteria.IsDirty
                    || _displayAdvancedParams.IsDirty
                    || _searchExecuted.IsDirty
                    || _pageNumber.IsDirty
                    || _startIndex.IsDirty
                    || _endIndex.IsDirty
                    || _currentPagingStyle.IsDirty
                    || _customSearchMode.IsDirty
                    || _selectedFolder.IsDirty
                    || _extraFolders.IsDirty
                    || _customQueryResult.IsDirty
                    || _customQueryColumns.IsDirty;
            }
        }
        #endregion
    }
    #endregion

    #region Model validator

    /// <summary>
    /// Default validator for ProcedureDocumentsCatalogManagementModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureDocumentsCatalogManagementModelValidatorGenerated : NodeValidator<ProcedureDocumentsCatalogManagementModel>
    {
        /// <summary>
        /// Performs validation of the model instance. 
        /// </summary>
        /// <param name="node">Node to be validated.</param>
        /// <returns>True if node validated successfully, false otherwise.</returns>
        protected override bool OnValidate(ProcedureDocumentsCatalogManagementModel node)
        {
            // define the result of this method
            bool result = true;

            // The result is never set to false, so this method returns true for any model. Checks
            // added here would set result to false before this return.
            return result;
        }
    }
    #endregion

    #region Model node

    /// <summary>
    /// ProcedureDocumentsCatalogManagementModel Value Node.
    /// </summary>
    [Serializable]
    public abstract class ProcedureDocumentsCatalogManagementModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureDocumentsCatalogManagementModel>
    {
        /// <summary>
        /// Generated simple ProcedureDocumentsCatalogManagementModelValueNode constructor.
        /// </summary>
        public ProcedureDocumentsCatalogManagementModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Generated ProcedureDocumentsCatalogManagementModelValueNode constructor.
        /// </summary>
        /// <param name="value">Instance of ProcedureDocumentsCatalogManagementModel.</param>
        public ProcedureDocumentsCatalogManagementModelValueNodeGenerated(ProcedureDocumentsCatalogManagementModel value) : base(value)
        {
        }
    }
    #endregion

    #region Model collection

    /// <summary>
    /// Collection of ProcedureDocumentsCatalogManagementModels.
    /// </summary>
    [Serializable]
    public abstract class ProcedureDocumentsCatalogManagementModelCollectionGenerated : NodeBase<ProcedureDocumentsCatalogManagementModel>
    {
    }
    #endregion

    #region Model collection ValueNode

    /// <summary>
    /// Usable ProcedureDocumentsCatalogManagementModel collection ValueNode encapsulation.
    /// </summary>
    [Serializable]
    public abstract class ProcedureDocumentsCatalogManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureDocumentsCatalogManagementModelValueNode, ProcedureDocumentsCatalogManagementModel>
    {
    }
    #endregion
}
