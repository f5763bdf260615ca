// Stand-in for the product's own code: what the models of the Tendering management screens' bulk actions hold alike (no file holds
// those models): the search's criteria and results, its paging and folders, the custom query's rows and columns and the ids of
// the rows ticked in the grid (which each model names after its entities).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Base of the bulk action models. It keeps a search screen's state as child nodes of the model
    /// tree, so the results and criteria types a derived model picks, and every value below, travel
    /// with the model and report changes through it. Both type arguments need a parameterless
    /// constructor because the constructor builds one of each.
    /// </summary>
    [Serializable]
    public abstract class TenderingBulkActionSearchModel<TResults, TCriteria> : MVCInstanceModelBase
        where TResults : INode, new() where TCriteria : INode, new()
    {
        /// <summary>
        /// A derived model passes the name its node id carries, as
        /// PageRedirectionManagementBulkActionModel passes its class name. Every child is created
        /// and added here, so no property below is null after construction. IsDirty depends on
        /// that, since it reads each one without a check.
        /// </summary>
        protected TenderingBulkActionSearchModel(string name)
        {
            NodeId = new NodeIdentifier { Name = name, Owner = this };
            AddChildNode(MatchingResult = new TResults());
            AddChildNode(SearchCriteria = new TCriteria());
            AddChildNode(DisplayAdvancedParams = new BooleanValueNode());
            AddChildNode(SearchExecuted = new BooleanValueNode());
            AddChildNode(PageNumber = new Int32ValueNode());
            AddChildNode(StartIndex = new Int32ValueNode());
            AddChildNode(EndIndex = new Int32ValueNode());
            AddChildNode(CurrentPagingStyle = new Int32ValueNode());
            AddChildNode(CustomSearchMode = new BooleanValueNode());
            AddChildNode(SelectedFolder = new FolderModelValueNode());
            AddChildNode(ExtraFolders = new FolderModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
            // The ticked ids stay protected, and each derived model publishes them under its own
            // name, as PageRedirectionsSelected does.
            AddChildNode(SelectedIds = new Int64ValueNodeCollection());
        }

        public virtual TResults MatchingResult { get; protected set; }

        public virtual TCriteria SearchCriteria { get; protected set; }

        public virtual BooleanValueNode DisplayAdvancedParams { get; protected set; }

        public virtual BooleanValueNode SearchExecuted { get; protected set; }

        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle start as fresh nodes, and
        /// nothing in this class sets their values or checks their ranges.
        /// </summary>
        public virtual Int32ValueNode PageNumber { get; protected set; }

        public virtual Int32ValueNode StartIndex { get; protected set; }

        public virtual Int32ValueNode EndIndex { get; protected set; }

        public virtual Int32ValueNode CurrentPagingStyle { get; protected set; }

        public virtual BooleanValueNode CustomSearchMode { get; protected set; }

        public virtual FolderModelValueNode SelectedFolder { get; protected set; }

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; }

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; }

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; }

        // The ids of the rows ticked in the grid.
        protected Int64ValueNodeCollection SelectedIds { get; private set; }

        /// <summary>
        /// True when the base or any of the fourteen child nodes added above reports a change. A
        /// node that a derived model adds is not covered here, so that model's override must OR it
        /// in, as PageRedirectionManagementBulkActionModel does with RedirectionStatuss.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || MatchingResult.IsDirty || SearchCriteria.IsDirty || DisplayAdvancedParams.IsDirty || SearchExecuted.IsDirty
                    || PageNumber.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty || CurrentPagingStyle.IsDirty || CustomSearchMode.IsDirty
                    || SelectedFolder.IsDirty || ExtraFolders.IsDirty || CustomQueryResult.IsDirty || CustomQueryColumns.IsDirty || SelectedIds.IsDirty;
            }
        }
    }
}
