/*
 * Holds management-model state as a tree of child nodes: search criteria, matching results, paging
 * integers, boolean flags, a selected folder and extra folders, custom query rows and columns, and
 * a document identifier string. The constructor stores the optional init action and perspective
 * and names the node. It then creates the fourteen children one at a time, passing each one to
 * AddChildNode, and installs the validator last. InitAction and CurrentPerspective turn a missing
 * value into a default. IsDirty reports a change when the base or any of the fourteen children is
 * dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
                    public abstract class ComparativeAnalysisManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means that no init action was supplied; the InitAction getter replaces it with
        /// Index on the first read.
        /// </summary>
        private ComparativeAnalysisManagementInitActionEnum? _initAction;
        private List<string> availableScreenCodes;

        /// <summary>
        /// A missing action is written back, so the default sticks. For a model built with a null
        /// init action, the first read returns Index and leaves _initAction holding Index, and
        /// later reads take the HasValue path.
        /// </summary>
        public ComparativeAnalysisManagementInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = ComparativeAnalysisManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        /// <summary>
        /// The null initializer is always overwritten by the constructor, so this field ends up
        /// holding whatever perspective the caller passed, null included.
        /// </summary>
        private ComparativeAnalysisManagementPerspectiveEnum? _enumCurrentPerspective = default(ComparativeAnalysisManagementPerspectiveEnum?);

        public ComparativeAnalysisManagementPerspectiveEnum CurrentPerspective
        {
            get {
                // Unlike InitAction, a missing perspective is not stored: each read of a null
                // field returns Default, and the field stays null until the setter assigns a
                // value.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ComparativeAnalysisManagementPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set { _enumCurrentPerspective = value; }
        }
        /// <summary>
        /// Each child node has a private field and a virtual property with a protected setter, so
        /// only this class and its subclasses can replace a node after construction.
        /// </summary>
        private ComparativeAnalysisIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        public virtual ComparativeAnalysisIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get { return _matchingResult; } protected set { _matchingResult = value; } }
        private ComparativeAnalysisIndexedSearchQueryParametersModelValueNode _searchCriteria;
        public virtual ComparativeAnalysisIndexedSearchQueryParametersModelValueNode SearchCriteria { get { return _searchCriteria; } protected set { _searchCriteria = value; } }
        private BooleanValueNode _displayAdvancedParams;
        public virtual BooleanValueNode DisplayAdvancedParams { get { return _displayAdvancedParams; } protected set { _displayAdvancedParams = value; } }
        private BooleanValueNode _searchExecuted;
        public virtual BooleanValueNode SearchExecuted { get { return _searchExecuted; } protected set { _searchExecuted = value; } }
        private Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber { get { return _pageNumber; } protected set { _pageNumber = value; } }
        private Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex { get { return _startIndex; } protected set { _startIndex = value; } }
        private Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex { get { return _endIndex; } protected set { _endIndex = value; } }
        private Int32ValueNode _currentPagingStyle;
        public virtual Int32ValueNode CurrentPagingStyle { get { return _currentPagingStyle; } protected set { _currentPagingStyle = value; } }
        private BooleanValueNode _customSearchMode;
        public virtual BooleanValueNode CustomSearchMode { get { return _customSearchMode; } protected set { _customSearchMode = value; } }
        private FolderModelValueNode _selectedFolder;
        public virtual FolderModelValueNode SelectedFolder { get { return _selectedFolder; } protected set { _selectedFolder = value; } }
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get { return _extraFolders; } protected set { _extraFolders = value; } }
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get { return _customQueryResult; } protected set { _customQueryResult = value; } }
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get { return _customQueryColumns; } protected set { _customQueryColumns = value; } }
        private StringValueNode _docUniqueIdentifier;
        public virtual StringValueNode DocUniqueIdentifier { get { return _docUniqueIdentifier; } protected set { _docUniqueIdentifier = value; } }

        public override bool IsDirty
        {
            get
            {
                // The short-circuit OR checks the base first and then the children in declaration
                // order, stopping at the first dirty one. It reads the backing fields, not the
                // virtual properties, so overriding a property getter does not change which node
                // is checked. It relies on every field being non-null, as the constructor leaves
                // them.
                return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _docUniqueIdentifier.IsDirty;
            }
        }

        /// <summary>
        /// Both arguments may be null; they are stored as given, and the property getters supply
        /// the defaults later.
        /// </summary>
        public ComparativeAnalysisManagementModelGenerated(ComparativeAnalysisManagementInitActionEnum? initAction, ComparativeAnalysisManagementPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Owner = this links the identifier back to this instance, and the name is the same
            // fixed string for every instance.
            this.NodeId = new NodeIdentifier { Name = "ComparativeAnalysisManagementModel", Owner = this };
            // Each child is assigned through its property and then read back through that property
            // for AddChildNode; in this class the property returns the field just set, so IsDirty
            // checks the same instance that was registered.
            MatchingResult = new ComparativeAnalysisIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();

            this.AddChildNode(MatchingResult);
            SearchCriteria = new ComparativeAnalysisIndexedSearchQueryParametersModelValueNode();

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
            SelectedFolder = new FolderModelValueNode();

            this.AddChildNode(SelectedFolder);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();

            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();

            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();

            this.AddChildNode(CustomQueryColumns);
            DocUniqueIdentifier = new StringValueNode();

            this.AddChildNode(DocUniqueIdentifier);
            // Assigned only after all fourteen children exist; its OnValidate accepts every model.
            Validator = new ComparativeAnalysisManagementModelValidator();
        }

    }

}
