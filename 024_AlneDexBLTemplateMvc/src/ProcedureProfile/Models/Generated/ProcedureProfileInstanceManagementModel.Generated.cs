/*
 * Builds the state tree for a procedure-profile instance management model: its constructor creates
 * thirteen value nodes for search parameters, result sets, paging values, folders and custom query
 * rows and columns, and registers each one as a child before attaching a validator. The IsDirty
 * override combines the base flag with each child's flag, so a change in any registered node marks
 * the whole model dirty. The init action and the perspective are held as nullable fields that read
 * back as defaults when unset. Abstract generated bases for the validator, value node, collection
 * and value-node collection are paired with concrete classes that only add constructors passing
 * their arguments through.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.SerializationMessages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
    #region Model
    /// <summary>
    /// Abstract base that owns the child nodes of the model; the concrete
    /// ProcedureProfileInstanceManagementModel derives from it and adds only a constructor, so all
    /// state and dirty tracking live here.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public abstract class ProcedureProfileInstanceManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Action the model was created for; a null passed to the constructor reads back as Index.
        /// </summary>
        public ProcedureProfileInstanceManagementInitActionEnum InitAction
        {
            get
            {
                // The first read of a null field writes Index into it, so later reads return Index
                // from the field itself. CurrentPerspective works differently and never writes its
                // default back.
                if (_initAction == null)
                {
                    _initAction = ProcedureProfileInstanceManagementInitActionEnum.Index;
                }
                // The field cannot be null at this point, so GetValueOrDefault returns the stored
                // value rather than the enum's zero value.
                return _initAction.GetValueOrDefault();
            }
            // Assigning here replaces the stored value, including any Index that an earlier read
            // wrote in.
            set { _initAction = value; }
        }
        private ProcedureProfileInstanceManagementInitActionEnum? _initAction;
        private List<string> availableScreenCodes;

        /// <summary>
        /// Perspective the model is shown in; it reads as Default while the field is null. The
        /// setter takes a non-nullable value, so once it has been assigned the field cannot be
        /// reset to null through this property.
        /// </summary>
        public ProcedureProfileInstanceManagementPerspectiveEnum CurrentPerspective
        {
            get { return _enumCurrentPerspective ?? ProcedureProfileInstanceManagementPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }
        private ProcedureProfileInstanceManagementPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Each node property below has a public getter and a protected setter. The setter only
        /// stores the field and does not call AddChildNode, so a node swapped in by a subclass
        /// after construction is not registered the way the constructor's nodes are.
        /// </summary>
        public virtual ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }
        private ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

        public virtual ProcedureProfileInstanceIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }
        private ProcedureProfileInstanceIndexedSearchQueryParametersModelValueNode _searchCriteria;

        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }
        private BooleanValueNode _displayAdvancedParams;

        public virtual BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }
        private BooleanValueNode _searchExecuted;

        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }
        private Int32ValueNode _pageNumber;

        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }
        private Int32ValueNode _startIndex;

        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }
        private Int32ValueNode _endIndex;

        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }
        private Int32ValueNode _currentPagingStyle;

        public virtual BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }
        private BooleanValueNode _customSearchMode;

        public virtual FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }
        private FolderModelValueNode _selectedFolder;

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }
        private FolderModelValueNodeCollectionValueNode _extraFolders;

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        /// <summary>
        /// The attribute arguments only silence code-analysis warnings and do not change behaviour.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0"),
         SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", MessageId = "AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ScopeAndSchedule.Models.ScopeAndScheduleChecklistModel")]
        public override bool IsDirty
        {
            get
            {
                // The || operators short-circuit: base.IsDirty is checked first, then each child
                // in declaration order, and evaluation stops at the first dirty one. Every backing
                // field must be non-null when this runs, because each is dereferenced without a
                // check; the constructor assigns all thirteen. A node added to the model must be
                // added to this chain as well, or changes to it will not make the model dirty.
                return
                    base.IsDirty ||
                    _matchingResult.IsDirty ||
                    _searchCriteria.IsDirty ||
                    _displayAdvancedParams.IsDirty ||
                    _searchExecuted.IsDirty ||
                    _pageNumber.IsDirty ||
                    _startIndex.IsDirty ||
                    _endIndex.IsDirty ||
                    _currentPagingStyle.IsDirty ||
                    _customSearchMode.IsDirty ||
                    _selectedFolder.IsDirty ||
                    _extraFolders.IsDirty ||
                    _customQueryResult.IsDirty ||
                    _customQueryColumns.IsDirty;
            }
        }

        /// <summary>
        /// Constructs a instance of the <see cref="ProcedureProfileInstanceManagementModel" />.
        /// </summary>
        public ProcedureProfileInstanceManagementModelGenerated(ProcedureProfileInstanceManagementInitActionEnum? initAction, ProcedureProfileInstanceManagementPerspectiveEnum? initPerspective)
        {
            // Both arguments are stored as given, nulls included; the defaults apply only when
            // InitAction or CurrentPerspective is read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier carries a fixed name and points back at this instance through Owner.
            // It is assigned before any child is added.
            NodeId = new NodeIdentifier { Name = "ProcedureProfileInstanceManagementModel", Owner = this };

            // From here on each node is created through its property setter and then passed to
            // AddChildNode. The pairs run in the same order as the IsDirty chain, which keeps the
            // two lists easy to compare.
            MatchingResult = new ProcedureProfileInstanceIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();

            // Registers the result collection as a child of this model.
            AddChildNode(MatchingResult);

            // Registers the search parameter node, which is tracked separately from the results
            // above.
            SearchCriteria = new ProcedureProfileInstanceIndexedSearchQueryParametersModelValueNode();

            AddChildNode(SearchCriteria);

            // Two boolean nodes follow: one for the advanced-parameter display and one recording
            // whether a search has run.
            DisplayAdvancedParams = new BooleanValueNode();

            AddChildNode(DisplayAdvancedParams);

            SearchExecuted = new BooleanValueNode();

            AddChildNode(SearchExecuted);

            // The next four nodes are all Int32ValueNode instances, for the page number, start
            // index, end index and paging style. They are distinct objects, so each one carries
            // its own dirty state.
            PageNumber = new Int32ValueNode();

            AddChildNode(PageNumber);

            StartIndex = new Int32ValueNode();

            AddChildNode(StartIndex);

            EndIndex = new Int32ValueNode();

            AddChildNode(EndIndex);

            CurrentPagingStyle = new Int32ValueNode();

            AddChildNode(CurrentPagingStyle);

            // Boolean node that switches between the indexed search results and the custom query
            // results further down.
            CustomSearchMode = new BooleanValueNode();

            AddChildNode(CustomSearchMode);

            // A single folder node and a folder collection are registered as separate children.
            SelectedFolder = new FolderModelValueNode();

            AddChildNode(SelectedFolder);

            ExtraFolders = new FolderModelValueNodeCollectionValueNode();

            AddChildNode(ExtraFolders);

            // The custom query rows and custom query columns are kept as two collections. Both are
            // registered, so either one can make the model dirty.
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();

            AddChildNode(CustomQueryResult);

            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();

            AddChildNode(CustomQueryColumns);

            // The validator is attached last, after every child exists. It is a concrete
            // ProcedureProfileInstanceManagementModelValidator, whose rules come from the
            // generated OnValidate.
            Validator = new ProcedureProfileInstanceManagementModelValidator();
        }
    }

    #endregion

    #region Validator

    /// <summary>
    /// Default validation rules for the <see cref="ProcedureProfileInstanceManagementModel" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileInstanceManagementModelValidatorGenerated : NodeValidator<ProcedureProfileInstanceManagementModel>
    {
        /// <summary>
        /// Validates the the default rules of <see cref="ProcedureProfileInstanceManagementModel" /> instances.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>True if <paramref name="node" /> validates successfully; otherwise, false.</returns>
        protected override bool OnValidate(ProcedureProfileInstanceManagementModel node)
        {
            // The result starts as true and no rule changes it, so this OnValidate accepts every
            // node. The concrete validator declares only a constructor and inherits this behaviour
            // unchanged.
            var result = true;
            // Rules added to the validator should combine into result before this return, so that
            // a single failing rule makes the whole validation false.
            return result;
        }

        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModelValidator" />
        /// class.
        /// </summary>
        protected ProcedureProfileInstanceManagementModelValidatorGenerated() { }

        #endregion
    }

    #endregion

    #region Value Node

    /// <summary>
    /// <see cref="ProcedureProfileInstanceManagementModel" /> as a value node.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileInstanceManagementModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileInstanceManagementModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModelValueNode" />.
        /// </summary>
        public ProcedureProfileInstanceManagementModelValueNodeGenerated() { }

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModelValueNode" />.
        /// </summary>
        public ProcedureProfileInstanceManagementModelValueNodeGenerated(ProcedureProfileInstanceManagementModel value) : base(value) { }

        #endregion
    }

    #endregion

    #region Model Collection

    /// <summary>
    /// Container for <see cref="ProcedureProfileInstanceManagementModel" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileInstanceManagementModelCollectionGenerated : NodeBase<ProcedureProfileInstanceManagementModel>
    {
        #region Properties

        //NOTE: Methods of the NodeCollection interface must be defined in the value container.
        //Only the predicate methods need not be defined.

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModelCollection" />
        /// class.
        /// </summary>
        protected ProcedureProfileInstanceManagementModelCollectionGenerated() { }

        #endregion
    }

    #endregion

    #region Model Value Node Collection

    /// <summary>
    /// A container collection for <see cref="ProcedureProfileInstanceManagementModel" /> that also
    /// functions as a <see cref="INode" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileInstanceManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileInstanceManagementModelValueNode, ProcedureProfileInstanceManagementModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the
        /// <see cref="ProcedureProfileInstanceManagementModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        protected ProcedureProfileInstanceManagementModelValueNodeCollectionValueNodeGenerated() { }

        #endregion
    }

    #endregion
}
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    #region Model

    /// <summary>
    /// A model that represents a ProcedureProfileInstanceManagement
    /// <see cref="INode" />.
    /// </summary>
    [Serializable]
    public class ProcedureProfileInstanceManagementModel : Generated.ProcedureProfileInstanceManagementModelGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModel" />
        /// class.
        /// </summary>
        public ProcedureProfileInstanceManagementModel(ProcedureProfileInstanceManagementInitActionEnum? initAction, ProcedureProfileInstanceManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }

        #endregion
    }

    #endregion

    #region Value Node

    /// <summary>
    /// <see cref="ProcedureProfileInstanceManagementModel" /> as a value node.
    /// </summary>
    [Serializable]
    public class ProcedureProfileInstanceManagementModelValueNode : Generated.ProcedureProfileInstanceManagementModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModelValueNode" />.
        /// </summary>
        public ProcedureProfileInstanceManagementModelValueNode() { }

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModelValueNode" />.
        /// </summary>
        public ProcedureProfileInstanceManagementModelValueNode(ProcedureProfileInstanceManagementModel value) : base(value) { }

        #endregion
    }

    #endregion

    #region Model Collection

    /// <summary>
    /// Container for <see cref="ProcedureProfileInstanceManagementModel" />.
    /// </summary>
    [Serializable]
    public class ProcedureProfileInstanceManagementModelCollection : Generated.ProcedureProfileInstanceManagementModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModelCollection" /> class.
        /// </summary>
        public ProcedureProfileInstanceManagementModelCollection() : base() { }

        #endregion
    }

    #endregion

    #region Model Value Node Collection

    /// <summary>
    /// A container collection for <see cref="ProcedureProfileInstanceManagementModel" /> that also
    /// functions as a <see cref="INode" />.
    /// </summary>
    [Serializable]
    public class ProcedureProfileInstanceManagementModelValueNodeCollectionValueNode : Generated.ProcedureProfileInstanceManagementModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the
        /// <see cref="ProcedureProfileInstanceManagementModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        public ProcedureProfileInstanceManagementModelValueNodeCollectionValueNode() : base() { }

        #endregion
    }

    #endregion

    #region Validator

    /// <summary>
    /// Default validation rules for the <see cref="ProcedureProfileInstanceManagementModel" />.
    /// </summary>
    [Serializable]
    public class ProcedureProfileInstanceManagementModelValidator : Generated.ProcedureProfileInstanceManagementModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileInstanceManagementModelValidator" />
        /// class.
        /// </summary>
        public ProcedureProfileInstanceManagementModelValidator() { }
        #endregion
    }

    #endregion
}
