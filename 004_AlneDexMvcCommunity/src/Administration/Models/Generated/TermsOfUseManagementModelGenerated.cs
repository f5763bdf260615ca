/*
 * Builds the view-model tree for a terms-of-use management screen. The constructor records the
 * requested initial action and perspective, gives the node a fixed identifier, creates each value
 * node (search criteria, matching results, paging values, folder and custom-query holders),
 * attaches each one as a child with AddChildNode, and finally installs the validator. InitAction
 * and CurrentPerspective live in plain nullable fields outside the tree, and their getters fall
 * back to Index and Default when no value was given. IsDirty reports a change when the base node
 * or any of the fourteen child value nodes is dirty.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents a collection of values that are handled by one type of
    /// member (it is the next parent to <see cref="T:AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModelValueNode"/>).
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Nullable so the getter can tell a value that was never supplied from one that was set; a
        /// null passed to the constructor is turned into Index on the first read.
        /// </summary>
        private TermsOfUseManagementInitActionEnum? _initAction;
        private List<string> availableScreenCodes;
        /// <summary>
        /// Starts as an empty nullable, but the constructor always overwrites it with
        /// initPerspective, so the value seen after construction is whatever the caller passed,
        /// null included.
        /// </summary>
        private TermsOfUseManagementPerspectiveEnum? _enumCurrentPerspective = new TermsOfUseManagementPerspectiveEnum?();
        /// <summary>
        /// Each node field from here to the end of the list is created in the constructor and
        /// attached as a child. IsDirty reads every one of them without a null check, so a derived
        /// class that replaces one through its protected setter must not set it to null.
        /// </summary>
        private TermsOfUseSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private TermsOfUseSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private FolderModelValueNode _selectedFolder;
        private TargetTypesValueNodeCollection _targetTypess;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        /// <summary>
        /// Represents a single value holder named InitAction.
        /// </summary>
        public TermsOfUseManagementInitActionEnum InitAction
        {
            get
            {
                // Lazy default: on the first read with no value, Index is written into the field,
                // so HasValue stays true afterwards. A value set earlier, through the setter or
                // the constructor, is returned unchanged.
                if (!_initAction.HasValue)
                {
                    _initAction = TermsOfUseManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                // Assigning makes HasValue true, so the Index fallback in the getter no longer
                // applies.
                _initAction = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named CurrentPerspective.
        /// </summary>
        public TermsOfUseManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is not stored, so the field stays null
                // until the setter or the constructor supplies a value, and every read repeats the
                // check.
                return !_enumCurrentPerspective.HasValue ? TermsOfUseManagementPerspectiveEnum.Default : _enumCurrentPerspective.Value;
            }
            set
            {
                // After any assignment the stored value wins over Default, because HasValue is
                // then true.
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named MatchingResult.
        /// </summary>
        public virtual TermsOfUseSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            protected set
            {
                _matchingResult = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named SearchCriteria.
        /// </summary>
        public virtual TermsOfUseSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            protected set
            {
                _searchCriteria = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named DisplayAdvancedParams.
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

        /// <summary>
        /// Represents a single value holder named SearchExecuted.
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

        /// <summary>
        /// Represents a single value holder named PageNumber.
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            protected set
            {
                _pageNumber = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named StartIndex.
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

        /// <summary>
        /// Represents a single value holder named EndIndex.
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

        /// <summary>
        /// Represents a single value holder named CurrentPagingStyle.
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

        /// <summary>
        /// Represents a single value holder named CustomSearchMode.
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

        /// <summary>
        /// Represents a single value holder named SelectedFolder.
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

        /// <summary>
        /// Represents a single value holder named TargetTypess.
        /// </summary>
        public virtual TargetTypesValueNodeCollection TargetTypess
        {
            get
            {
                return _targetTypess;
            }
            protected set
            {
                _targetTypess = value;
            }
        }

        /// <summary>
        /// Represents a single value holder named ExtraFolders.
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

        /// <summary>
        /// Represents a single value holder named CustomQueryResult.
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

        /// <summary>
        /// Represents a single value holder named CustomQueryColumns.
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

        /// <summary>
        /// Implements IsDirty property from TreeModel. Determines if the node
        ///  has changed on the server side.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty node. For example, when base.IsDirty is
                // true, no child is read at all. InitAction and CurrentPerspective are not part of
                // the check, so changing them alone does not make the model dirty. Any new child
                // node needs its own term here.
                return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _targetTypess.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
            }
        }

        /// <summary>
        /// MVCModel init constructor.
        /// </summary>
        public TermsOfUseManagementModelGenerated(TermsOfUseManagementInitActionEnum? initAction, TermsOfUseManagementPerspectiveEnum? initPerspective) : base()
        {
            // Stored exactly as given. A null initAction makes InitAction yield Index on first
            // read, and a null initPerspective makes CurrentPerspective yield Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier uses the fixed name TermsOfUseManagementModel with this instance as
            // owner. It is assigned to NodeId before any AddChildNode call, so it is already in
            // place when the children join the tree.
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "TermsOfUseManagementModel";
            nodeIdentifier.Owner = this;
            NodeId = nodeIdentifier;
            // Each node is first assigned through its property and then passed to AddChildNode.
            // The setter alone does not add a node to the tree, so adding a new child takes both
            // steps plus a matching term in IsDirty.
            MatchingResult = new TermsOfUseSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);
            SearchCriteria = new TermsOfUseSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            AddChildNode(SearchExecuted);
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new BooleanValueNode();
            AddChildNode(CustomSearchMode);
            SelectedFolder = new FolderModelValueNode();
            AddChildNode(SelectedFolder);
            TargetTypess = new TargetTypesValueNodeCollection();
            AddChildNode(TargetTypess);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            // Set last, after every child exists, so the TermsOfUseManagementModelValidator is
            // attached to a fully built tree.
            Validator = new TermsOfUseManagementModelValidator();
        }
    }
}
