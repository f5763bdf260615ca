/*
 * Builds the companies result grid for the management page once and stores it in a controller
 * field, bound to Model.MatchingResult, which supplies the rows, the paging counts and the node
 * that gets the grid's identifier. When a result set exists, two paginators are added that post
 * back to ResultListGoToPage, and the change-paging-style link is attached. Six header columns are
 * declared, then a row creator that builds six matching cells per result item by calling one cell
 * initializer per column. The parent cell field and the Model must be ready before the call, since
 * both are read directly while the grid is built.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Web;
    using AlneDex.Mvc.Community.Companies.Models;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.Extensions;
    
    /// <summary>
    /// Manages companies
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>
    {
        
        
        
        
        
        
        
        /// <summary>
        /// Returns nothing; the built grid is left in the grid field, which callers read after this
        /// runs. The method is virtual, so a derived controller can override it. An override that
        /// skips this body leaves the field null, and the null check below is then the only guard
        /// against building the grid twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The grid is built only once per controller instance. Later calls return at once, so
            // the visibility, paginators and columns set here are fixed until the field is
            // cleared.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null))
            {
                // A single empty wrapper serves as both help text and title, so the grid shows
                // neither.
                StringValueWrapper translationHelpText = new StringValueWrapper("");
                // The constructor takes a translation key made of the
                // "Community.Companies.CompaniesManagement." prefix and the element path. The Id
                // set two lines below is the same path without the prefix, so a rename must change
                // both strings together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // The grid keeps a reference to this controller instance. The row creator further
                // down does the same for each row it builds, so grid and rows reach the same
                // controller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a lambda, not a stored node. The grid reaches Model.MatchingResult
                // through the Model property each time it asks. The row creator below, by
                // contrast, is handed the node object itself once.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
                // Visibility is a delegate, so CustomSearchMode is re-read each time the grid is
                // rendered, not fixed at initialization. Both Value levels are dereferenced
                // without a check, so CustomSearchMode must hold a non-null bool by then or
                // rendering throws.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                // The parent is taken from whatever the cell field holds at this moment. The
                // cell's initializer must therefore run first, or the grid is attached to a null
                // parent. Later changes to that field do not reach this assignment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = translationHelpText;
                // Title and HelpText point to the same wrapper object, not to two equal copies.
                // Replacing the wrapper on one property later does not change the other.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = translationHelpText;
                // This class name is written into the rendered table. Stylesheets or scripts that
                // select on it stop matching if it is renamed.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "VortalGrid";
                // Rows cannot be selected in this grid. The detail link in the last column is the
                // only per-row action built here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // Paginators are only built when a result set exists. With no result the grid gets
                // no paginators and no change-paging-style link, but headers and the row creator
                // are still set up.
                if ((Model.MatchingResult.Value != null))
                {
                    // Both paginators take the same count and more-rows flag from the result set,
                    // so they agree on the number of pages. These values are read once here and
                    // are not refreshed if MatchingResult changes later in the request.
                    MVCViewNumberedPaginatorGrid paginatorNumPagination = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Each paginator gets its own new trigger object instead of sharing one.
                    // Changing the arguments or action of one paginator therefore leaves the other
                    // untouched.
                    paginatorNumPagination.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // AREA_NAME is a constant defined elsewhere in the class or its base. Both
                    // paginators use it, so both post back into the same area.
                    paginatorNumPagination.PostBackTrigger.AreaName = AREA_NAME;
                    // The post back names the action by string, and the compiler does not check
                    // it. If the ResultListGoToPage action is renamed, this line and the matching
                    // line on the gradual paginator must change too, or paging posts to an action
                    // that does not exist.
                    paginatorNumPagination.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // Following the usual MVC convention, the name is given without the
                    // "Controller" suffix. It has to match the routing name of the concrete
                    // controller that serves this page.
                    paginatorNumPagination.PostBackTrigger.ControllerName = "CompaniesManagement";
                    // Each paginator calls GetAllMvcViewArguments separately, so each gets its own
                    // argument set; both post back to ResultListGoToPage on this controller.
                    paginatorNumPagination.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // Paginators are kept in the order they are added. The numbered paginator sits
                    // at index 0 and the gradual one at index 1, even though the gradual one is
                    // made active below.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorNumPagination);
                    // Built from the same count, flag and grid as the numbered paginator. The only
                    // difference between the two is the paginator type, which changes how further
                    // rows are reached.
                    MVCViewGradualBindPaginatorGrid paginatorGradualPagination = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGradualPagination.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGradualPagination.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGradualPagination.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGradualPagination.PostBackTrigger.ControllerName = "CompaniesManagement";
                    paginatorGradualPagination.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGradualPagination);
                    // Gradual binding is the active paginator by default, although numbered paging
                    // was added first. The change-paging-style link lets the user switch between
                    // the two.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGradualPagination;
                    // The link must be initialized before it is handed to the grid; otherwise
                    // ChangePagingStyleButton would get the field while it may still be null.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // This runs only inside the result-set branch. When MatchingResult has no
                    // value, ChangePagingStyleButton is never set here and keeps whatever the grid
                    // type gives it by default.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Each header column gets its own local variable. The columns are created, filled
                // in and added one after another in the order Commercial Name, VAT Number,
                // Creation Date, Company Type, Creation Type and detail. That order is the display
                // order.
                MVCViewGridHeaderColumn currentMVCViewGridHeaderColumn;
                // Header widths add up to 100% (25 + 15 + 20 + 20 + 15 + 5). The cell widths in
                // the row creator repeat these numbers and must be changed together with them.
                currentMVCViewGridHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCommNameCol");
                // Header Ids use a "th" segment, while the translation key above uses "td". Cells
                // point at the header through this "th" Id in their HeaderId, not through the
                // translation key.
                currentMVCViewGridHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCommNameCol";
                // The heading text is an English literal wrapped in a StringValueWrapper. The
                // translation key is passed separately in the constructor.
                currentMVCViewGridHeaderColumn.Text = new StringValueWrapper("Commercial Name");
                // Each of the six header columns sets DisplayOrderBy to false, so none of them
                // shows a sort control.
                currentMVCViewGridHeaderColumn.DisplayOrderBy = false;
                // System.Web.UI.WebControls.Unit parses "25%" as a percentage unit of 25, not as
                // pixels. The other widths use the same percentage form.
                currentMVCViewGridHeaderColumn.Width = new System.Web.UI.WebControls.Unit("25%");
                // The column takes its place in the header by the order of Add. Moving this Add
                // changes the column order, and the cell order in the row creator would then need
                // the same change.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(currentMVCViewGridHeaderColumn);
                MVCViewGridHeaderColumn currentMVCViewGridHeaderColumn1;
                currentMVCViewGridHeaderColumn1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVATCol");
                currentMVCViewGridHeaderColumn1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVATCol";
                currentMVCViewGridHeaderColumn1.Text = new StringValueWrapper("VAT Number");
                currentMVCViewGridHeaderColumn1.DisplayOrderBy = false;
                // This width is 15%, the same as the Creation Type column. For example, the VAT
                // and Creation Type columns together take 30% of the table.
                currentMVCViewGridHeaderColumn1.Width = new System.Web.UI.WebControls.Unit("15%");
                // Added second, so VAT Number is the second heading. The VAT cell in the row
                // creator is likewise the second cell added to each row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(currentMVCViewGridHeaderColumn1);
                MVCViewGridHeaderColumn currentMVCViewGridHeaderColumn2;
                currentMVCViewGridHeaderColumn2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreationDateCol");
                currentMVCViewGridHeaderColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreationDateCol";
                currentMVCViewGridHeaderColumn2.Text = new StringValueWrapper("Creation Date");
                currentMVCViewGridHeaderColumn2.DisplayOrderBy = false;
                // Creation Date and Company Type both take 20%. Together with 25% for the name
                // column, the first four columns fill 80% before the last two.
                currentMVCViewGridHeaderColumn2.Width = new System.Web.UI.WebControls.Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(currentMVCViewGridHeaderColumn2);
                MVCViewGridHeaderColumn currentMVCViewGridHeaderColumn3;
                // The WantToDO column has the heading "Company Type"; its cell is filled from the
                // WantToDO value of each result row.
                currentMVCViewGridHeaderColumn3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWantToDO");
                currentMVCViewGridHeaderColumn3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thWantToDO";
                // The heading reads "Company Type" while the key and Id use WantToDO. Any search
                // for the heading text will not find the Id.
                currentMVCViewGridHeaderColumn3.Text = new StringValueWrapper("Company Type");
                currentMVCViewGridHeaderColumn3.DisplayOrderBy = false;
                currentMVCViewGridHeaderColumn3.Width = new System.Web.UI.WebControls.Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(currentMVCViewGridHeaderColumn3);
                MVCViewGridHeaderColumn currentMVCViewGridHeaderColumn4;
                currentMVCViewGridHeaderColumn4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreationTypeCol");
                currentMVCViewGridHeaderColumn4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreationTypeCol";
                currentMVCViewGridHeaderColumn4.Text = new StringValueWrapper("Creation Type");
                currentMVCViewGridHeaderColumn4.DisplayOrderBy = false;
                // The fifth column is 15% wide. With the 5% detail column after it, 20% of the
                // width is left for the two rightmost columns.
                currentMVCViewGridHeaderColumn4.Width = new System.Web.UI.WebControls.Unit("15%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(currentMVCViewGridHeaderColumn4);
                MVCViewGridHeaderColumn currentMVCViewGridHeaderColumn5;
                // The detail column has no translation key and empty header text, since it holds
                // only the per-row link.
                currentMVCViewGridHeaderColumn5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                // This Id is what the detail cell's HeaderId refers to. The header column itself
                // has a null translation key, so this Id is its only stable name.
                currentMVCViewGridHeaderColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                currentMVCViewGridHeaderColumn5.Text = new StringValueWrapper("");
                currentMVCViewGridHeaderColumn5.DisplayOrderBy = false;
                // The narrowest column at 5%. It brings the total to exactly 100%, so any width
                // added elsewhere has to be taken from the other columns.
                currentMVCViewGridHeaderColumn5.Width = new System.Web.UI.WebControls.Unit("5%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(currentMVCViewGridHeaderColumn5);
                // Called once per result item with its zero-based row index. The index is passed
                // to every cell initializer so that each row gets its own element identities.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryResultSetModelValueNode> currentMVCViewGridRowCreatorAlneDexMvcCommunityCompaniesModelsCompanySearchAllCompaniesQueryResultSetModelValueNode = new MVCViewGridRowCreator<CompanySearchAllCompaniesQueryResultSetModelValueNode>((int rowIdxResultList, AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryResultSetModelValueNode item) =>
                {
                    // One row object is built per call. Nothing is cached between calls, so each
                    // result item gets a fresh row with fresh cells.
                    MVCViewGridRow currentMVCViewGridRow;
                    // The row is bound to this grid, and cells are added in the same order as the
                    // header columns, so each cell lines up under its heading.
                    currentMVCViewGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    // Each row points back to this controller. The lambda captures this, so rows
                    // built during later rendering still reach the same controller instance.
                    currentMVCViewGridRow.Controller = this;
                    // Rows share the grid's visibility wrapper object, so when custom search mode
                    // hides the grid the rows are hidden with it, without a separate condition per
                    // row.
                    currentMVCViewGridRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    MVCViewGridColumn currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameCol;
                    // Each cell is constructed with its row as owner. Adding it to the row's
                    // Columns is a separate step a few lines down.
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentMVCViewGridRow, null);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCommNameCol";
                    // HeaderId must match the Id of the header column above for the cell to be
                    // tied to its heading. Changing a header Id without changing this value breaks
                    // that link.
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCommNameCol";
                    // The cell repeats the 25% of its header column. For example, if the header
                    // were widened to 30%, this value and some other column's width would have to
                    // change with it.
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameCol.Width = new System.Web.UI.WebControls.Unit("25%");
                    // The name cell is the first cell added, matching the first header column.
                    // Each later cell is added in the same order as its header.
                    currentMVCViewGridRow.Columns.Add(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameCol);
                    MVCViewSpan currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameColTblResultListCommName;
                    // The cell initializer gets the cell, the result item and the row index, and
                    // returns a span. That span is then placed in the cell's Elements on the next
                    // line.
                    currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameColTblResultListCommName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCommNameColMatchingResultCommercialNameElement(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameCol, item, rowIdxResultList);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameCol.Elements.Add(currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCommNameColTblResultListCommName);
                    MVCViewGridColumn currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATCol;
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentMVCViewGridRow, null);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVATCol";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVATCol";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATCol.Width = new System.Web.UI.WebControls.Unit("15%");
                    // Second cell, under the VAT Number heading, with the same 15% width as its
                    // header.
                    currentMVCViewGridRow.Columns.Add(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATCol);
                    MVCViewSpan currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATColTblResultListVAT;
                    // As with the name cell, the span returned here is what the VAT cell shows.
                    // The current item and row index are passed through unchanged.
                    currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATColTblResultListVAT = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVATColMatchingResultVATElement(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATCol, item, rowIdxResultList);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATCol.Elements.Add(currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThVATColTblResultListVAT);
                    MVCViewGridColumn currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateCol;
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentMVCViewGridRow, null);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreationDateCol";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreationDateCol";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateCol.Width = new System.Web.UI.WebControls.Unit("20%");
                    // Third cell, under the Creation Date heading, 20% wide like its header.
                    currentMVCViewGridRow.Columns.Add(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateCol);
                    MVCViewSpan currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateColTblResultListCreationDate;
                    // The Creation Date cell's content comes entirely from the span this
                    // initializer returns for the current item.
                    currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateColTblResultListCreationDate = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreationDateColMatchingResultRegistrationDateElement(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateCol, item, rowIdxResultList);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateCol.Elements.Add(currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationDateColTblResultListCreationDate);
                    MVCViewGridColumn currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDO;
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDO = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentMVCViewGridRow, null);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDO.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thWantToDO";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDO.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thWantToDO";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDO.Width = new System.Web.UI.WebControls.Unit("20%");
                    // Fourth cell, 20% wide, under the heading shown as "Company Type".
                    currentMVCViewGridRow.Columns.Add(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDO);
                    MVCViewSpan currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDOTblResultListWantToDO;
                    currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDOTblResultListWantToDO = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListWantToDOMatchingResultWantToDOElement(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDO, item, rowIdxResultList);
                    // The WantToDO span is the only element placed in this cell.
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDO.Elements.Add(currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThWantToDOTblResultListWantToDO);
                    MVCViewGridColumn currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeCol;
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentMVCViewGridRow, null);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreationTypeCol";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreationTypeCol";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeCol.Width = new System.Web.UI.WebControls.Unit("15%");
                    // Fifth cell, 15% wide, tied to the Creation Type header by its HeaderId.
                    currentMVCViewGridRow.Columns.Add(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeCol);
                    MVCViewSpan currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeColTblResultListCreationType;
                    currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeColTblResultListCreationType = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreationTypeColMatchingResultCreationTypeElement(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeCol, item, rowIdxResultList);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeCol.Elements.Add(currentMVCViewSpanTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThCreationTypeColTblResultListCreationType);
                    MVCViewGridColumn currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailCol;
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentMVCViewGridRow, null);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailCol.Width = new System.Web.UI.WebControls.Unit("5%");
                    // Sixth and last cell. It matches the header with no translation key and empty
                    // text, and is 5% wide.
                    currentMVCViewGridRow.Columns.Add(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailCol);
                    MVCViewLink currentMVCViewLinkTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailColTblResultListDetailLink;
                    // This is the only cell whose initializer returns an MVCViewLink rather than
                    // an MVCViewSpan. The link is built with the current item and row index, like
                    // the spans.
                    currentMVCViewLinkTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailColTblResultListDetailLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailLinkElement(currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailCol, item, rowIdxResultList);
                    currentMVCViewGridColumnTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailCol.Elements.Add(currentMVCViewLinkTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdThDetailColTblResultListDetailLink);
                    // The finished row, with all six cells filled in, is handed back to the rows
                    // creator, which builds one row per item.
                    return currentMVCViewGridRow;
                });
                // The rows creator reads Model.MatchingResult as a node, not a snapshot, and calls
                // the row delegate for each child item.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanySearchAllCompaniesQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryResultSetModel>(Model.MatchingResult, currentMVCViewGridRowCreatorAlneDexMvcCommunityCompaniesModelsCompanySearchAllCompaniesQueryResultSetModelValueNode);
                // A node id is only assigned when the result node exists and is enabled, so a
                // disabled result gets no element identifier under the grid's name.
                if ((!object.ReferenceEquals(Model.MatchingResult, null) 
                            && Model.MatchingResult.IsEnabled))
                {
                    // The identifier wraps the same Model.MatchingResult node that feeds the rows
                    // and the paging counts.
                    MVCViewElementNodeIdentifier tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The name is the grid's element path without the translation prefix. It is
                    // the same string as the grid Id set earlier.
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier name matches the grid Id given above, which ties the result
                    // node to the grid element.
                    Model.MatchingResult.NodeId = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListIdentifier;
                }
            }
        }
    }
}
