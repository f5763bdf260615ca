// Stand-in for the product's own code: the model of the page redirection management's bulk actions (cancel, delete), which its
// controller and view name and no file declares: the page redirection management's search, the statuses it offers and the
// redirections selected in its grid, the members the screen reads.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PageRedirectionManagementBulkActionModel : TenderingBulkActionSearchModel<SearchQueryResultSetModelValueNodeCollectionValueNode, SearchQueryParametersModelValueNode>
    {
        private PageRedirectionManagementBulkActionInitActionEnum? initAction;

        private PageRedirectionManagementBulkActionPerspectiveEnum? currentPerspective;

        // A null action reads as Cancel, a null perspective as Default.
        public PageRedirectionManagementBulkActionModel(PageRedirectionManagementBulkActionInitActionEnum? fromAction, PageRedirectionManagementBulkActionPerspectiveEnum? fromPerspective)
            : base("PageRedirectionManagementBulkActionModel")
        {
            initAction = fromAction;
            currentPerspective = fromPerspective;
            AddChildNode(RedirectionStatuss = new RedirectionStatusValueNodeCollection());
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

        public virtual RedirectionStatusValueNodeCollection RedirectionStatuss { get; protected set; }

        // The ids of the redirections ticked in the grid.
        public virtual Int64ValueNodeCollection PageRedirectionsSelected => SelectedIds;

        public override bool IsDirty => base.IsDirty || RedirectionStatuss.IsDirty;
    }
}
