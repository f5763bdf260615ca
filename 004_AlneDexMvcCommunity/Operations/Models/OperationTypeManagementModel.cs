// Stand-in for the product's own code: the model of the OperationTypeManagement screen, which no file of the first commit declares
// (src/Operations/Models/OperationTypeManagementModel.cs holds only its enums). The members are those its controller pieces read,
// laid out as the generated model of its bulk action (OperationTypeManagementBulkActionModelGenerated) lays out the same ones.
namespace AlneDex.Mvc.Community.Operations.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

    /// <summary>
    /// The model is a tree of value nodes. The constructor creates each child node, keeps it in its
    /// property and registers it through AddChildNode, and IsDirty then asks the same fourteen
    /// nodes whether they changed.
    /// </summary>
    [Serializable]
    public class OperationTypeManagementModel : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was given. The InitAction getter turns null into Index the
        /// first time it is read.
        /// </summary>
        private OperationTypeManagementInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was given. The CurrentPerspective getter reports Default in
        /// that case but leaves the field null.
        /// </summary>
        private OperationTypeManagementPerspectiveEnum? _currentPerspective;

        public OperationTypeManagementModel(OperationTypeManagementInitActionEnum? initAction, OperationTypeManagementPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _currentPerspective = initPerspective;
            // The node identifier names the model and points back to it as owner. The child nodes
            // are added only after it is set.
            NodeId = new NodeIdentifier { Name = "OperationTypeManagementModel", Owner = this };
            // Each property is assigned inside the AddChildNode call, so the node a property
            // returns is the instance registered as a child.
            AddChildNode(MatchingResult = new OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNode());
            AddChildNode(SearchCriteria = new OperationTypeSearchQueryParametersModelValueNode());
            AddChildNode(DisplayAdvancedParams = new BooleanValueNode());
            AddChildNode(SearchExecuted = new BooleanValueNode());
            AddChildNode(PageNumber = new Int32ValueNode());
            AddChildNode(StartIndex = new Int32ValueNode());
            AddChildNode(EndIndex = new Int32ValueNode());
            AddChildNode(CurrentPagingStyle = new Int32ValueNode());
            AddChildNode(CustomSearchMode = new BooleanValueNode());
            AddChildNode(SelectedFolder = new FolderModelValueNode());
            AddChildNode(BaseStates = new BaseStateValueNodeCollection());
            AddChildNode(ExtraFolders = new FolderModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
        }

        public OperationTypeManagementInitActionEnum InitAction
        {
            // When the field is null, the assignment stores Index before returning it. Later reads
            // then find a stored value instead of recomputing the default.
            get { return _initAction ?? (_initAction = OperationTypeManagementInitActionEnum.Index).Value; }
            set { _initAction = value; }
        }

        public OperationTypeManagementPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, the default here is returned without being stored. A model built
            // with a null perspective keeps a null field until the setter is called.
            get { return _currentPerspective ?? OperationTypeManagementPerspectiveEnum.Default; }
            set { _currentPerspective = value; }
        }

        /// <summary>
        /// The node properties are virtual and have protected setters. Derived models can override
        /// them, but outside code can only read them.
        /// </summary>
        public virtual OperationTypeSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; }
        public virtual OperationTypeSearchQueryParametersModelValueNode SearchCriteria { get; protected set; }
        public virtual BooleanValueNode DisplayAdvancedParams { get; protected set; }
        public virtual BooleanValueNode SearchExecuted { get; protected set; }
        public virtual Int32ValueNode PageNumber { get; protected set; }
        public virtual Int32ValueNode StartIndex { get; protected set; }
        public virtual Int32ValueNode EndIndex { get; protected set; }
        public virtual Int32ValueNode CurrentPagingStyle { get; protected set; }
        public virtual BooleanValueNode CustomSearchMode { get; protected set; }
        public virtual FolderModelValueNode SelectedFolder { get; protected set; }
        public virtual BaseStateValueNodeCollection BaseStates { get; protected set; }
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; }
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; }
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; }

        public override bool IsDirty
        {
            get
            {
                // The result is true when the base model or any one of the fourteen child nodes is
                // dirty, and evaluation stops at the first dirty one. A node added in the
                // constructor but left out of this chain would change without marking the model
                // dirty.
                return base.IsDirty || MatchingResult.IsDirty || SearchCriteria.IsDirty || DisplayAdvancedParams.IsDirty
                    || SearchExecuted.IsDirty || PageNumber.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty
                    || CurrentPagingStyle.IsDirty || CustomSearchMode.IsDirty || SelectedFolder.IsDirty || BaseStates.IsDirty
                    || ExtraFolders.IsDirty || CustomQueryResult.IsDirty || CustomQueryColumns.IsDirty;
            }
        }
    }
}
