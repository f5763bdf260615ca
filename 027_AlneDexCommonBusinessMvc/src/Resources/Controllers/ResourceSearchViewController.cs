/*
 * Drives a modal resource search-and-select view, keeping all of its state in Model between
 * requests. FillModel prepares empty result trees and an index window of 1 to 5. SearchInternal
 * filters Model.AllResources by name into Model.Resources and renders the grid for the current
 * perspective. Page changes may widen the window and append results, and SelectSingleInternal
 * picks a resource by code and closes the modal. Grids are written through an HtmlTextWriter,
 * while the actions themselves return EmptyResult.
 */
using Fenlalio.CommonLibrary.AOP;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Errors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc.Resources.Models;

namespace AlneDex.CommonBusiness.Mvc.Resources.Controllers
{
    public class ResourceSearchViewController : Generated.ResourceSearchViewControllerGenerated
    {
        /// <summary>
        /// Runs the generated base fill first, then replaces the result and selected-code trees
        /// with new empty nodes, so no earlier results survive, and resets the index window.
        /// </summary>
        protected override void FillModel(Services.Contracts.Resources.InitResourceSearchViewModelResponseMessage resp)
        {
            base.FillModel(resp);
            
            Model.PagingStyle = PaginatorStyleType.OnlyGoToNextPageActive;
            
            Model.Resources.Value = new NodeBase<ResourceModelValueNode>();
            Model.SelectedResourceCodes.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

            ResetIndexes();
        }

        protected override ActionResult SelectSingleInternal()
        {
            // A blank code skips the scan and only closes the modal.
            if (!string.IsNullOrWhiteSpace(SelectSingleResourceCode))
            {
                using (HtmlTextWriter hw = CreateHtmlTextWriter())
                {
                    // Linear scan in list order: the first node whose Code equals the requested
                    // code exactly (ordinal, case-sensitive) becomes SelectedResource and triggers
                    // the opener's callback; if none matches, the modal closes with no selection.
                    foreach (ResourceModelValueNode node in Model.Resources.Value)
                        if (node.Value.Code == SelectSingleResourceCode)
                        {
                            Model.SelectedResource = node.Value;
                            return CloseModalAndCallOpenerCallBackAction();
                        }
                }
            }

            return CloseModal();
        }

        /// <summary>
        /// Loads Model.Resources from Search using the stored search text and index window. With
        /// mantainPreviousValues false the old results are cleared first; with true the new ones
        /// are appended after them. ReachedEndPage is set to the opposite of the hasmore flag
        /// returned by Search.
        /// </summary>
        private void PerformSearch(bool mantainPreviousValues)
        {
            bool hasmore = false;
            IEnumerable<ResourceModelValueNode> results = Search(Model.LastResourceSearched, Model.StartIndex.Value.Value, Model.EndIndex.Value.Value, out hasmore);

            if (!mantainPreviousValues)
                Model.Resources.Value.ClearChildNodes();
            Model.Resources.Value.AddChildNodes(results);

            Model.ReachedEndPage = !hasmore;
        }

        /// <summary>
        /// Reads Model.AllResources, not a service. The indexes only gate the filter, because the
        /// whole filtered list is returned rather than the slice between them. For example, with
        /// p_startIndex 1, as ResetIndexes sets it, the filter runs only when AllResources holds at
        /// least two nodes; otherwise an empty list comes back.
        /// </summary>
        public IEnumerable<ResourceModelValueNode> Search(string p_resourceName, int p_startIndex, int p_endIndex, out bool p_hasMore)
        {
            p_hasMore = false;

            if (p_startIndex + 1 <= Model.AllResources.Value.ChildNodesCount)
            {
                // The name filter is a case-insensitive substring match; a blank name matches
                // every resource.
                List<ResourceModelValueNode> matches;
                if (string.IsNullOrWhiteSpace(p_resourceName))
                    matches = Model.AllResources.Value.ChildNodes.ToList();
                else
                    matches = Model.AllResources.Value.ChildNodes.Where(inList => inList.Value.Name.Value.ToLower().Contains(p_resourceName.ToLower())).ToList();

                // Every match is returned at once and the grid pages through them itself, so no
                // match is left for a later page change to fetch (and append again).
                p_hasMore = false;

                return matches;
            }
            return new LinkedList<ResourceModelValueNode>();
        }

