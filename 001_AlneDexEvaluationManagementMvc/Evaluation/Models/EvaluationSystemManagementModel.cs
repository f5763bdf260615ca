// Stand-in for the product's own code: the model of the evaluation system management screen (its search criteria, the page of
// systems found, the folders and the custom query), which the screen's generated controller pieces and view read and no file holds.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// The evaluation system management screen's model. The constructor creates each value node,
    /// stores it in its property and adds it as a child node. CurrentUrl and PreviousContextUrl are
    /// not added as children there.
    /// </summary>
    [Serializable]
    public class EvaluationSystemManagementModel : MVCInstanceModelBase
    {
        /// <summary>
        /// Nullable so that the constructor can take no action at all; the InitAction getter fills
        /// in a value on the first read.
        /// </summary>
        private EvaluationSystemManagementInitActionEnum? initAction;
        /// <summary>
        /// Null stands for the Default perspective. Unlike initAction, the getter never writes a
        /// value back here.
        /// </summary>
        private EvaluationSystemManagementPerspectiveEnum? currentPerspective;

        // Either argument may be null: InitAction then reads as Index and CurrentPerspective as Default.
        public EvaluationSystemManagementModel(EvaluationSystemManagementInitActionEnum? initAction, EvaluationSystemManagementPerspectiveEnum? initPerspective)
        {
            this.initAction = initAction;
            currentPerspective = initPerspective;
            // Names this model's node and makes the model its own owner, before any child is
            // added.
            NodeId = new NodeIdentifier() { Name = "EvaluationSystemManagementModel", Owner = this };
            // Each line creates a node, assigns it to its property and passes it to AddChildNode
            // in a single expression, so the property already holds the registered node when the
            // call runs.
            AddChildNode(MatchingResult = new EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode());
            // The criteria node wraps a new parameters model, so a fresh screen model starts with
            // no search criteria set.
            AddChildNode(SearchCriteria = new EvaluationSystemSearchQueryParametersModelValueNode(new EvaluationSystemSearchQueryParametersModel()));
            AddChildNode(DisplayAdvancedParams = new BooleanValueNode());
            AddChildNode(SearchExecuted = new BooleanValueNode());
            AddChildNode(PageNumber = new Int32ValueNode());
            AddChildNode(StartIndex = new Int32ValueNode());
            AddChildNode(EndIndex = new Int32ValueNode());
            AddChildNode(CurrentPagingStyle = new Int32ValueNode());
            AddChildNode(CustomSearchMode = new BooleanValueNode());
            AddChildNode(SelectedFolder = new FolderModelValueNode());
            AddChildNode(TemplateSharingTypes = new TemplateSharingTypeValueNodeCollection());
            AddChildNode(BaseStates = new BaseStateValueNodeCollection());
            AddChildNode(ExtraFolders = new FolderModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
        }

        public EvaluationSystemManagementInitActionEnum InitAction
        {
            // Example: with initAction null, the first read stores Index in the field and returns
            // it through .Value. Later reads return the stored Index, and a value set earlier is
            // returned unchanged.
            get { return initAction ?? (initAction = EvaluationSystemManagementInitActionEnum.Index).Value; }
            set { initAction = value; }
        }

        public EvaluationSystemManagementPerspectiveEnum CurrentPerspective
        {
            // Falls back to Default without storing it, so the field stays null until the setter
            // is called.
            get { return currentPerspective ?? EvaluationSystemManagementPerspectiveEnum.Default; }
            set { currentPerspective = value; }
        }

        /// <summary>
        /// The setters are protected, so outside code works with the values inside these nodes
        /// rather than replacing the nodes the constructor registered.
        /// </summary>
        public EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; }

        public EvaluationSystemSearchQueryParametersModelValueNode SearchCriteria { get; protected set; }

        public BooleanValueNode DisplayAdvancedParams { get; protected set; }

        public BooleanValueNode SearchExecuted { get; protected set; }

        public Int32ValueNode PageNumber { get; protected set; }

        public Int32ValueNode StartIndex { get; protected set; }

        public Int32ValueNode EndIndex { get; protected set; }

        public Int32ValueNode CurrentPagingStyle { get; protected set; }

        public BooleanValueNode CustomSearchMode { get; protected set; }

        public FolderModelValueNode SelectedFolder { get; protected set; }

        public TemplateSharingTypeValueNodeCollection TemplateSharingTypes { get; protected set; }

        public BaseStateValueNodeCollection BaseStates { get; protected set; }

        public FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; }

        public QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; }

        public QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; }

        // The address of this screen and of the one that opened it (its back link).
        public StringValueNode CurrentUrl { get; set; } = new StringValueNode();

        /// <summary>
        /// No initializer, unlike CurrentUrl above, so this stays null until something assigns it.
        /// </summary>
        public StringValueNode PreviousContextUrl { get; set; }
    }
}
