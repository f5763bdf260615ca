/*
 * Runs a modal dialog for picking business units to add to a procedure team document. Index finds
 * the target document by name and sets up the first page of search criteria. Search and page
 * navigation call the business units service, remove units the document already holds as members,
 * and render the grid through a writer from CreateHtmlTextWriter. ProcessAddSelectionArguments
 * maps the identifiers picked in the UI back to rows from the last search. Add and Cancel close
 * the modal and clear the criteria and results kept in Model between requests.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Mvc.Marketplace.Businessunits;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MVC;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ProcedureTeamAddBusinessUnitSupportController : ProcedureTeamAddBusinessUnitSupportControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            if (!string.IsNullOrWhiteSpace(IndexProcedureTeamDocumentName))
            {
                // SingleOrDefault throws if two documents share the name; Equals here is an exact,
                // case-sensitive match.
                ProcedureTeamDocumentModelValueNode documentItem =
                    (from o in Model.CurrentTeam.Value.ProcedureDocuments.Value
                     where o.Value.DocumentName.Value.Equals(IndexProcedureTeamDocumentName)
                     select o)
                    .SingleOrDefault();
                // An unknown or valueless document name throws instead of opening the dialog with
                // no target document.
                if (documentItem == null || !documentItem.HasValue)
                {
                    throw new ArgumentException(string.Format("Document team with name \"{0}\" was not found!", IndexProcedureTeamDocumentName));
                }
                else
                {
                    Model.DocumentToAddTo.Value = documentItem.Value;
                }
            }
            // Each open starts from fresh criteria: StartIdx is 1 and EndIdx comes from
            // DefaultGridDatasourceSize, so a setting of 100 requests rows 1 to 100; int.Parse
            // throws if the setting is missing or not numeric.
            Model.BUsToAddSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByNameQueryParametersModel();
            Model.BUsToAddSearchCriteria.Value.StartIdx.Value = 1;
            Model.BUsToAddSearchCriteria.Value.EndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

            return base.IndexInternal();
        }
        protected override ActionResult SearchBUsInternal()
        {
            // A new search always shows the grid from page 0.
            PerformSearch();
            RefreshBUsGrid(0);
            // The grid markup is already written by RefreshBUsGrid, so no view is returned.
            return new EmptyResult();
        }
        protected override ActionResult CancelInternal()
        {
            // Clearing the selection first leaves nothing selected for anything that reads it
            // after Cancel.
            Model.SelectedBUs.Value = null;
            CleanUp();
            return CloseModal();
        }
        protected override ActionResult BUsSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The criteria must be updated before PerformSearch, because FillQueryParameters reads
            // the row range from them.
            Model.BUsToAddSearchCriteria.Value.StartIdx.Value = startIdx;
            Model.BUsToAddSearchCriteria.Value.EndIdx.Value = endIdx;

            PerformSearch();
            RefreshBUsGrid(pageNumber);

            return new EmptyResult();
        }

        protected override void ProcessAddSelectionArguments(string selectionStr)
        {
            base.ProcessAddSelectionArguments(selectionStr);
            // The selection is rebuilt from scratch on each call.
            Model.SelectedBUs.Value = new NodeBase<GetBusinessUnitsByNameQueryResultSetModelValueNode>();
            // The results are null after CleanUp, and this empty node keeps the Exists lookup
            // below from failing.
            if (!Model.BUsToAddSearchResult.HasValue)
            {
                Model.BUsToAddSearchResult.Value = new NodeBase<GetBusinessUnitsByNameQueryResultSetModelValueNode>();
            }

            if (Model.SelectedBUsUI.HasValue && Model.SelectedBUsUI.Value.ChildNodesCount > 0)
            {
                foreach (var node in Model.SelectedBUsUI.Value.ChildNodes)
                {
                    // Identifiers not found in the last search result are skipped. A match is
                    // wrapped in a new node built from the first result with that identifier.
                    if (Model.BUsToAddSearchResult.Value.Exists(o => { return o.Value.UniqueIdentifier.Value == node.Value; }))
                    {
                        Model.SelectedBUs.Value.AddChildNode(new GetBusinessUnitsByNameQueryResultSetModelValueNode((from o in Model.BUsToAddSearchResult.Value where o.Value.UniqueIdentifier.Value == node.Value select o).First().Value));
                    }
                }
            }
        }
        protected override ActionResult AddInternal()
        {
            ActionResult tmpResult = null;
            // The opener's OnBusinessUnitsAdded action is called only when at least one unit is
            // selected; otherwise the dialog just closes.
            if (Model.SelectedBUs.HasValue && Model.SelectedBUs.Value.ChildNodesCount > 0)
            {
                tmpResult = CloseModalAndCallOpenerAction("ProcedureProfile", "ProcedureProfileCatalogEditTeam",
                    "OnBusinessUnitsAdded");
            }
            else
            {
                tmpResult = Close();
            }
            // CleanUp runs after the result is built and leaves SelectedBUs untouched.
            CleanUp();

            return tmpResult;
        }

        #region private methods
        /// <summary>
        /// Clears only the criteria and the result set, not the selection.
        /// </summary>
        private void CleanUp()
        {
            Model.BUsToAddSearchCriteria.Value = null;
            Model.BUsToAddSearchResult.Value = null;
        }

        private void PerformSearch()
        {
            GetBusinessUnitsByNameResponseMessage response = null;
            // The using block disposes the proxy once the call returns; the response is used after
            // that.
            using (var proxy = new BusinessunitsServiceClient())
            {
                var request = new GetBusinessUnitsByNameRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new GetBusinessUnitsByNameQueryParametersDataContract();
                FillQueryParameters(request.QueryParameters);
                response = proxy.GetBusinessUnitsByName(request);
            }
            Model.BUsToAddSearchResult.Value = BusinessunitsModelsAdapter.Transform(null, response.QueryResult);

            FilterResults(Model.BUsToAddSearchResult.Value);
        }

        private void FillQueryParameters(GetBusinessUnitsByNameQueryParametersDataContract queryParameters)
        {
            // After CleanUp the criteria are null, so the query falls back to rows 1 through
            // DefaultGridDatasourceSize.
            if (Model.BUsToAddSearchCriteria != null && Model.BUsToAddSearchCriteria.Value != null)
            {
                queryParameters.StartIdx = Model.BUsToAddSearchCriteria.Value.StartIdx.Value;
                queryParameters.EndIdx = Model.BUsToAddSearchCriteria.Value.EndIdx.Value;
            }
            else
            {
                queryParameters.StartIdx = 1;
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            // The query is always scoped to the current user's company code.
            queryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
            if (Model.BUsToAddSearchCriteria != null && Model.BUsToAddSearchCriteria.Value != null && Model.BUsToAddSearchCriteria.Value.Name.HasValue)
            {
                // The name is wrapped in % wildcards, so "Sales" becomes "%Sales%". A name in the
                // criteria takes precedence over SearchBUsBUName. If neither is set, Name is left
                // unset.
                queryParameters.Name = '%' + Model.BUsToAddSearchCriteria.Value.Name.Value + '%';
            }
            else if (SearchBUsBUName != null)
            {
                queryParameters.Name = '%' + SearchBUsBUName + '%';
            }
        }

        private void FilterResults(NodeBase<GetBusinessUnitsByNameQueryResultSetModelValueNode> results)
        {
            // Filtering runs only when the document has members and the search returned rows.
            if (Model.DocumentToAddTo.Value != null && Model.DocumentToAddTo.Value.ProcedureMembers.HasValue && Model.DocumentToAddTo.Value.ProcedureMembers.Value.ChildNodesCount > 0 
                && results != null && results.ChildNodesCount > 0)
            {
                // Matches are collected first and removed afterwards, so the result set is not
                // changed while it is being enumerated.
                List<GetBusinessUnitsByNameQueryResultSetModelValueNode> resultsToRemove = new List<GetBusinessUnitsByNameQueryResultSetModelValueNode>();
                foreach (var result in results)
                {
                    // A unit counts as present when a member has KeyType "1" and a Key equal to
                    // the unit's UniqueIdentifier.
                    ProcedureTeamMemberModelValueNode node = Model.DocumentToAddTo.Value.ProcedureMembers.Value.Where(o => o.Value.KeyType.Value.Equals("1") && o.Value.Key.Value.Equals(result.Value.UniqueIdentifier.Value)).FirstOrDefault();
                    if (node != null && node.HasValue)
                    {
                        resultsToRemove.Add(result);
                    }
                }
                if (resultsToRemove.Count > 0)
                {
                    foreach (var item in resultsToRemove)
                    {
                        results.RemoveChildNode(item);
                    }
                }
            }
        }

        private void SetGridState()
        {
            _grdBUsSearchMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.ByButtons);

            if (Model.UsersToAddPageNumber.HasValue && _grdBUsSearchMatchingResults.ActivePaginator != null)
            {
                // The page number restored here is replaced by the pageNumber argument in
                // RefreshBUsGrid whenever a paginator exists.
                _grdBUsSearchMatchingResults.ActivePaginator.CurrentPage = Model.UsersToAddPageNumber.Value.Value; // recall last page num
                _grdBUsSearchMatchingResults.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

        }

        private void RefreshBUsGrid(int pageNumber)
        {
            // The order matters: the context URL is updated, the grid element is initialized, and
            // its state is applied before the explicit page and size override it.
            UpdateCurrentContextUrl();
            InitializeBUsSearchMatchingResultsElement();
            SetGridState();
            if (_grdBUsSearchMatchingResults.ActivePaginator != null)
            {
                _grdBUsSearchMatchingResults.ActivePaginator.CurrentPage = pageNumber;
                _grdBUsSearchMatchingResults.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // Disposing the writer after Render ends the grid output for this request.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdBUsSearchMatchingResults.Render(writer);
            }
        }
        #endregion
    }
}