        /// <summary>
        /// Starts a fresh search: the window returns to 1–5, the trimmed text is stored for later
        /// page requests, and previous results are replaced. A null name stays null and then
        /// matches every resource.
        /// </summary>
        protected override ActionResult SearchInternal()
        {
            ResetIndexes();

            Model.LastResourceSearched = SearchResourceName != null ? SearchResourceName.Trim() : null;
            
            PerformSearch(false);

            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                // Only the grid for the current perspective is rebuilt and written; any other
                // perspective value writes nothing.
                switch (Model.CurrentPerspective)
                {
                    case ResourceSearchViewPerspectiveEnum.Single:
                        InitializeSingleSelectResultsElement();
                        _grdSingleSelectResults.Render(hw);
                        break;
                    case ResourceSearchViewPerspectiveEnum.Multiple:
                        InitializeMultipleSelectResultsElement();
                        _grdMultipleSelectResults.Render(hw);
                        break;
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Removes the last node of Model.Resources before more results are appended. It needs at
        /// least one node to be present.
        /// </summary>
        private void RemoveDummyRowModel()
        {
            Model.Resources.Value.RemoveChildNodeAt(Model.Resources.Value.ChildNodesCount - 1);
        }

        /// <summary>
        /// Stores the page number and rebuilds the multiple-select grid, then moves its paginator
        /// to that page when it has one. It applies Model.PagingStyle and writes the grid followed
        /// by a script that calls rdy().
        /// </summary>
        private void RefreshMultipleSelectResultsGrid(int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;
            InitializeMultipleSelectResultsElement();

            if (Model.PageNumber.Value != null && _grdMultipleSelectResults.ActivePaginator != null)
            {
                _grdMultipleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
            _grdMultipleSelectResults.SetCurrentPagingStyle(Model.PagingStyle);

            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                _grdMultipleSelectResults.Render(hw);
                hw.WriteLine("<script type='text/javascript'>rdy();</script>");
            }
            

        }

        /// <summary>
        /// Fetches more only when the end has not been reached and the requested page ends past the
        /// loaded rows. The window then starts after the old end and grows to endIdx or by 5,
        /// whichever is larger. For example, EndIndex 5 with endIdx 10 gives StartIndex 6 and
        /// EndIndex 10, and endIdx 7 still gives 10. The last row is then removed and new results
        /// appended before the grid is redrawn at pageNumber.
        /// </summary>
        protected override ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (!Model.ReachedEndPage && endIdx > Model.Resources.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                int oldEndIndex = Model.EndIndex.Value.Value;
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + 5).Value);
                if (oldEndIndex < Model.EndIndex.Value.Value)
                {
                    RemoveDummyRowModel();
                    PerformSearch(true);
                }
            }

            RefreshSingleSelectResultsGrid(pageNumber);

            return new EmptyResult();
        }


        /// <summary>
        /// Same steps as the multiple-select refresh, applied to the single-select grid.
        /// </summary>
        private void RefreshSingleSelectResultsGrid(int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;
            InitializeSingleSelectResultsElement();

            if (Model.PageNumber.Value != null && _grdSingleSelectResults.ActivePaginator != null)
            {
                _grdSingleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
            _grdSingleSelectResults.SetCurrentPagingStyle(Model.PagingStyle);

            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                _grdSingleSelectResults.Render(hw);
                hw.WriteLine("<script type='text/javascript'>rdy();</script>");
            }
        }

        /// <summary>
        /// Starting window of 1 to 5, set on every model fill and every new search; paging grows it
        /// from here.
        /// </summary>
        private void ResetIndexes()
        {
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 5;
        }
        /// <summary>
        /// Sets Model.Single before delegating, so the flag is already set when the base action
        /// runs.
        /// </summary>
        protected override ActionResult SingleInternal()
        {
            Model.Single = true;

            return base.SingleInternal();
        }
    }
}
