/*
 * Serves a modal for choosing users groups to add to a procedure team. Active groups of the
 * current company are fetched from the procedure teams service in chunks of
 * DefaultGridDatasourceSize rows, which the grid then pages in steps of DefaultGridPageSize. Each
 * grid page change is mapped onto a chunk and a zero-based page within it; the page is stored in
 * UsersGroupsToAddPageNumber, which SetGridState applies whenever the grid is initialized. On Add,
 * checked rows move from the available list into the model's group list, and the modal closes
 * while calling the opener's OnUsersGroupUpdated action.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public partial class ProcedureProfileCatalogEditTeamController
        : Generated.ProcedureProfileCatalogEditTeamControllerGenerated
    {
    }

    public class AddUsersGroupsSupportController
        : Generated.AddUsersGroupsSupportControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // Starts the grid on its first page and loads the first chunk before the base action
            // runs.
            Model.UsersGroupsToAddPageNumber.Value = 0;
            SearchUsersGroups(1);
            return base.IndexInternal();
        }

        public override void InitializeAvaiableUsersGroupsGridElement()
        {
            base.InitializeAvaiableUsersGroupsGridElement();
            SetGridState();
        }

        private void SetGridState()
        {
            // The page number and page size are copied onto the paginator only when a page is
            // stored and a paginator exists; int.Parse throws if the setting is missing or not
            // numeric.
            _grdAvaiableUsersGroupsGrid.SetCurrentPagingStyle(PaginatorStyleType.FullPaginator);
            if (Model.UsersGroupsToAddPageNumber.HasValue && _grdAvaiableUsersGroupsGrid.ActivePaginator != null)
            {
                _grdAvaiableUsersGroupsGrid.ActivePaginator.CurrentPage = Model.UsersGroupsToAddPageNumber.Value.Value;
                _grdAvaiableUsersGroupsGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        private void SearchUsersGroups(int page)
        {
            int datasourceSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            // Chunk bounds are one-based and inclusive: with a chunk size of 100, page 1 gives
            // rows 1 to 100 and page 2 gives rows 101 to 200.
            int start = (page * datasourceSize) - datasourceSize + 1;
            int end = start + datasourceSize - 1;
            using (ProcedureTeamsServiceClient client = new ProcedureTeamsServiceClient())
            {
                GetActiveUsersGroupsByCompanyRequestMessage request = new GetActiveUsersGroupsByCompanyRequestMessage(CurrentUserContext);
                request.OwnerCompany = CurrentUserContext.CurrentCompanyCode;
                request.StartIdx = start;
                request.EndIdx = end;
                request.ExcludedIds = new EntityIdListDataRecord();
                if (Model.UsersGroups.Value != null)
                {
                    foreach (var item in Model.UsersGroups.Value)
                    {
                        bool? isGlobal = item.Value.IsGlobal.Value;
                        // A group already in the model is skipped when it is not global and
                        // belongs to a procedure team. Every other group is added to the exclusion
                        // list, so the service does not offer it again.
                        if (!(isGlobal.HasValue && isGlobal.Value) && item.Value.ProcedureTeamId.Value != null)
                        {
                            continue;
                        }
                        request.ExcludedIds.Add(item.Value.Id.Value.Value);
                    }
                }
                // An empty exclusion list is sent as null rather than as an empty record.
                if (request.ExcludedIds.Count == 0)
                {
                    request.ExcludedIds = null;
                }
                GetActiveUsersGroupsByCompanyResponseMessage response = client.GetActiveUsersGroupsByCompany(request);
                if (response.QueryResult != null && response.QueryResult.Count > 0)
                {
                    Model.AvaiableUsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    // An empty node stands in when no rows come back, so later indexing and
                    // removal have a list to work on.
                    Model.AvaiableUsersGroups.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UsersGroupModelValueNode>();
                }
            }
        }

        private void RefreshSearch()
        {
            // Re-initializing applies the stored page number before the grid is rendered into the
            // writer.
            InitializeAvaiableUsersGroupsGridElement();
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdAvaiableUsersGroupsGrid.Render(writer);
            }
        }

        protected override ActionResult AddInternal()
        {
            ActionResult result = null;
            if (Model.SelectedUsersGroups.HasValue && Model.SelectedUsersGroups.Value.ChildNodesCount > 0)
            {
                // Each selected node is added to the team's groups and removed from the available
                // list, and the selection is then cleared.
                foreach (UsersGroupModelValueNode group in Model.SelectedUsersGroups.Value)
                {
                    Model.UsersGroups.Value.AddChildNode(group);
                    Model.AvaiableUsersGroups.Value.RemoveChildNode(group);
                }
                Model.SelectedUsersGroups.Value.ClearChildNodes();
                result = CloseModalAndCallOpenerAction("ProcedureProfile", "ProcedureProfileCatalogEditTeam", "OnUsersGroupUpdated");
            }
            else
            {
                // Nothing selected closes the modal without calling the opener.
                result = Close();
            }
            return result;
        }
        protected override void ProcessAddSelectionArguments(string selectionStr)
        {
            string[] selection = ParseGridSelection(selectionStr);
            if (selection != null && selection.Length > 0)
            {
                for (int i = 0; i < selection.Length; i++)
                {
                    string sel = selection[i];
                    string[] selectedFields = sel.Split('|');
                    // Each entry is split on '|' and must have at least two fields; the second
                    // field marks it checked. The entry's position i picks the row in
                    // AvaiableUsersGroups, so the entries must follow that list's order.
                    bool isChecked = selectedFields[1] == "true";
                    if (isChecked)
                    {
                        Model.SelectedUsersGroups.Value.AddChildNode(Model.AvaiableUsersGroups.Value[i]);
                    }
                }
            }
        }

        protected override ActionResult AvaiableUsersGroupsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            int datasourceSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            int pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // qs is the number of grid pages per chunk. Example: chunk 100 and page size 10 give
            // qs 10. For pageNumber 14, 15/10 = 1.5 rounds up to chunk 2, so chunk 2 is fetched.
            // When the ratio is a whole number, no search runs and the loaded chunk stays.
            int qs = datasourceSize / pageSize;
            decimal neededPage = (decimal)(pageNumber + 1) / (decimal)qs;
            int pageKey = (int)Math.Ceiling(neededPage);
            if (neededPage != pageKey)
            {
                SearchUsersGroups(pageKey);
            }
            // The page within the chunk becomes zero-based. Example: 15 % 10 = 5, so 5 - 1 = 4.
            // For pageNumber 9, the remainder 0 becomes qs, so 10 - 1 = 9, the chunk's last page.
            Model.UsersGroupsToAddPageNumber.Value = (pageNumber + 1) % qs;
            if (Model.UsersGroupsToAddPageNumber.Value == 0 && Model.UsersGroupsToAddPageNumber.HasValue)
            {
                Model.UsersGroupsToAddPageNumber.Value = qs;
            }
            Model.UsersGroupsToAddPageNumber.Value = Model.UsersGroupsToAddPageNumber.Value - 1;
            RefreshSearch();
            // The grid markup has already been written by RefreshSearch, so no view result is
            // returned.
            return new EmptyResult();
        }
    }
}
