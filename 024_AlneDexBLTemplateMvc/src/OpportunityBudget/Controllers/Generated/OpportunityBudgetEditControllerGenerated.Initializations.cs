/*
 * Builds, once per controller instance, the grid that shows the rows of
 * Model.BudgetComparativeAnalysis on the opportunity budget edit page, and keeps it in
 * _grdBudgetComparativeAnalysis. The grid hangs under a table-cell element field, which must
 * already be built. When the model node holds a value, a numbered paginator is attached whose page
 * clicks post back to the BudgetComparativeAnalysisGoToPage action. Eight header columns are
 * declared, and a row creator builds a matching eight-cell row for each result item, handing each
 * cell's content to a separate per-column Initialize method. Finally the model node, if present
 * and enabled, is tagged with the grid's id so the two can be matched.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ReferenceData.Contracts;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        #region Initializations
        #region Initialize BudgetComparativeAnalysis element

        /// <summary>
        /// Virtual, so a derived controller can replace or extend how this grid is built. It reads
        /// Model, so the model must be in place before the call.
        /// </summary>
        public virtual void InitializeBudgetComparativeAnalysisElement()
        {
            // Makes the method idempotent: once the grid exists, later calls return at once and
            // keep the first grid with its paginator, headers and row creator. To rebuild it, the
            // field has to be cleared first.
            if (_grdBudgetComparativeAnalysis != null)
            {
                return;
            }

            // One wrapper holding an empty string is shared by HelpText and Title below, so the
            // grid has neither a caption nor help text.
            var requiredSpan = new StringValueWrapper(string.Empty);

            // The first argument is the grid's resource key, and Id is the element id that the
            // header and cell ids below are built from. ValueNode is a lambda, so it reads
            // Model.BudgetComparativeAnalysis each time it is invoked, not only now. ParentElement
            // takes whatever the cell field holds at this moment; if that element is built after
            // this method, the grid keeps a null parent.
            _grdBudgetComparativeAnalysis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid(
                    "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.grdBudgetComparativeAnalysis")
            {
                Controller = this,
                Id = "grdBudgetComparativeAnalysis",
                ValueNode = () => Model.BudgetComparativeAnalysis,
                ParentElement = _fdsComparativeAnalysisP2GenTblComparativeAnalysisTableTrRow1TdCell1,
                HelpText = requiredSpan,
                Title = requiredSpan,
                TableCssClass = "FenlalioGrid",
                IsSelectable = false
            };

            // Paging data comes from the node's Value, so no paginator is attached while that
            // value is null. The grid is then built without one.
            if (Model.BudgetComparativeAnalysis.Value != null)
            {
                // The paginator is given the value's child node count and its more-children flag,
                // plus the grid it belongs to.
                var paginator =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.BudgetComparativeAnalysis.Value.ChildNodesCount,
                        Model.BudgetComparativeAnalysis.Value.HasMoreChildNodes, _grdBudgetComparativeAnalysis);
                // Clicking a page posts back to the BudgetComparativeAnalysisGoToPage action of
                // the OpportunityBudgetEdit controller in this controller's area. That action and
                // the controller name must stay in step with these strings.
                paginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                paginator.PostBackTrigger.AreaName = AREA_NAME;
                paginator.PostBackTrigger.ActionName = "BudgetComparativeAnalysisGoToPage";
                paginator.PostBackTrigger.ControllerName = "OpportunityBudgetEdit";

                // Besides being added to the list, the paginator is also made the active one, so
                // it is the one the grid uses.
                _grdBudgetComparativeAnalysis.Paginators.Add(paginator);
                _grdBudgetComparativeAnalysis.ActivePaginator = paginator;
            }

            // One variable is reused for every header. Each header is built in full and added
            // before the variable is reassigned, so the list holds eight distinct objects.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColumn = null;

            // Header order sets column order, and each header Id is matched by the HeaderId of the
            // cell built at the same position in the row creator. Renaming an id here means
            // renaming it there too.
            headerColumn =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                    "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdUniqueIdentifierP2Gen@")
                {
                    Id = "grdBudgetComparativeAnalysis_thUniqueIdentifier",
                    Text = new StringValueWrapper("UniqueIdentifier"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
            // DisplayOrderBy is false on every header here, so none of them is set up to sort.
            _grdBudgetComparativeAnalysis.HeaderColumns.Add(headerColumn);

            headerColumn =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                    "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdNameP2Gen@")
                {
                    Id = "grdBudgetComparativeAnalysis_thName",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
            _grdBudgetComparativeAnalysis.HeaderColumns.Add(headerColumn);

            headerColumn =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                    "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdReferenceP2Gen@")
                {
                    Id = "grdBudgetComparativeAnalysis_thReference",
                    Text = new StringValueWrapper("Reference"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%")
                };
            _grdBudgetComparativeAnalysis.HeaderColumns.Add(headerColumn);

            headerColumn =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                    "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdRequestUniqueIdentifierP2Gen@")
                {
                    Id = "grdBudgetComparativeAnalysis_thRequestUniqueIdentifier",
                    Text = new StringValueWrapper("Related Request"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%")
                };
            _grdBudgetComparativeAnalysis.HeaderColumns.Add(headerColumn);

            headerColumn =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                    "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdBudgetUniqueIdentifierP2Gen@")
                {
                    Id = "grdBudgetComparativeAnalysis_thBudgetUniqueIdentifier",
                    Text = new StringValueWrapper("Related Budget"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%")
                };
            _grdBudgetComparativeAnalysis.HeaderColumns.Add(headerColumn);

            headerColumn =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                    "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdBudgetGroupUniqueIdentifierP2Gen@")
                {
                    Id = "grdBudgetComparativeAnalysis_thBudgetGroupUniqueIdentifier",
                    Text = new StringValueWrapper("Related Group"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%")
                };
            _grdBudgetComparativeAnalysis.HeaderColumns.Add(headerColumn);

            headerColumn =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                    "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.tdStateP2Gen@")
                {
                    Id = "grdBudgetComparativeAnalysis_thState",
                    Text = new StringValueWrapper("State"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("15%")
                };
            _grdBudgetComparativeAnalysis.HeaderColumns.Add(headerColumn);

            // The last header has no resource key and empty text; it heads the column whose cells
            // come from InitializeEditComparativeAnalysisP3GenElement.
            headerColumn =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(
                    (string)null)
                {
                    Id = "grdBudgetComparativeAnalysis_thEdit",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };
            // With this add the grid has eight headers, the same count and order as the cells each
            // row gets below.
            _grdBudgetComparativeAnalysis.HeaderColumns.Add(headerColumn);

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<
                    AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode>
                rowCreator = null;
                // The delegate is called with a row index and one result item, and returns the
                // finished row. The same index and item are passed on to every per-cell Initialize
                // method, so each cell can bind to its own item and row position.
                rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode>((rowIdxBudgetComparativeAnalysis, item) =>
                {
                    // The row is tied to the grid and its index, and gets this controller as
                    // Controller, as the grid did.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowBudgetComparativeAnalysis =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdBudgetComparativeAnalysis,
                            rowIdxBudgetComparativeAnalysis)
                        {
                            Controller = this
                        };
                    // The row takes the grid's visibility at the moment the row is created. A
                    // change to the grid's IsVisible after this does not reach rows that were
                    // already built.
                    rowBudgetComparativeAnalysis.IsVisible = _grdBudgetComparativeAnalysis.IsVisible;

                    #region UniqueIdentifierP2Gen

                    // Each cell follows the same steps: create a column on the row, set its Id and
                    // the HeaderId of its header, copy that header's width, add it to the row,
                    // then add the element from its Initialize method. The add order must follow
                    // the header order, or cells land under the wrong headings.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn uniqueIdentifierP2GenGridColumn =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowBudgetComparativeAnalysis);
                    // Cell ids use the "grdBudgetComparativeAnalysistd_" prefix with the header
                    // suffix, so no cell id equals its header id.
                    uniqueIdentifierP2GenGridColumn.Id = "grdBudgetComparativeAnalysistd_thUniqueIdentifier";
                    uniqueIdentifierP2GenGridColumn.HeaderId = "grdBudgetComparativeAnalysis_thUniqueIdentifier";
                    uniqueIdentifierP2GenGridColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    rowBudgetComparativeAnalysis.Columns.Add(uniqueIdentifierP2GenGridColumn);

                    // The content element is built after the column is added to the row, and the
                    // column is passed in as its container.
                    var uniqueIdentifierP2GenUniqueIdentifierElement = InitializeUniqueIdentifierP2GenUniqueIdentifierElement(uniqueIdentifierP2GenGridColumn, item, rowIdxBudgetComparativeAnalysis);
                    uniqueIdentifierP2GenGridColumn.Elements.Add(uniqueIdentifierP2GenUniqueIdentifierElement);
                    #endregion

                    #region NameP2Gen

                    // The width repeats the header's 20% by hand; changing one without the other
                    // makes a cell wider or narrower than its heading.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn nameP2GenGridColumn =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowBudgetComparativeAnalysis);
                    nameP2GenGridColumn.Id = "grdBudgetComparativeAnalysistd_thName";
                    nameP2GenGridColumn.HeaderId = "grdBudgetComparativeAnalysis_thName";
                    nameP2GenGridColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    rowBudgetComparativeAnalysis.Columns.Add(nameP2GenGridColumn);

                    var nameP2GenNameElement = InitializeNameP2GenNameElement(nameP2GenGridColumn, item, rowIdxBudgetComparativeAnalysis);
                    nameP2GenGridColumn.Elements.Add(nameP2GenNameElement);
                    #endregion

                    #region ReferenceP2Gen

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn referenceP2GenGridColumn =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowBudgetComparativeAnalysis);
                    referenceP2GenGridColumn.Id = "grdBudgetComparativeAnalysistd_thReference";
                    referenceP2GenGridColumn.HeaderId = "grdBudgetComparativeAnalysis_thReference";
                    referenceP2GenGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                    rowBudgetComparativeAnalysis.Columns.Add(referenceP2GenGridColumn);

                    var referenceP2GenReferenceElement = InitializeReferenceP2GenReferenceElement(referenceP2GenGridColumn, item, rowIdxBudgetComparativeAnalysis);
                    referenceP2GenGridColumn.Elements.Add(referenceP2GenReferenceElement);
                    #endregion

                    #region RequestUniqueIdentifierP2Gen

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn requestUniqueIdentifierP2GenGridColumn =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowBudgetComparativeAnalysis);
                    requestUniqueIdentifierP2GenGridColumn.Id = "grdBudgetComparativeAnalysistd_thRequestUniqueIdentifier";
                    requestUniqueIdentifierP2GenGridColumn.HeaderId = "grdBudgetComparativeAnalysis_thRequestUniqueIdentifier";
                    requestUniqueIdentifierP2GenGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                    rowBudgetComparativeAnalysis.Columns.Add(requestUniqueIdentifierP2GenGridColumn);

                    var requestUniqueIdentifierP2GenRequestUniqueIdentifierElement = InitializeRequestUniqueIdentifierP2GenRequestUniqueIdentifierElement(requestUniqueIdentifierP2GenGridColumn, item, rowIdxBudgetComparativeAnalysis);
                    requestUniqueIdentifierP2GenGridColumn.Elements.Add(requestUniqueIdentifierP2GenRequestUniqueIdentifierElement);
                    #endregion

                    #region BudgetUniqueIdentifierP2Gen

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn budgetUniqueIdentifierP2GenGridColumn =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowBudgetComparativeAnalysis);
                    budgetUniqueIdentifierP2GenGridColumn.Id = "grdBudgetComparativeAnalysistd_thBudgetUniqueIdentifier";
                    budgetUniqueIdentifierP2GenGridColumn.HeaderId = "grdBudgetComparativeAnalysis_thBudgetUniqueIdentifier";
                    budgetUniqueIdentifierP2GenGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                    rowBudgetComparativeAnalysis.Columns.Add(budgetUniqueIdentifierP2GenGridColumn);

                    var budgetUniqueIdentifierP2GenBudgetUniqueIdentifierElement = InitializeBudgetUniqueIdentifierP2GenBudgetUniqueIdentifierElement(budgetUniqueIdentifierP2GenGridColumn, item, rowIdxBudgetComparativeAnalysis);
                    budgetUniqueIdentifierP2GenGridColumn.Elements.Add(budgetUniqueIdentifierP2GenBudgetUniqueIdentifierElement);
                    #endregion

                    #region BudgetGroupUniqueIdentifierP2Gen

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn budgetGroupUniqueIdentifierP2GenGridColumn =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowBudgetComparativeAnalysis);
                    budgetGroupUniqueIdentifierP2GenGridColumn.Id = "grdBudgetComparativeAnalysistd_thBudgetGroupUniqueIdentifier";
                    budgetGroupUniqueIdentifierP2GenGridColumn.HeaderId = "grdBudgetComparativeAnalysis_thBudgetGroupUniqueIdentifier";
                    budgetGroupUniqueIdentifierP2GenGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                    rowBudgetComparativeAnalysis.Columns.Add(budgetGroupUniqueIdentifierP2GenGridColumn);

                    var budgetGroupUniqueIdentifierP2GenBudgetGroupUniqueIdentifierElement = InitializeBudgetGroupUniqueIdentifierP2GenBudgetGroupUniqueIdentifierElement(budgetGroupUniqueIdentifierP2GenGridColumn, item, rowIdxBudgetComparativeAnalysis);
                    budgetGroupUniqueIdentifierP2GenGridColumn.Elements.Add(budgetGroupUniqueIdentifierP2GenBudgetGroupUniqueIdentifierElement);
                    #endregion

                    #region StateP2Gen

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn stateP2GenGridColumn =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowBudgetComparativeAnalysis);
                    stateP2GenGridColumn.Id = "grdBudgetComparativeAnalysistd_thState";
                    stateP2GenGridColumn.HeaderId = "grdBudgetComparativeAnalysis_thState";
                    stateP2GenGridColumn.Width = new System.Web.UI.WebControls.Unit("15%");
                    rowBudgetComparativeAnalysis.Columns.Add(stateP2GenGridColumn);

                    var stateP2GenStateElement = InitializeStateP2GenStateElement(stateP2GenGridColumn, item, rowIdxBudgetComparativeAnalysis);
                    stateP2GenGridColumn.Elements.Add(stateP2GenStateElement);
                    #endregion

                    #region EditComparativeAnalysisP3Gen

                    // This eighth cell is named generically but follows the same steps, pairing
                    // with the header that has no resource key.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridColumn =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowBudgetComparativeAnalysis);
                    gridColumn.Id = "grdBudgetComparativeAnalysistd_thEdit";
                    gridColumn.HeaderId = "grdBudgetComparativeAnalysis_thEdit";
                    gridColumn.Width = new System.Web.UI.WebControls.Unit("10%");
                    rowBudgetComparativeAnalysis.Columns.Add(gridColumn);

                    // Item and row index are passed as for the other cells, so the element can act
                    // on this row's item.
                    var editComparativeAnalysisP3GenElement = InitializeEditComparativeAnalysisP3GenElement(gridColumn, item, rowIdxBudgetComparativeAnalysis);
                    gridColumn.Elements.Add(editComparativeAnalysisP3GenElement);
                    #endregion

                    // The row is returned with all eight columns in header order; the grid's rows
                    // creator collects it.
                    return rowBudgetComparativeAnalysis;
                });

            // Only a copy of the reference; the same delegate is passed on.
            var gridValueNodeRowsCreatorVariableName = rowCreator;
            // The rows creator pairs the model's collection node with the per-item delegate, so
            // rows are built from the node's items through the delegate above. This holds however
            // many items there are, with no paginator needed.
            _grdBudgetComparativeAnalysis.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModel>(
                Model.BudgetComparativeAnalysis,
                gridValueNodeRowsCreatorVariableName);

            // The null check is done first, so IsEnabled is read only on an existing node. A
            // missing or disabled node keeps the NodeId it already has.
            if (!object.ReferenceEquals(Model.BudgetComparativeAnalysis, null)
                && Model.BudgetComparativeAnalysis.IsEnabled)
            {
                // The identifier wraps the model node and is named after the grid's Id,
                // "grdBudgetComparativeAnalysis", which links model data and grid element by that
                // name.
                var viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.BudgetComparativeAnalysis);
                viewElementNodeIdentifier.Name = "grdBudgetComparativeAnalysis";
                // Assigning it to the node itself is what makes the link: code that reads NodeId
                // from this node finds the grid's name there.
                Model.BudgetComparativeAnalysis.NodeId = viewElementNodeIdentifier;
            }
        }

        #endregion


        #endregion
    }
}
