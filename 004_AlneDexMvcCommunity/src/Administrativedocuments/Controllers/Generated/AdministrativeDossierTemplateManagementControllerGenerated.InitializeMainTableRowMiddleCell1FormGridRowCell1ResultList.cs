/*
 * Lazily builds the search-result grid for the dossier template management page and caches it in a
 * controller field, so the work is done on the first call only. The grid binds to the model's
 * MatchingResult node and hides itself while custom search mode is on. When results exist, it also
 * gets a numbered paginator and a gradual-bind paginator that post to ResultListGoToPage, plus a
 * link for switching paging style. Four sortable header columns each carry an Ajax trigger to
 * ResultListOrderBy that repeats the current search state and adds a sort key, and two narrow
 * unsorted columns hold per-row edit and detail links. Rows come from a delegate that asks
 * per-cell helper methods for each span or link, and the result node is then tagged with the
 * grid's identifier when it is enabled.
 */
using System.Web;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Properties;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts.Library;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel> {
        
        /// <summary>
        /// Builds the grid only if the backing field is still null. The model values read below,
        /// such as SearchCriteria, PageNumber, CurrentPagingStyle and SearchExecuted, are read at
        /// this moment into literal trigger arguments rather than through lambdas, so they have to
        /// be in their final state before this method runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            // A non-null field means the grid was built earlier in this controller's lifetime. The
            // whole body is then skipped, so later model changes do not reach the headers, sort
            // arguments or paginators. A rebuild needs the field to be null again.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)) {
                // One empty-text wrapper instance is shared by HelpText and Title below, so both
                // render the same empty string. Giving them different texts takes a second
                // wrapper.
                StringValueWrapper textGrdResultList = new StringValueWrapper("");
                // The constructor key is the page's dotted module path with the element id from
                // the next line at its end.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                // This Id is the prefix of every header and cell Id below and is also the name
                // given to the node identifier at the end of the method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a lambda, so the grid reads MatchingResult from the current Model
                // whenever it asks for data, rather than holding the node found at this moment.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => this.Model.MatchingResult;
                // Visibility is a lambda as well. The grid shows only while CustomSearchMode is
                // off, and the check runs whenever the wrapper is evaluated, so switching the mode
                // later changes visibility without a rebuild.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode.Value.Value));
                // The parent is the surrounding table cell field. That field has to be initialized
                // before this method runs, or the grid gets a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = textGrdResultList;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = textGrdResultList;
                // The table takes the shared grid CSS class, and row selection is switched off on
                // the next line.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // Paginators and the paging-style link are attached only when a result set already
                // exists, so a page with no result set gets a grid without any paginator. The
                // constructors below dereference MatchingResult.Value, and this check keeps it
                // from being null there.
                if ((this.Model.MatchingResult.Value != null)) {
                    MVCViewNumberedPaginatorGrid paginatorGrid0;
                    // The paginator is seeded with the child count and the has-more flag read from
                    // the result set at build time, and it is told which grid it belongs to.
                    paginatorGrid0 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // Paging goes through a post-back trigger to ResultListGoToPage on this
                    // controller in AREA_NAME. The sort buttons below use Ajax call-action
                    // triggers instead.
                    paginatorGrid0.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGrid0.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid0.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid0.PostBackTrigger.ControllerName = "AdministrativeDossierTemplateManagement";
                    // The arguments come from GetAllMvcViewArguments at build time. It is called
                    // separately for each paginator.
                    paginatorGrid0.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid0);
                    MVCViewGradualBindPaginatorGrid paginatorGrid1;
                    // The second paginator is of the gradual-bind kind and is built with the same
                    // counts, the same target action and the same argument source as the numbered
                    // one.
                    paginatorGrid1 = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorGrid1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorGrid1.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid1.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginatorGrid1.PostBackTrigger.ControllerName = "AdministrativeDossierTemplateManagement";
                    paginatorGrid1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid1);
                    // Both paginators stay in the Paginators list, but the gradual-bind one is
                    // made active, so it is the paging style the grid starts with.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorGrid1;
                    // The paging-style link is initialized before the next line reads its field
                    // into ChangePagingStyleButton. Swapping the two lines would hand the grid
                    // whatever the field held before.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Header columns are added in display order. The row delegate further down creates
                // six cells in the same order and points each one back to its header through
                // HeaderId, so both lists must stay aligned.
                MVCViewGridHeaderColumn headerColumns1;
                headerColumns1 = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                // The Name row cell references this Id through its HeaderId.
                headerColumns1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                headerColumns1.Text = new StringValueWrapper(/*Unlocalized*/"Dossier Name");
                // DisplayOrderBy turns on the sort button that is created next for this column.
                headerColumns1.DisplayOrderBy = true;
                headerColumns1.OrderByButton = new MVCViewButton();
                headerColumns1.OrderByButton.Controller = this;
                // The caption is only a non-breaking space entity. How the button looks therefore
                // depends on the CSS class chosen near the end of the method.
                headerColumns1.OrderByButton.Text = new StringValueWrapper(/*Unlocalized*/"&nbsp;");
                MVCViewElementCallActionTrigger onClickHeaderColumns1Col0;
                // The click trigger calls ResultListOrderBy on this controller. Its argument
                // values are literals taken from the model now, so they carry the search state as
                // it is at build time, not as it is when the user clicks.
                onClickHeaderColumns1Col0 = new MVCViewElementCallActionTrigger();
                onClickHeaderColumns1Col0.AreaName = AREA_NAME;
                onClickHeaderColumns1Col0.ControllerName = "AdministrativeDossierTemplateManagement";
                onClickHeaderColumns1Col0.ActionName = "ResultListOrderBy";
                // With UseAjax set, a click on a sort header sends an Ajax request, unlike the
                // paginators' post-back triggers.
                onClickHeaderColumns1Col0.UseAjax = true;
                // Besides columnId, twelve arguments repeat the page's search state: keywords,
                // page number, start and end index, paging style, the advanced-parameter flag, the
                // current order, the executed flag and the four field filters. A fourteenth
                // argument, "sort", is appended further down once all headers exist.
                onClickHeaderColumns1Col0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // columnId names the clicked column. Its value, "NameCol", is the tail
                            // of the header Id "..._thNameCol".
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = "NameCol"}},
                        new MVCViewArgument {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                        new MVCViewArgument {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.PageNumber}},
                        new MVCViewArgument {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.StartIdx}},
                        new MVCViewArgument {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.EndIdx}},
                        new MVCViewArgument {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPagingStyle}},
                        new MVCViewArgument {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.DisplayAdvancedParams}},
                        new MVCViewArgument {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.OrderParam}},
                        new MVCViewArgument {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchExecuted}},
                        new MVCViewArgument {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Name}},
                        new MVCViewArgument {
                            Name = "Description",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Description}},
                        new MVCViewArgument {
                            Name = "Country",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Country}},
                        new MVCViewArgument {
                            Name = "State",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.State}}});
                ((MVCViewElement)(headerColumns1.OrderByButton)).OnClick.Add(onClickHeaderColumns1Col0);
                // The six column widths are 25, 35, 10, 10, 1 and 1 percent, 82 percent in all.
                // Each row cell repeats its header's width, so a change here should be mirrored in
                // the row delegate to keep the two equal.
                headerColumns1.Width = new System.Web.UI.WebControls.Unit("25%");
                // Adding to HeaderColumns fixes this column as the first one shown.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumns1);
                MVCViewGridHeaderColumn headerColumns2;
                // The Description header follows the Name pattern but has its own trigger object,
                // so the sort argument appended later goes to this column only.
                headerColumns2 = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescCol");
                headerColumns2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescCol";
                headerColumns2.Text = new StringValueWrapper(/*Unlocalized*/"Dossier Description");
                headerColumns2.DisplayOrderBy = true;
                headerColumns2.OrderByButton = new MVCViewButton();
                headerColumns2.OrderByButton.Controller = this;
                headerColumns2.OrderByButton.Text = new StringValueWrapper(/*Unlocalized*/"&nbsp;");
                MVCViewElementCallActionTrigger onClickHeaderColumns2Col1;
                onClickHeaderColumns2Col1 = new MVCViewElementCallActionTrigger();
                onClickHeaderColumns2Col1.AreaName = AREA_NAME;
                onClickHeaderColumns2Col1.ControllerName = "AdministrativeDossierTemplateManagement";
                onClickHeaderColumns2Col1.ActionName = "ResultListOrderBy";
                onClickHeaderColumns2Col1.UseAjax = true;
                // The argument list matches the Name column's except for columnId, and the values
                // are read again from the model here.
                onClickHeaderColumns2Col1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // columnId "DescCol" ties this request to the Description header
                            // "..._thDescCol".
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = "DescCol"}},
                        new MVCViewArgument {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                        new MVCViewArgument {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.PageNumber}},
                        new MVCViewArgument {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.StartIdx}},
                        new MVCViewArgument {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.EndIdx}},
                        new MVCViewArgument {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPagingStyle}},
                        new MVCViewArgument {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.DisplayAdvancedParams}},
                        new MVCViewArgument {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.OrderParam}},
                        new MVCViewArgument {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchExecuted}},
                        new MVCViewArgument {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Name}},
                        new MVCViewArgument {
                            Name = "Description",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Description}},
                        new MVCViewArgument {
                            Name = "Country",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Country}},
                        new MVCViewArgument {
                            Name = "State",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.State}}});
                ((MVCViewElement)(headerColumns2.OrderByButton)).OnClick.Add(onClickHeaderColumns2Col1);
                // At 35 percent this is the widest column, and the Description row cell repeats
                // this width.
                headerColumns2.Width = new System.Web.UI.WebControls.Unit("35%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumns2);
                MVCViewGridHeaderColumn headerColumns3;
                // The Country header uses the same pattern and is 10 percent wide.
                headerColumns3 = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCountryCol");
                headerColumns3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryCol";
                headerColumns3.Text = new StringValueWrapper(/*Unlocalized*/"Country");
                headerColumns3.DisplayOrderBy = true;
                headerColumns3.OrderByButton = new MVCViewButton();
                headerColumns3.OrderByButton.Controller = this;
                headerColumns3.OrderByButton.Text = new StringValueWrapper(/*Unlocalized*/"&nbsp;");
                MVCViewElementCallActionTrigger onClickHeaderColumns3Col2;
                onClickHeaderColumns3Col2 = new MVCViewElementCallActionTrigger();
                onClickHeaderColumns3Col2.AreaName = AREA_NAME;
                onClickHeaderColumns3Col2.ControllerName = "AdministrativeDossierTemplateManagement";
                onClickHeaderColumns3Col2.ActionName = "ResultListOrderBy";
                onClickHeaderColumns3Col2.UseAjax = true;
                onClickHeaderColumns3Col2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // columnId "CountryCol" ties this request to the Country header.
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = "CountryCol"}},
                        new MVCViewArgument {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                        new MVCViewArgument {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.PageNumber}},
                        new MVCViewArgument {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.StartIdx}},
                        new MVCViewArgument {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.EndIdx}},
                        new MVCViewArgument {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPagingStyle}},
                        new MVCViewArgument {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.DisplayAdvancedParams}},
                        new MVCViewArgument {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.OrderParam}},
                        new MVCViewArgument {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchExecuted}},
                        new MVCViewArgument {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Name}},
                        new MVCViewArgument {
                            Name = "Description",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Description}},
                        new MVCViewArgument {
                            Name = "Country",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Country}},
                        new MVCViewArgument {
                            Name = "State",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.State}}});
                ((MVCViewElement)(headerColumns3.OrderByButton)).OnClick.Add(onClickHeaderColumns3Col2);
                headerColumns3.Width = new System.Web.UI.WebControls.Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumns3);
                MVCViewGridHeaderColumn headerColumns4;
                // This header's column id is "StateCol", and its row cell shows the item's state.
                headerColumns4 = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDossierTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                headerColumns4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                headerColumns4.Text = new StringValueWrapper(/*Unlocalized*/"Status");
                headerColumns4.DisplayOrderBy = true;
                headerColumns4.OrderByButton = new MVCViewButton();
                headerColumns4.OrderByButton.Controller = this;
                headerColumns4.OrderByButton.Text = new StringValueWrapper(/*Unlocalized*/"&nbsp;");
                MVCViewElementCallActionTrigger onClickHeaderColumns4Col3;
                onClickHeaderColumns4Col3 = new MVCViewElementCallActionTrigger();
                onClickHeaderColumns4Col3.AreaName = AREA_NAME;
                onClickHeaderColumns4Col3.ControllerName = "AdministrativeDossierTemplateManagement";
                onClickHeaderColumns4Col3.ActionName = "ResultListOrderBy";
                onClickHeaderColumns4Col3.UseAjax = true;
                onClickHeaderColumns4Col3.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // columnId "StateCol" ties this request to this header.
                            Name = "columnId",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = "StateCol"}},
                        new MVCViewArgument {
                            Name = "AllWords2Search",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.AllWords2Search}},
                        new MVCViewArgument {
                            Name = "PageNumber",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.PageNumber}},
                        new MVCViewArgument {
                            Name = "StartIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.StartIdx}},
                        new MVCViewArgument {
                            Name = "EndIdx",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.EndIdx}},
                        new MVCViewArgument {
                            Name = "CurrentPagingStyle",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.CurrentPagingStyle}},
                        new MVCViewArgument {
                            Name = "DisplayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.DisplayAdvancedParams}},
                        new MVCViewArgument {
                            Name = "OrderParam",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.OrderParam}},
                        new MVCViewArgument {
                            Name = "SearchExecuted",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchExecuted}},
                        new MVCViewArgument {
                            Name = "Name",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Name}},
                        new MVCViewArgument {
                            Name = "Description",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Description}},
                        new MVCViewArgument {
                            Name = "Country",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.Country}},
                        new MVCViewArgument {
                            Name = "State",
                            Value = new MVCViewLiteralArgumentValue {
                                Value = this.Model.SearchCriteria.Value.State}}});
                ((MVCViewElement)(headerColumns4.OrderByButton)).OnClick.Add(onClickHeaderColumns4Col3);
                // Like Country, this column is 10 percent wide.
                headerColumns4.Width = new System.Web.UI.WebControls.Unit("10%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumns4);
                MVCViewGridHeaderColumn headerColumns5;
                // The edit header has no resource key, an empty caption and no sort button, so no
                // click trigger is attached to it. Its Id is the one the edit link cell of each
                // row references.
                headerColumns5 = new MVCViewGridHeaderColumn(null);
                headerColumns5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                headerColumns5.Text = new StringValueWrapper(/*Unlocalized*/"");
                // With DisplayOrderBy false, no OrderByButton is created, so the sort and CSS
                // steps below skip this column.
                headerColumns5.DisplayOrderBy = false;
                headerColumns5.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumns5);
                MVCViewGridHeaderColumn headerColumns6;
                // The detail header is built like the edit header, and the detail link cell of
                // each row references it.
                headerColumns6 = new MVCViewGridHeaderColumn(null);
                headerColumns6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                headerColumns6.Text = new StringValueWrapper(/*Unlocalized*/"");
                headerColumns6.DisplayOrderBy = false;
                headerColumns6.Width = new System.Web.UI.WebControls.Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumns6);
                // The sort argument is appended only after every header exists, which makes it the
                // fourteenth argument of this trigger. Its value is the field name "Name" joined
                // with whatever SwapSortOrder returns for the current OrderParam, so it depends on
                // which order is active at build time.
                onClickHeaderColumns1Col0.Arguments.Add(new MVCViewArgument {
                        Name = "sort",
                        Value = new MVCViewLiteralArgumentValue {
                            Value = ("Name" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // Sets the Name button's class from the active order: Name_Asc gives
                // "OrderByButtonASC", Name_Desc gives "OrderByButtonDESC", and any other order,
                // including one on another column, gives the plain "OrderByButton". For example,
                // with Description_Asc active, the Name button stays plain and the Description
                // button gets "OrderByButtonASC".
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_Asc)) {
                    headerColumns1.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_Desc)) {
                        headerColumns1.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColumns1.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Description sort key is "Description" joined with the SwapSortOrder result
                // for the current order.
                onClickHeaderColumns2Col1.Arguments.Add(new MVCViewArgument {
                        Name = "sort",
                        Value = new MVCViewLiteralArgumentValue {
                            Value = ("Description" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // This makes the same three-way class choice, using Description_Asc and
                // Description_Desc.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Description_Asc)) {
                    headerColumns2.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Description_Desc)) {
                        headerColumns2.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColumns2.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The Country sort key starts with "CountryCode", matching the CountryCode_Asc and
                // CountryCode_Desc order values checked next, not the "Country" filter argument
                // name.
                onClickHeaderColumns3Col2.Arguments.Add(new MVCViewArgument {
                        Name = "sort",
                        Value = new MVCViewLiteralArgumentValue {
                            Value = ("CountryCode" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                // CountryCode_Asc gives the ascending class, CountryCode_Desc the descending one,
                // and any other order the plain class.
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.CountryCode_Asc)) {
                    headerColumns3.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.CountryCode_Desc)) {
                        headerColumns3.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColumns3.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                onClickHeaderColumns4Col3.Arguments.Add(new MVCViewArgument {
                        Name = "sort",
                        Value = new MVCViewLiteralArgumentValue {
                            Value = ("Name" + this.SwapSortOrder<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value))}});
                if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_Asc)) {
                    headerColumns4.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else {
                    if ((this.Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_Desc)) {
                        headerColumns4.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else {
                        headerColumns4.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The row creator is typed on the result-set value node item model. Its delegate
                // receives a row index and one item and returns a finished row.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode> rowCreatorResultList;
                rowCreatorResultList = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode>(delegate (int rowIdxResultList, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode item) {
                    MVCViewGridRow gridRow0;
                    // Each row is bound to the grid and its index. The same index is passed to
                    // every cell helper below together with the item.
                    gridRow0 = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                    gridRow0.Controller = this;
                    // The row reuses the grid's own visibility wrapper instance, so rows follow
                    // the same CustomSearchMode check as the grid.
                    gridRow0.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    MVCViewGridColumn gridColumn2;
                    gridColumn2 = new MVCViewGridColumn(gridRow0);
                    // Cell Ids place "td_th" after the grid Id. HeaderId holds the exact header Id
                    // from above, which is what links this cell to the Name header.
                    gridColumn2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    gridColumn2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    // This width equals the Name header's 25 percent.
                    gridColumn2.Width = new System.Web.UI.WebControls.Unit("25%");
                    gridRow0.Columns.Add(gridColumn2);
                    MVCViewSpan gridColumn2Span0;
                    // The Name cell's content is a span built by a separate helper from the
                    // column, the item and the row index. That span is the only element the cell
                    // holds.
                    gridColumn2Span0 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultDossierNameElement(gridColumn2, item, rowIdxResultList);
                    gridColumn2.Elements.Add(gridColumn2Span0);
                    MVCViewGridColumn gridColumn5;
                    gridColumn5 = new MVCViewGridColumn(gridRow0);
                    gridColumn5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescCol";
                    gridColumn5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescCol";
                    gridColumn5.Width = new System.Web.UI.WebControls.Unit("35%");
                    gridRow0.Columns.Add(gridColumn5);
                    MVCViewSpan gridColumn5Span0;
                    // The Description cell gets its span the same way from its own helper.
                    gridColumn5Span0 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescColMatchingResultDescriptionElement(gridColumn5, item, rowIdxResultList);
                    gridColumn5.Elements.Add(gridColumn5Span0);
                    MVCViewGridColumn gridColumn9;
                    gridColumn9 = new MVCViewGridColumn(gridRow0);
                    gridColumn9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCountryCol";
                    gridColumn9.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCountryCol";
                    gridColumn9.Width = new System.Web.UI.WebControls.Unit("10%");
                    gridRow0.Columns.Add(gridColumn9);
                    MVCViewSpan gridColumn9Span0;
                    // The Country cell's span comes from the country helper with the same three
                    // inputs.
                    gridColumn9Span0 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColMatchingResultCountryElement(gridColumn9, item, rowIdxResultList);
                    gridColumn9.Elements.Add(gridColumn9Span0);
                    MVCViewGridColumn gridColumn13;
                    gridColumn13 = new MVCViewGridColumn(gridRow0);
                    gridColumn13.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                    gridColumn13.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                    gridColumn13.Width = new System.Web.UI.WebControls.Unit("10%");
                    gridRow0.Columns.Add(gridColumn13);
                    MVCViewSpan gridColumn13Span0;
                    // The state cell's span comes from the state helper, completing the four data
                    // columns.
                    gridColumn13Span0 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(gridColumn13, item, rowIdxResultList);
                    gridColumn13.Elements.Add(gridColumn13Span0);
                    MVCViewGridColumn gridColumn17;
                    gridColumn17 = new MVCViewGridColumn(gridRow0);
                    gridColumn17.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    gridColumn17.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    // The edit cell is 1 percent wide like its header and holds a link instead of
                    // a span.
                    gridColumn17.Width = new System.Web.UI.WebControls.Unit("1%");
                    gridRow0.Columns.Add(gridColumn17);
                    MVCViewLink link4;
                    // The edit link helper receives the same column, item and row index as the
                    // span helpers.
                    link4 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(gridColumn17, item, rowIdxResultList);
                    gridColumn17.Elements.Add(link4);
                    MVCViewGridColumn gridColumn21;
                    gridColumn21 = new MVCViewGridColumn(gridRow0);
                    gridColumn21.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    gridColumn21.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    gridColumn21.Width = new System.Web.UI.WebControls.Unit("1%");
                    gridRow0.Columns.Add(gridColumn21);
                    MVCViewLink link6;
                    // The detail link fills the last of the six cells, under the detail header.
                    link6 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(gridColumn21, item, rowIdxResultList);
                    gridColumn21.Elements.Add(link6);
                    // The row is returned with six cells in header order: name, description,
                    // country, state, edit and detail.
                    return gridRow0;
                });
                // The row delegate is handed to RowCreator together with the MatchingResult node
                // that supplies the items.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateSearchQueryQueryResultSetModel>(this.Model.MatchingResult, rowCreatorResultList);
                // The identifier is attached only when the node exists and is enabled.
                // ReferenceEquals tests for null without going through any equality operator the
                // node type may define.
                if ((!object.ReferenceEquals(this.Model.MatchingResult, null) && this.Model.MatchingResult.IsEnabled)) {
                    MVCViewElementNodeIdentifier ident0;
                    // The identifier wraps the result node and is named with the grid's element
                    // Id, the same string assigned to the grid earlier.
                    ident0 = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                    ident0.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // This writes into the model node rather than the grid, and it happens only on
                    // the first build because of the null check at the top.
                    this.Model.MatchingResult.NodeId = ident0;
                }
            }
        }
    }
}
