// Stand-in for the product's own code: the piece of the generated tendering management controller that loads its model from the
// business-line Tendering service's InitTenderingManagementModel (the first commit's pieces hold the hook that fills its request,
// FillInitModelRequestMessage, but not the call), and the actions of its grids that its pieces' triggers call and no piece holds: the
// task and process lists' order buttons (TaskListOrderBy, ProcessListOrderBy: the direction the headers show) and the three change
// paging style links (back to the first page in the other style).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class TenderingManagementControllerGenerated
    {
        protected override void InitModelInternal()
        {
            if (AvoidCallingInitTransaction)
                return;
            InitTenderingManagementModelResponseMessage resp;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var req = new InitTenderingManagementModelRequestMessage(CurrentUserContext);
                FillInitModelRequestMessage(req);
                resp = client.InitTenderingManagementModel(req);
            }
            FillModel(resp);
        }

        // The user's tasks and processes of the answer, and their pages; a member the answer leaves empty leaves the model's as it is.
        protected virtual void FillModel(InitTenderingManagementModelResponseMessage resp)
        {
            if (resp.MyTasks != null)
                Model.MyTasks.Value = TenderingModelsAdapter.Transform(null, resp.MyTasks);
            if (resp.MyProcesses != null)
                Model.MyProcesses.Value = TenderingModelsAdapter.Transform(null, resp.MyProcesses);
            if (resp.TaskPageNumber != null) Model.TaskPageNumber.Value = resp.TaskPageNumber;
            if (resp.TaskStartIndex != null) Model.TaskStartIndex.Value = resp.TaskStartIndex;
            if (resp.TaskEndIndex != null) Model.TaskEndIndex.Value = resp.TaskEndIndex;
            if (resp.TaskCurrentPagingStyle != null) Model.TaskCurrentPagingStyle.Value = resp.TaskCurrentPagingStyle;
            if (resp.ProcessPageNumber != null) Model.ProcessPageNumber.Value = resp.ProcessPageNumber;
            if (resp.ProcessStartIndex != null) Model.ProcessStartIndex.Value = resp.ProcessStartIndex;
            if (resp.ProcessEndIndex != null) Model.ProcessEndIndex.Value = resp.ProcessEndIndex;
            if (resp.ProcessCurrentPagingStyle != null) Model.ProcessCurrentPagingStyle.Value = resp.ProcessCurrentPagingStyle;
            if (resp.RequestPageNumber != null) Model.RequestPageNumber.Value = resp.RequestPageNumber;
            if (resp.RequestStartIndex != null) Model.RequestStartIndex.Value = resp.RequestStartIndex;
            if (resp.RequestEndIndex != null) Model.RequestEndIndex.Value = resp.RequestEndIndex;
            if (resp.RequestCurrentPagingStyle != null) Model.RequestCurrentPagingStyle.Value = resp.RequestCurrentPagingStyle;
            OnAfterFillModel();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult TaskListOrderBy(string columnId, string sort)
        {
            return TaskListOrderByInternal(columnId, sort);
        }

        // The sort given, else the other direction than the one kept (the headers show it).
        protected virtual ActionResult TaskListOrderByInternal(string columnId, string sort)
        {
            Model.TaskListSortOrder.Value = sort ?? OtherSortOrder(Model.TaskListSortOrder);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ProcessListOrderBy(string columnId, string sort)
        {
            return ProcessListOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult ProcessListOrderByInternal(string columnId, string sort)
        {
            Model.ProcessListSortOrder.Value = sort ?? OtherSortOrder(Model.ProcessListSortOrder);
            return new EmptyResult();
        }

        private static string OtherSortOrder(StringValueNode sortOrder) => sortOrder.Value == "ASC" ? "DESC" : "ASC";

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult TaskChangePagingStyle()
        {
            return ChangePagingStyleInternal(Model.TaskPageNumber, Model.TaskCurrentPagingStyle);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ProcessChangePagingStyle()
        {
            return ChangePagingStyleInternal(Model.ProcessPageNumber, Model.ProcessCurrentPagingStyle);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RequestChangePagingStyle()
        {
            return ChangePagingStyleInternal(Model.RequestPageNumber, Model.RequestCurrentPagingStyle);
        }

        // Back to the first page; style 0 switches to 1, any other to 0.
        protected virtual ActionResult ChangePagingStyleInternal(Int32ValueNode pageNumber, Int32ValueNode currentPagingStyle)
        {
            pageNumber.Value = 0;
            currentPagingStyle.Value = currentPagingStyle.Value == 0 ? 1 : 0;
            return new EmptyResult();
        }
    }
}
