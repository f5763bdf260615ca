// The part's own code that no file holds: the administrative users management's result grid, which its grid row's cell (the
// controller's main piece, MembershipAdministrativeUserManagementControllerGenerated.cs) builds by this name; its columns are the
// row cells that the pieces MembershipAdministrativeUserManagementControllerGenerated
// .InitializeGridRowCell1ResultListNameColMatchingResultName and .InitializationOfViewElementDeclarations build (name, company
// name, administrative user, portals, date, edit and detail links), its paging goes to ResultListGoToPage, written as the custom
// query grid of the same screen and the blocking policy management's result grid build theirs.
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated
    {
        /// <summary>
        /// Builds the user search's result grid once per controller, with seven header columns and
        /// a row creator that makes one row for each result in Model.MatchingResult. When results
        /// exist it also adds a numbered and a gradual-bind paginator that post to
        /// ResultListGoToPage. ResultListId is the base of every element id here and of the grid's
        /// and headers' sentence codes. ResultListCell maps a column index to the initializer of
        /// that column's cell, so the columns array and its switch must keep the same order.
        /// </summary>
        private const string ResultListId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Later calls return at once, so the grid keeps the paginators and row creator it was
            // first built with.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList != null)
            {
                return;
            }
            var emptyText = new StringValueWrapper(string.Empty);
            // Visibility is a delegate that is read again at each evaluation: the grid shows only
            // while Model.CustomSearchMode holds false.
            var grid = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Users.MembershipAdministrativeUserManagement." + ResultListId)
            {
                Controller = this,
                Id = ResultListId,
                ValueNode = () => Model.MatchingResult,
                IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                HelpText = emptyText,
                Title = emptyText,
                TableCssClass = "FenlalioGrid",
            };
            // The paginators need the result set's child count and HasMoreChildNodes, which are
            // read once, here. With no result value the grid gets no paginators and no
            // paging-style button.
            if (Model.MatchingResult.Value != null)
            {
                grid.Paginators.Add(ResultListPaginator(new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, grid)));
                // The numbered paginator is added first, and the gradual-bind one is added too and
                // starts active. The link built next becomes the grid's ChangePagingStyleButton.
                grid.ActivePaginator = ResultListPaginator(new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, grid));
                grid.Paginators.Add(grid.ActivePaginator);
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                grid.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
            }
            // Each entry holds an id suffix, header text and width. The widths add up to 82%, and
            // the edit and detail columns have no header text.
            string[][] columns =
            {
                new[] { "NameCol", "Name", "20%" }, new[] { "CompanyNameCol", "Company Name", "20%" },
                new[] { "AdministrativeUserCol", "Administrative User", "10%" }, new[] { "PortalsCol", "Portals", "20%" },
                new[] { "DateCol", "Date", "10%" }, new[] { "EditCol", string.Empty, "1%" }, new[] { "DetailCol", string.Empty, "1%" },
            };
            foreach (string[] column in columns)
            {
                // A header's id is ResultListId + "_th" + suffix, for example
                // ..._grdResultList_thNameCol, and the cells below give that same id as their
                // HeaderId.
                grid.HeaderColumns.Add(new MVCViewGridHeaderColumn("Community.Users.MembershipAdministrativeUserManagement." + ResultListId + "_td" + column[0])
                {
                    Id = ResultListId + "_th" + column[0],
                    Text = new StringValueWrapper(column[1]),
                    Width = new Unit(column[2]),
                });
            }
            var createRow = new MVCViewGridRowCreator<MembershipAdministrativeUserSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
            {
                // Each row shares the grid's visibility wrapper, so a row is visible exactly when
                // the grid is.
                var row = new MVCViewGridRow(grid, rowIdxResultList) { Controller = this, IsVisible = grid.IsVisible };
                for (int i = 0; i < columns.Length; i++)
                {
                    // Cell ids insert "td_th" with no underscore before it, for example
                    // ..._grdResultListtd_thNameCol.
                    var cell = new MVCViewGridColumn(row, null) { Id = ResultListId + "td_th" + columns[i][0], HeaderId = ResultListId + "_th" + columns[i][0], Width = new Unit(columns[i][2]) };
                    row.Columns.Add(cell);
                    // The loop index picks the cell's content through ResultListCell, so column 0
                    // gets the name and column 6 the detail link.
                    cell.Elements.Add(ResultListCell(i, cell, item, rowIdxResultList));
                }
                return row;
            });
            grid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MembershipAdministrativeUserSearchQueryResultSetModelValueNode, MembershipAdministrativeUserSearchQueryResultSetModel>(Model.MatchingResult, createRow);
            // The result node is named after the grid only while it exists and is enabled.
            if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
            {
                Model.MatchingResult.NodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult) { Name = ResultListId };
            }
        }

        // A paginator of the grid: its pages are asked of ResultListGoToPage with the search's arguments.
        private MVCViewPaginatorGrid ResultListPaginator(MVCViewPaginatorGrid paginator)
        {
            // Arguments are taken from GetAllMvcViewArguments when the paginator is built, not
            // when a page is requested.
            paginator.PostBackTrigger = new MVCViewElementPostBackTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "MembershipAdministrativeUserManagement",
                ActionName = "ResultListGoToPage",
                Arguments = GetAllMvcViewArguments(),
            };
            return paginator;
        }

        private MVCViewElement ResultListCell(int column, MVCViewElement cell, MembershipAdministrativeUserSearchQueryResultSetModelValueNode item, int rowIdx)
        {
            // Any index past 5 falls to the detail link, so a column added to the array without
            // its own case here would show another detail link.
            switch (column)
            {
                case 0: return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(cell, item, rowIdx);
                case 1: return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyNameColMatchingResultCompanyNameElement(cell, item, rowIdx);
                case 2: return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdministrativeUserColMatchingResultAdministrativeUserElement(cell, item, rowIdx);
                case 3: return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPortalsColMatchingResultPortalsElement(cell, item, rowIdx);
                case 4: return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateColMatchingResultDateElement(cell, item, rowIdx);
                case 5: return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(cell, item, rowIdx);
                default: return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(cell, item, rowIdx);
            }
        }
    }
}
