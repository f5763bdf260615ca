// Stand-in for the product's own generated code (not in the first commit): the generated bases of the rides management screen's
// model, of its validator, value node, collection and list node, with only the nodes the screen's pieces read.
using System;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Screen state for searching and paging the rides. Every node is a child registered in the constructor, and dirtiness is the
    /// OR of all of them.
    /// </summary>
    [Serializable]
    public abstract class RidesManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Holds the constructor's action, which may be null until the first read of InitAction.
        /// </summary>
        private Nullable<RidesManagementInitActionEnum> _initAction;

        public RidesManagementInitActionEnum InitAction
        {
            get
            {
                // A null action becomes Index and is written back. From then on the field has a
                // value even if the constructor got null.
                if (!_initAction.HasValue)
                    _initAction = RidesManagementInitActionEnum.Index;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// The Default initializer is always overwritten by the constructor's initPerspective.
        /// Passing null therefore leaves this field null.
        /// </summary>
        private Nullable<RidesManagementPerspectiveEnum> _enumCurrentPerspective = RidesManagementPerspectiveEnum.Default;

        public RidesManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The Default fallback is returned without being stored. After reads, the field
                // stays null until the setter runs, whereas a read of InitAction fills its own
                // field.
                if (!_enumCurrentPerspective.HasValue)
                    return RidesManagementPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// MatchingResult holds the search's result rows and SearchCriteria the search parameters.
        /// Like the other nodes, they can be replaced only here or in a derived type, through the
        /// protected setters.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; }
        public virtual AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModelValueNode SearchCriteria { get; protected set; }
        /// <summary>
        /// Flags for whether the advanced parameters are shown and whether a search has already
        /// run.
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams { get; protected set; }
        public virtual BooleanValueNode SearchExecuted { get; protected set; }
        /// <summary>
        /// Paging state: the current page, the index range of the rows shown, and which paging
        /// style is in use, kept as an integer.
        /// </summary>
        public virtual Int32ValueNode PageNumber { get; protected set; }
        public virtual Int32ValueNode StartIndex { get; protected set; }
        public virtual Int32ValueNode EndIndex { get; protected set; }
        public virtual Int32ValueNode CurrentPagingStyle { get; protected set; }
        /// <summary>
        /// A flag for the custom search mode, next to the custom query's rows and columns further
        /// down.
        /// </summary>
        public virtual BooleanValueNode CustomSearchMode { get; protected set; }
        /// <summary>
        /// The chosen folder, plus the extra folders offered alongside it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder { get; protected set; }
        /// <summary>
        /// The category code text typed by the user, with the key/value pairs that feed its
        /// auto-complete.
        /// </summary>
        public virtual StringValueNode CategoryCodeText { get; protected set; }
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode CategoryCodeAutoCompleteDatasource { get; protected set; }
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; }
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; }
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; }

        /// <summary>
        /// Both arguments are optional: a null action reads back as Index and a null perspective as Default.
        /// </summary>
        public RidesManagementModelGenerated(Nullable<RidesManagementInitActionEnum> initAction, Nullable<RidesManagementPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this model in the node tree and makes it the owner of its own identifier.
            NodeId = new NodeIdentifier { Name = "RidesManagementModel", Owner = this };

            // Each node is built and then registered as a child. None of the properties is null
            // after construction, which the IsDirty getter depends on.
            MatchingResult = new AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new AlneDex.Mvc.Community.Rides.Models.RidesSearchQueryParametersModelValueNode();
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
            SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            CategoryCodeText = new StringValueNode();
            this.AddChildNode(CategoryCodeText);
            CategoryCodeAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(CategoryCodeAutoCompleteDatasource);
            ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);

            // The concrete validator derives from RidesManagementModelValidatorGenerated below. It
            // is set last so that validation sees a fully built tree.
            Validator = new RidesManagementModelValidator();
        }

        public override bool IsDirty
        {
            get
            {
                // The checks follow the order in which the constructor registers the nodes and
                // stop at the first dirty one. A node left out of this list would not mark the
                // model dirty.
                return base.IsDirty ||
                    MatchingResult.IsDirty ||
                    SearchCriteria.IsDirty ||
                    DisplayAdvancedParams.IsDirty ||
                    SearchExecuted.IsDirty ||
                    PageNumber.IsDirty ||
                    StartIndex.IsDirty ||
                    EndIndex.IsDirty ||
                    CurrentPagingStyle.IsDirty ||
                    CustomSearchMode.IsDirty ||
                    SelectedFolder.IsDirty ||
                    CategoryCodeText.IsDirty ||
                    CategoryCodeAutoCompleteDatasource.IsDirty ||
                    ExtraFolders.IsDirty ||
                    CustomQueryResult.IsDirty ||
                    CustomQueryColumns.IsDirty;
            }
        }
    }

    /// <summary>
    /// Base for the screen's validator. It holds no rules of its own.
    /// </summary>
    [Serializable]
    public abstract class RidesManagementModelValidatorGenerated : NodeValidator<RidesManagementModel>
    {
        /// <summary>
        /// Returns true for any model, so validation passes unless a derived validator overrides
        /// this method with its own rules.
        /// </summary>
        protected override bool OnValidate(RidesManagementModel node)
        {
            bool valid = true;

            return valid;
        }

        /// <summary>
        /// Protected, so only a derived validator such as RidesManagementModelValidator can be
        /// created.
        /// </summary>
        protected RidesManagementModelValidatorGenerated()
        {
        }
    }

    /// <summary>
    /// Wraps a single RidesManagementModel as a value node, so the model can sit inside another
    /// tree.
    /// </summary>
    [Serializable]
    public abstract class RidesManagementModelValueNodeGenerated : MVCModelValueNodeBase<RidesManagementModel>
    {
        /// <summary>
        /// Creates the wrapper without a model.
        /// </summary>
        public RidesManagementModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Creates the wrapper around the model passed in, handing it to the base.
        /// </summary>
        public RidesManagementModelValueNodeGenerated(RidesManagementModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A node base typed over RidesManagementModel for holding these models as a group. Its
    /// constructor is protected, so only derived types can be created.
    /// </summary>
    [Serializable]
    public abstract class RidesManagementModelCollectionGenerated : NodeBase<RidesManagementModel>
    {
        protected RidesManagementModelCollectionGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// A collection node whose items are RidesManagementModelValueNode wrappers, each holding one
    /// RidesManagementModel. The first type argument is the item node and the second the wrapped
    /// model.
    /// </summary>
    [Serializable]
    public abstract class RidesManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RidesManagementModelValueNode, RidesManagementModel>
    {
        /// <summary>
        /// Protected, so only a derived collection type can be created.
        /// </summary>
        protected RidesManagementModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
