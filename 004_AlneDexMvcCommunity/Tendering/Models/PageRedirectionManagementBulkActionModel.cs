// Stand-in for the product's own code: the model of the page redirection management's bulk actions (cancel, delete), which its
// controller and view name and no file declares: the page redirection management's search (criteria, results, paging, folders)
// and the redirections selected in its grid, the members the screen reads.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PageRedirectionManagementBulkActionModel : MVCInstanceModelBase
    {
        private PageRedirectionManagementBulkActionInitActionEnum? initAction;

        private PageRedirectionManagementBulkActionPerspectiveEnum? currentPerspective;

        // A null action reads as Cancel, a null perspective as Default.
        public PageRedirectionManagementBulkActionModel(PageRedirectionManagementBulkActionInitActionEnum? fromAction, PageRedirectionManagementBulkActionPerspectiveEnum? fromPerspective)
        {
            initAction = fromAction;
            currentPerspective = fromPerspective;
            NodeId = new NodeIdentifier { Name = "PageRedirectionManagementBulkActionModel", Owner = this };
            AddChildNode(MatchingResult = new SearchQueryResultSetModelValueNodeCollectionValueNode());
            AddChildNode(SearchCriteria = new SearchQueryParametersModelValueNode());
            AddChildNode(DisplayAdvancedParams = new BooleanValueNode());
            AddChildNode(SearchExecuted = new BooleanValueNode());
            AddChildNode(PageNumber = new Int32ValueNode());
            AddChildNode(StartIndex = new Int32ValueNode());
            AddChildNode(EndIndex = new Int32ValueNode());
            AddChildNode(CurrentPagingStyle = new Int32ValueNode());
            AddChildNode(CustomSearchMode = new BooleanValueNode());
            AddChildNode(SelectedFolder = new FolderModelValueNode());
            AddChildNode(RedirectionStatuss = new RedirectionStatusValueNodeCollection());
            AddChildNode(ExtraFolders = new FolderModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode());
            AddChildNode(CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode());
            AddChildNode(PageRedirectionsSelected = new Int64ValueNodeCollection());
        }

        public PageRedirectionManagementBulkActionInitActionEnum InitAction
        {
            get { return initAction ?? PageRedirectionManagementBulkActionInitActionEnum.Cancel; }
            set { initAction = value; }
        }

        public PageRedirectionManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get { return currentPerspective ?? PageRedirectionManagementBulkActionPerspectiveEnum.Default; }
            set { currentPerspective = value; }
        }

        public virtual SearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; }

        public virtual SearchQueryParametersModelValueNode SearchCriteria { get; protected set; }

        public virtual BooleanValueNode DisplayAdvancedParams { get; protected set; }

        public virtual BooleanValueNode SearchExecuted { get; protected set; }

        public virtual Int32ValueNode PageNumber { get; protected set; }

        public virtual Int32ValueNode StartIndex { get; protected set; }

        public virtual Int32ValueNode EndIndex { get; protected set; }

        public virtual Int32ValueNode CurrentPagingStyle { get; protected set; }

        public virtual BooleanValueNode CustomSearchMode { get; protected set; }

        public virtual FolderModelValueNode SelectedFolder { get; protected set; }

        public virtual RedirectionStatusValueNodeCollection RedirectionStatuss { get; protected set; }

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; }

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; }

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; }

        // The ids of the redirections ticked in the grid.
        public virtual Int64ValueNodeCollection PageRedirectionsSelected { get; protected set; }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || MatchingResult.IsDirty || SearchCriteria.IsDirty || DisplayAdvancedParams.IsDirty || SearchExecuted.IsDirty
                    || PageNumber.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty || CurrentPagingStyle.IsDirty || CustomSearchMode.IsDirty
                    || SelectedFolder.IsDirty || RedirectionStatuss.IsDirty || ExtraFolders.IsDirty || CustomQueryResult.IsDirty
                    || CustomQueryColumns.IsDirty || PageRedirectionsSelected.IsDirty;
            }
        }
    }
}
