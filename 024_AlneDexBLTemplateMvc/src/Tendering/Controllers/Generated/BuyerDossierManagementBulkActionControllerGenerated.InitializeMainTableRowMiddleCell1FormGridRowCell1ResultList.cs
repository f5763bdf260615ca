/*
 * Builds, on its first call only, the multi-select results grid of the buyer dossier bulk-action
 * screen and stores it in a controller field that later calls reuse as it is. The grid's value and
 * rows come from Model.MatchingResult. When that node holds a value, the method also attaches a
 * numbered paginator and a gradual-bind paginator, both posting to ResultListGoToPage, plus a
 * paging-style link built by a sibling initializer. It then adds eleven header columns, six of
 * them with an Ajax trigger to ResultListOrderBy that replays the current search criteria, paging
 * state and row selection. A second pass adds a "sort" argument to each of those six triggers and
 * picks each sort button's CSS class from the active order, so every header has to exist before
 * that pass runs. Last, a row creator is bound to the result node and, for an enabled node, a node
 * identifier named after the grid Id is attached.
 */
#region

using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated base for the bulk-action controller. It builds the multi-select results grid for
    /// buyer dossiers. Every sortable header posts the full current search state back to
    /// ResultListOrderBy, so a reorder reruns the same search rather than starting from defaults.
    /// </summary>
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the result grid once and caches it in the field; later calls return without doing
        /// anything. Model.SearchCriteria.Value and its OrderParam must be set before this runs,
        /// because the sort arguments and header styles read them without checks.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Lazy guard. Anything read from the model below is captured as it stands on this
            // first call, and a later call does not refresh it.
            if (null == _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the grid shows
                // no caption or help.
                StringValueWrapper wrapper = new StringValueWrapper( "" );
                // The dotted key passed to the constructor and the underscore Id set two lines
                // down spell the same grid path in two ways. Nine of the eleven header columns
                // below build their own key by appending a td segment and a column name to this
                // dotted key, so renaming the grid's key means renaming those nine column keys
                // too.
                MVCViewGrid cnt = new MVCViewGrid( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList" );
                // Binding this controller instance to the grid is a separate step from binding the
                // sort buttons. Each sort button below is a distinct MVCViewButton and has its own
                // Controller set to this instance one by one.
                cnt.Controller = this; 
                // This Id string appears again, character for character, in six GetId calls inside
                // the selection arguments and as the node identifier's Name at the end of the
                // method. It is also the prefix of all eleven header Ids. All of these are
                // independent literals, so a rename here has to be repeated in each of them by
                // hand.
                cnt.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // The grid's value is read through a delegate, so it follows whatever
                // Model.MatchingResult holds when it is evaluated, not only when the grid is
                // built.
                cnt.ValueNode = () => { return Model.MatchingResult; };
                // The parent is read from the enclosing cell's field as it stands at this moment.
                // This method does not fill that field. If the cell's own initializer has not run
                // yet, null is stored here, and because the lazy guard skips this whole block on
                // later calls, the assignment is not made again.
                cnt.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                cnt.HelpText = wrapper;
                cnt.Title = wrapper;
                // The table class is a fixed literal that does not depend on the model, unlike the
                // sort-button classes, which the second pass chooses from the active order.
                cnt.TableCssClass = "FenlalioGrid";
                // Multi-selection matters here: each sort trigger below carries the grid's
                // selection with MultiSelection set, so checked rows travel with a reorder
                // request.
                cnt.IsSelectable = true;
                // The grid-level multi-selection flag and the MultiSelection flag on each of the
                // six selection arguments are set separately. Nothing in this code ties them
                // together, so changing the grid to single selection means changing those six
                // flags as well.
                cnt.IsMultiSelection = true;
                // The field is assigned before the paginators, the paging-style link and the
                // headers are attached. Anything called from here that reads the field sees the
                // grid, not null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = cnt;
                // Paginators exist only when there is a result set. With no results the grid has
                // no paginators, no active paginator and no paging-style button.
                if ( null != Model.MatchingResult.Value )
                {
                    // Numbered paging. It takes the child count and the has-more flag from the
                    // current result set, and it is given the grid itself to page.
                    MVCViewNumberedPaginatorGrid mvcViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid( Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList );
                    // Both paginators post to ResultListGoToPage on this controller.
                    mvcViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    // Every trigger in this method names the same AREA_NAME constant, so paging
                    // and sorting requests from this grid all target one area.
                    mvcViewNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    // Both paginators name ResultListGoToPage, so that action receives page
                    // changes from the numbered style and from the gradual style alike, and it has
                    // to tell them apart from the arguments, if it needs to at all.
                    mvcViewNumberedPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    // The controller is named without the Controller suffix. The same literal is
                    // repeated in all six sort triggers and both paginator triggers, eight places
                    // in total.
                    mvcViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = "BuyerDossierManagementBulkAction";
                    // The arguments are taken from GetAllMvcViewArguments at build time. A page
                    // change posts the view state as it stood when the grid was built.
                    mvcViewNumberedPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The numbered paginator is the first one this method adds to Paginators. It
                    // is registered even though the gradual paginator is the one made active a few
                    // lines further on.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add( mvcViewNumberedPaginatorGrid );
                    // Gradual-bind paging is built the same way, with the same action and
                    // arguments, so both styles share one page-change endpoint.
                    MVCViewGradualBindPaginatorGrid mvcViewGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid( Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList );
                    // A new trigger object is created rather than the numbered paginator's trigger
                    // being reused, so the two paginators never share a trigger or its argument
                    // collection.
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "BuyerDossierManagementBulkAction";
                    // GetAllMvcViewArguments is called a second time instead of the first result
                    // being reused. Each paginator therefore holds whatever its own call returned.
                    mvcViewGradualBindPaginatorGrid.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    // The gradual paginator is the second one this method adds, and it is the
                    // instance that ActivePaginator points to next.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add( mvcViewGradualBindPaginatorGrid );
                    // Gradual binding is the style in force at first. The numbered paginator stays
                    // registered so the grid can switch to it.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewGradualBindPaginatorGrid;
                    // The paging-style link must be built before the next line reads its field;
                    // otherwise the button would be assigned null.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The grid receives the link object that the field holds at this moment. If
                    // the field is later given a different element, the grid keeps the one
                    // assigned here, because the lazy guard does not rerun this block.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

                }
                // Selection checkbox column. It has an empty header text, no sort button and a
                // fixed 5% width.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn28 = new MVCViewGridHeaderColumn( "checkHeaderColumn" );
                // The checkbox header's Id uses the shared grid-Id prefix plus thCheck. Its
                // constructor key is the short literal checkHeaderColumn, not a dotted path like
                // the nine content columns.
                mvcViewGridHeaderColumn28.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                // String.Empty here and the empty literal used for the edit column give the same
                // result: no label in either header.
                mvcViewGridHeaderColumn28.Text = new StringValueWrapper( String.Empty );
                // No OrderByButton is created for this column, so the second pass, which goes only
                // through headers that have a trigger, never touches it.
                mvcViewGridHeaderColumn28.DisplayOrderBy = false;
                // The method sets three fixed widths: 5% here, 15% on the reply deadline and 1% on
                // the edit column, 21% in all. The other eight columns get no Width from this
                // code.
                mvcViewGridHeaderColumn28.Width = new Unit( "5%" );
                // The checkbox header is the first header column this method adds, ahead of every
                // content column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn28 );
                // Reference column. It is sortable, and its trigger below carries columnId
                // "ReferenceCol".
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn29 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol" );
                // Header Ids use a th segment for the column, while the constructor keys use a td
                // segment for the same column name, here thReferenceCol against tdReferenceCol.
                mvcViewGridHeaderColumn29.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
                // The visible text is the abbreviation Ref. in a wrapper of its own. Only the
                // grid's HelpText and Title share one wrapper.
                mvcViewGridHeaderColumn29.Text = new StringValueWrapper( "Ref." );
                // Each sortable column pairs DisplayOrderBy true with a new OrderByButton right
                // after it. The non-sortable columns set it false and create no button.
                mvcViewGridHeaderColumn29.DisplayOrderBy = true;
                // The cast through OnClick[0] in the second pass depends on the ResultListOrderBy
                // trigger being the first handler added to this new button, so no other handler
                // may be added to it before that.
                mvcViewGridHeaderColumn29.OrderByButton = new MVCViewButton();
                // The sort button is bound to this controller on its own, just as the grid was.
                // The same assignment is repeated for all six sort buttons.
                mvcViewGridHeaderColumn29.OrderByButton.Controller = this;
                // A non-breaking space gives the otherwise textless sort button some content to
                // render; the arrow comes from the CSS class set further down.
                mvcViewGridHeaderColumn29.OrderByButton.Text = new StringValueWrapper( "&nbsp;" );
                {
                    // The sort click calls ResultListOrderBy through Ajax. The 22 arguments built
                    // in this block are the same for every sortable column except columnId.
                    MVCViewElementCallActionTrigger mvcViewElementTrigger101 = new MVCViewElementCallActionTrigger();
                    // All six sort triggers share the same area, controller and action, so a click
                    // on any sortable header reaches ResultListOrderBy on this controller. Only
                    // the arguments show which header was clicked.
                    mvcViewElementTrigger101.AreaName = AREA_NAME;
                    mvcViewElementTrigger101.ControllerName = "BuyerDossierManagementBulkAction";
                    mvcViewElementTrigger101.ActionName = "ResultListOrderBy";
                    // Only the sort triggers set UseAjax. The two paginator triggers above are
                    // MVCViewElementPostBackTrigger instances and set no such flag here.
                    mvcViewElementTrigger101.UseAjax = true;
                    {
                        // columnId names the column that was clicked. It is the only argument that
                        // differs between the six sort triggers.
                        MVCViewArgument mvcViewArgumentEntry102 = new MVCViewArgument();
                        // Argument names are plain string literals. Nothing here checks them
                        // against ResultListOrderBy's parameters, so renaming a parameter there
                        // needs the same rename in all six triggers.
                        mvcViewArgumentEntry102.Name = "columnId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry103 = new MVCViewLiteralArgumentValue();
                        // The literal ReferenceCol is also the ascending order value that the
                        // second pass compares for this header. The sort argument uses the shorter
                        // prefix Reference.
                        mvcViewLiteralArgumentValueEntry103.Value = "ReferenceCol";
                        mvcViewArgumentEntry102.Value = mvcViewLiteralArgumentValueEntry103;
                        // The remaining arguments copy the current search criteria, paging
                        // position, paging style and panel state. Each value is read now, when the
                        // grid is built, so the reorder reruns the search the user is looking at.
                        MVCViewArgument mvcViewArgumentEntry104 = new MVCViewArgument();
                        // AllWords2Search is the first copied criterion. Of the 21 literal
                        // arguments in this trigger, one is columnId, 14 are read from
                        // Model.SearchCriteria.Value and 6 from the model itself. The selection
                        // argument brings the total to 22.
                        mvcViewArgumentEntry104.Name = "AllWords2Search";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry105 = new MVCViewLiteralArgumentValue();
                        // This is the first read of SearchCriteria.Value in the method. By this
                        // point the grid is already stored in its field and the checkbox header
                        // has been added.
                        mvcViewLiteralArgumentValueEntry105.Value = Model.SearchCriteria.Value.AllWords2Search;
                        mvcViewArgumentEntry104.Value = mvcViewLiteralArgumentValueEntry105;
                        MVCViewArgument mvcViewArgumentEntry106 = new MVCViewArgument();
                        // PageNumber is read from the model, not from SearchCriteria, although the
                        // StartIdx and EndIdx arguments next to it come from SearchCriteria.
                        mvcViewArgumentEntry106.Name = "PageNumber";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry107 = new MVCViewLiteralArgumentValue();
                        // The page number and the start/end indexes are passed unchanged, so the
                        // reorder keeps the current window of results.
                        mvcViewLiteralArgumentValueEntry107.Value = Model.PageNumber;
                        mvcViewArgumentEntry106.Value = mvcViewLiteralArgumentValueEntry107;
                        MVCViewArgument mvcViewArgumentEntry108 = new MVCViewArgument();
                        // StartIdx and EndIdx are copied from the criteria object as they stand.
                        // Nothing here recomputes them from PageNumber.
                        mvcViewArgumentEntry108.Name = "StartIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry109 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry109.Value = Model.SearchCriteria.Value.StartIdx;
                        mvcViewArgumentEntry108.Value = mvcViewLiteralArgumentValueEntry109;
                        MVCViewArgument mvcViewArgumentEntry110 = new MVCViewArgument();
                        mvcViewArgumentEntry110.Name = "EndIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry111 = new MVCViewLiteralArgumentValue();
                        // EndIdx goes out as a separate literal, so the server receives both ends
                        // of the window instead of a page size.
                        mvcViewLiteralArgumentValueEntry111.Value = Model.SearchCriteria.Value.EndIdx;
                        mvcViewArgumentEntry110.Value = mvcViewLiteralArgumentValueEntry111;
                        // The paging style is carried along so the reorder does not switch between
                        // gradual and numbered paging.
                        MVCViewArgument mvcViewArgumentEntry112 = new MVCViewArgument();
                        mvcViewArgumentEntry112.Name = "CurrentPagingStyle";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry113 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry113.Value = Model.CurrentPagingStyle;
                        mvcViewArgumentEntry112.Value = mvcViewLiteralArgumentValueEntry113;
                        MVCViewArgument mvcViewArgumentEntry114 = new MVCViewArgument();
                        mvcViewArgumentEntry114.Name = "DisplayAdvancedParams";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry115 = new MVCViewLiteralArgumentValue();
                        // DisplayAdvancedParams is one of the six arguments read from the model
                        // instead of SearchCriteria, along with PageNumber, CurrentPagingStyle,
                        // SearchExecuted, BusinessOperationIdText and CurrentPerspective.
                        mvcViewLiteralArgumentValueEntry115.Value = Model.DisplayAdvancedParams;
                        mvcViewArgumentEntry114.Value = mvcViewLiteralArgumentValueEntry115;
                        MVCViewArgument mvcViewArgumentEntry116 = new MVCViewArgument();
                        mvcViewArgumentEntry116.Name = "OrderParam";
                        // The value given to OrderParam is the OrderParam object itself, not its
                        // Value. The second pass reads OrderParam.Value for the sort argument and
                        // the CSS checks.
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry117 = new MVCViewLiteralArgumentValue();
                        // The current order is sent as well. The server can then compare it with
                        // the new "sort" argument that is appended after these headers are built.
                        mvcViewLiteralArgumentValueEntry117.Value = Model.SearchCriteria.Value.OrderParam;
                        mvcViewArgumentEntry116.Value = mvcViewLiteralArgumentValueEntry117;
                        MVCViewArgument mvcViewArgumentEntry118 = new MVCViewArgument();
                        mvcViewArgumentEntry118.Name = "SearchExecuted";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry119 = new MVCViewLiteralArgumentValue();
                        // SearchExecuted is copied as it is. A header clicked before any search
                        // has run sends back the same flag the model held when the grid was built.
                        mvcViewLiteralArgumentValueEntry119.Value = Model.SearchExecuted;
                        mvcViewArgumentEntry118.Value = mvcViewLiteralArgumentValueEntry119;
                        MVCViewArgument mvcViewArgumentEntry120 = new MVCViewArgument();
                        mvcViewArgumentEntry120.Name = "Reference";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry121 = new MVCViewLiteralArgumentValue();
                        // This Reference argument is the reference search filter. It is unrelated
                        // to the Reference sort prefix added later, apart from the shared
                        // spelling.
                        mvcViewLiteralArgumentValueEntry121.Value = Model.SearchCriteria.Value.Reference;
                        mvcViewArgumentEntry120.Value = mvcViewLiteralArgumentValueEntry121;
                        MVCViewArgument mvcViewArgumentEntry122 = new MVCViewArgument();
                        mvcViewArgumentEntry122.Name = "UniqueIdentifier";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry123 = new MVCViewLiteralArgumentValue();
                        // UniqueIdentifier is copied from the criteria unchanged and sent under
                        // the same name it has on SearchCriteria.
                        mvcViewLiteralArgumentValueEntry123.Value = Model.SearchCriteria.Value.UniqueIdentifier;
                        mvcViewArgumentEntry122.Value = mvcViewLiteralArgumentValueEntry123;
                        MVCViewArgument mvcViewArgumentEntry124 = new MVCViewArgument();
                        mvcViewArgumentEntry124.Name = "Name";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry125 = new MVCViewLiteralArgumentValue();
                        // The Name argument carries the name filter from the criteria. It shares
                        // its spelling with the Name prefix of the title column's sort value, but
                        // the two go out under different argument names, Name and sort.
                        mvcViewLiteralArgumentValueEntry125.Value = Model.SearchCriteria.Value.Name;
                        mvcViewArgumentEntry124.Value = mvcViewLiteralArgumentValueEntry125;
                        MVCViewArgument mvcViewArgumentEntry126 = new MVCViewArgument();
                        mvcViewArgumentEntry126.Name = "Description";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry127 = new MVCViewLiteralArgumentValue();
                        // Description likewise carries the criteria filter. The description
                        // header's own sort request goes out as sort with a Description prefix.
                        mvcViewLiteralArgumentValueEntry127.Value = Model.SearchCriteria.Value.Description;
                        mvcViewArgumentEntry126.Value = mvcViewLiteralArgumentValueEntry127;
                        MVCViewArgument mvcViewArgumentEntry128 = new MVCViewArgument();
                        mvcViewArgumentEntry128.Name = "BusinessOperationId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry129 = new MVCViewLiteralArgumentValue();
                        // BusinessOperationId comes from the criteria. Its display text follows
                        // two arguments later and is read from the model.
                        mvcViewLiteralArgumentValueEntry129.Value = Model.SearchCriteria.Value.BusinessOperationId;
                        mvcViewArgumentEntry128.Value = mvcViewLiteralArgumentValueEntry129;
                        MVCViewArgument mvcViewArgumentEntry130 = new MVCViewArgument();
                        // BusinessOperationIdText comes from the model itself, not from
                        // SearchCriteria. It is passed alongside the id so the text can be shown
                        // again after the round trip.
                        mvcViewArgumentEntry130.Name = "BusinessOperationIdText";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry131 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry131.Value = Model.BusinessOperationIdText;
                        mvcViewArgumentEntry130.Value = mvcViewLiteralArgumentValueEntry131;
                        MVCViewArgument mvcViewArgumentEntry132 = new MVCViewArgument();
                        mvcViewArgumentEntry132.Name = "ProcedureProfileType";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry133 = new MVCViewLiteralArgumentValue();
                        // ProcedureProfileType is sent as a filter value. No header sorts by it;
                        // the procurement profile column sorts under CatalogName.
                        mvcViewLiteralArgumentValueEntry133.Value = Model.SearchCriteria.Value.ProcedureProfileType;
                        mvcViewArgumentEntry132.Value = mvcViewLiteralArgumentValueEntry133;
                        MVCViewArgument mvcViewArgumentEntry134 = new MVCViewArgument();
                        mvcViewArgumentEntry134.Name = "TotalReplies";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry135 = new MVCViewLiteralArgumentValue();
                        // TotalReplies goes out as a search criterion, while the N. Replies column
                        // added later has no sort button.
                        mvcViewLiteralArgumentValueEntry135.Value = Model.SearchCriteria.Value.TotalReplies;
                        mvcViewArgumentEntry134.Value = mvcViewLiteralArgumentValueEntry135;
                        MVCViewArgument mvcViewArgumentEntry136 = new MVCViewArgument();
                        mvcViewArgumentEntry136.Name = "CreateDateFrom";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry137 = new MVCViewLiteralArgumentValue();
                        // The two ends of the creation-date range are separate literals, each
                        // copied from the criteria as it stands.
                        mvcViewLiteralArgumentValueEntry137.Value = Model.SearchCriteria.Value.CreateDateFrom;
                        mvcViewArgumentEntry136.Value = mvcViewLiteralArgumentValueEntry137;
                        MVCViewArgument mvcViewArgumentEntry138 = new MVCViewArgument();
                        mvcViewArgumentEntry138.Name = "CreateDateTo";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry139 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry139.Value = Model.SearchCriteria.Value.CreateDateTo;
                        mvcViewArgumentEntry138.Value = mvcViewLiteralArgumentValueEntry139;
                        MVCViewArgument mvcViewArgumentEntry140 = new MVCViewArgument();
                        mvcViewArgumentEntry140.Name = "BaseState";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry141 = new MVCViewLiteralArgumentValue();
                        // BaseState is the last value read from SearchCriteria in this trigger.
                        // Only the perspective and the selection come after it.
                        mvcViewLiteralArgumentValueEntry141.Value = Model.SearchCriteria.Value.BaseState;
                        mvcViewArgumentEntry140.Value = mvcViewLiteralArgumentValueEntry141;
                        MVCViewArgument mvcViewArgumentEntry142 = new MVCViewArgument();
                        // The perspective is sent under the name "Perspective", but its value
                        // comes from Model.CurrentPerspective.
                        mvcViewArgumentEntry142.Name = "Perspective";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry143 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry143.Value = Model.CurrentPerspective;
                        mvcViewArgumentEntry142.Value = mvcViewLiteralArgumentValueEntry143;
                        // The selection argument resolves the grid's rendered id through GetId, so
                        // the checked rows in multi-select mode are posted with the sort request.
                        // Renaming the grid Id without updating this string would detach the
                        // selection.
                        MVCViewArgument mvcViewArgumentEntry144 = new MVCViewArgument();
                        mvcViewArgumentEntry144.Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                        MVCViewSelectionArgumentValue mvcViewSelectionArgumentValue145 = new MVCViewSelectionArgumentValue();
                        // GetId is given the raw underscore grid Id, the same string assigned to
                        // cnt.Id. The selection value stores GetId's result, not the raw Id.
                        mvcViewSelectionArgumentValue145.GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                        // This MultiSelection flag sits on the argument value and is set apart
                        // from the grid's IsMultiSelection. The same pair of settings repeats in
                        // all six triggers.
                        mvcViewSelectionArgumentValue145.MultiSelection = true;
                        mvcViewArgumentEntry144.Value = mvcViewSelectionArgumentValue145;
                        // Argument order here is columnId first, then the search state, then the
                        // selection. The "sort" argument is appended to this collection later.
                        mvcViewElementTrigger101.Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { mvcViewArgumentEntry102,mvcViewArgumentEntry104,mvcViewArgumentEntry106,mvcViewArgumentEntry108,mvcViewArgumentEntry110,mvcViewArgumentEntry112,mvcViewArgumentEntry114,mvcViewArgumentEntry116,mvcViewArgumentEntry118,mvcViewArgumentEntry120,mvcViewArgumentEntry122,mvcViewArgumentEntry124,mvcViewArgumentEntry126,mvcViewArgumentEntry128,mvcViewArgumentEntry130,mvcViewArgumentEntry132,mvcViewArgumentEntry134,mvcViewArgumentEntry136,mvcViewArgumentEntry138,mvcViewArgumentEntry140,mvcViewArgumentEntry142,mvcViewArgumentEntry144 } );
                    }
                    // This trigger has to be the first OnClick entry. The sort argument below is
                    // attached through OnClick[0] with a cast to MVCViewElementCallActionTrigger.
                    mvcViewGridHeaderColumn29.OrderByButton.OnClick.Add( mvcViewElementTrigger101 );
                }
                // The Reference header is added only after its trigger is complete. It is the
                // second header this method adds, after the checkbox column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn29 );
                // Title column. Its trigger sends columnId "TitleCol", while its sort prefix and
                // CSS state use the Name order values.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn30 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol" );
                // To find this column's sort handling, look for Name and NameDesc in the second
                // pass. No comparison there uses TitleCol.
                mvcViewGridHeaderColumn30.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol";
                // Title is the visible text. The key, Id and columnId also use Title, so only the
                // sort side uses another word.
                mvcViewGridHeaderColumn30.Text = new StringValueWrapper( "Title" );
                mvcViewGridHeaderColumn30.DisplayOrderBy = true;
                mvcViewGridHeaderColumn30.OrderByButton = new MVCViewButton();
                mvcViewGridHeaderColumn30.OrderByButton.Controller = this;
                mvcViewGridHeaderColumn30.OrderByButton.Text = new StringValueWrapper( "&nbsp;" );
                {
                    // Same Ajax call and argument set as the Reference trigger, apart from
                    // columnId.
                    MVCViewElementCallActionTrigger mvcViewElementTrigger146 = new MVCViewElementCallActionTrigger();
                    // This is a separate trigger instance for the title header. None of the
                    // argument objects built for the Reference header are reused; each sortable
                    // header gets its own set of 22.
                    mvcViewElementTrigger146.AreaName = AREA_NAME;
                    mvcViewElementTrigger146.ControllerName = "BuyerDossierManagementBulkAction";
                    mvcViewElementTrigger146.ActionName = "ResultListOrderBy";
                    mvcViewElementTrigger146.UseAjax = true;
                    {
                        MVCViewArgument mvcViewArgumentEntry147 = new MVCViewArgument();
                        mvcViewArgumentEntry147.Name = "columnId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry148 = new MVCViewLiteralArgumentValue();
                        // TitleCol is the only literal that sets this trigger apart from the
                        // Reference one. The rest are the same model reads made again.
                        mvcViewLiteralArgumentValueEntry148.Value = "TitleCol";
                        mvcViewArgumentEntry147.Value = mvcViewLiteralArgumentValueEntry148;
                        MVCViewArgument mvcViewArgumentEntry149 = new MVCViewArgument();
                        mvcViewArgumentEntry149.Name = "AllWords2Search";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry150 = new MVCViewLiteralArgumentValue();
                        // The criteria are read again for this trigger. The code changes nothing
                        // in the model between the six triggers, so all of them hold equal values.
                        mvcViewLiteralArgumentValueEntry150.Value = Model.SearchCriteria.Value.AllWords2Search;
                        mvcViewArgumentEntry149.Value = mvcViewLiteralArgumentValueEntry150;
                        MVCViewArgument mvcViewArgumentEntry151 = new MVCViewArgument();
                        mvcViewArgumentEntry151.Name = "PageNumber";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry152 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry152.Value = Model.PageNumber;
                        mvcViewArgumentEntry151.Value = mvcViewLiteralArgumentValueEntry152;
                        MVCViewArgument mvcViewArgumentEntry153 = new MVCViewArgument();
                        mvcViewArgumentEntry153.Name = "StartIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry154 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry154.Value = Model.SearchCriteria.Value.StartIdx;
                        mvcViewArgumentEntry153.Value = mvcViewLiteralArgumentValueEntry154;
                        MVCViewArgument mvcViewArgumentEntry155 = new MVCViewArgument();
                        mvcViewArgumentEntry155.Name = "EndIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry156 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry156.Value = Model.SearchCriteria.Value.EndIdx;
                        mvcViewArgumentEntry155.Value = mvcViewLiteralArgumentValueEntry156;
                        MVCViewArgument mvcViewArgumentEntry157 = new MVCViewArgument();
                        mvcViewArgumentEntry157.Name = "CurrentPagingStyle";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry158 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry158.Value = Model.CurrentPagingStyle;
                        mvcViewArgumentEntry157.Value = mvcViewLiteralArgumentValueEntry158;
                        MVCViewArgument mvcViewArgumentEntry159 = new MVCViewArgument();
                        mvcViewArgumentEntry159.Name = "DisplayAdvancedParams";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry160 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry160.Value = Model.DisplayAdvancedParams;
                        mvcViewArgumentEntry159.Value = mvcViewLiteralArgumentValueEntry160;
                        MVCViewArgument mvcViewArgumentEntry161 = new MVCViewArgument();
                        mvcViewArgumentEntry161.Name = "OrderParam";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry162 = new MVCViewLiteralArgumentValue();
                        // The current OrderParam object is sent again. The server can tell which
                        // column was clicked only from columnId and the sort argument.
                        mvcViewLiteralArgumentValueEntry162.Value = Model.SearchCriteria.Value.OrderParam;
                        mvcViewArgumentEntry161.Value = mvcViewLiteralArgumentValueEntry162;
                        MVCViewArgument mvcViewArgumentEntry163 = new MVCViewArgument();
                        mvcViewArgumentEntry163.Name = "SearchExecuted";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry164 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry164.Value = Model.SearchExecuted;
                        mvcViewArgumentEntry163.Value = mvcViewLiteralArgumentValueEntry164;
                        MVCViewArgument mvcViewArgumentEntry165 = new MVCViewArgument();
                        mvcViewArgumentEntry165.Name = "Reference";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry166 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry166.Value = Model.SearchCriteria.Value.Reference;
                        mvcViewArgumentEntry165.Value = mvcViewLiteralArgumentValueEntry166;
                        MVCViewArgument mvcViewArgumentEntry167 = new MVCViewArgument();
                        mvcViewArgumentEntry167.Name = "UniqueIdentifier";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry168 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry168.Value = Model.SearchCriteria.Value.UniqueIdentifier;
                        mvcViewArgumentEntry167.Value = mvcViewLiteralArgumentValueEntry168;
                        MVCViewArgument mvcViewArgumentEntry169 = new MVCViewArgument();
                        mvcViewArgumentEntry169.Name = "Name";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry170 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry170.Value = Model.SearchCriteria.Value.Name;
                        mvcViewArgumentEntry169.Value = mvcViewLiteralArgumentValueEntry170;
                        MVCViewArgument mvcViewArgumentEntry171 = new MVCViewArgument();
                        mvcViewArgumentEntry171.Name = "Description";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry172 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry172.Value = Model.SearchCriteria.Value.Description;
                        mvcViewArgumentEntry171.Value = mvcViewLiteralArgumentValueEntry172;
                        MVCViewArgument mvcViewArgumentEntry173 = new MVCViewArgument();
                        mvcViewArgumentEntry173.Name = "BusinessOperationId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry174 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry174.Value = Model.SearchCriteria.Value.BusinessOperationId;
                        mvcViewArgumentEntry173.Value = mvcViewLiteralArgumentValueEntry174;
                        MVCViewArgument mvcViewArgumentEntry175 = new MVCViewArgument();
                        mvcViewArgumentEntry175.Name = "BusinessOperationIdText";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry176 = new MVCViewLiteralArgumentValue();
                        // BusinessOperationIdText from the model, paired with the
                        // BusinessOperationId argument two entries earlier.
                        mvcViewLiteralArgumentValueEntry176.Value = Model.BusinessOperationIdText;
                        mvcViewArgumentEntry175.Value = mvcViewLiteralArgumentValueEntry176;
                        MVCViewArgument mvcViewArgumentEntry177 = new MVCViewArgument();
                        mvcViewArgumentEntry177.Name = "ProcedureProfileType";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry178 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry178.Value = Model.SearchCriteria.Value.ProcedureProfileType;
                        mvcViewArgumentEntry177.Value = mvcViewLiteralArgumentValueEntry178;
                        MVCViewArgument mvcViewArgumentEntry179 = new MVCViewArgument();
                        mvcViewArgumentEntry179.Name = "TotalReplies";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry180 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry180.Value = Model.SearchCriteria.Value.TotalReplies;
                        mvcViewArgumentEntry179.Value = mvcViewLiteralArgumentValueEntry180;
                        MVCViewArgument mvcViewArgumentEntry181 = new MVCViewArgument();
                        mvcViewArgumentEntry181.Name = "CreateDateFrom";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry182 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry182.Value = Model.SearchCriteria.Value.CreateDateFrom;
                        mvcViewArgumentEntry181.Value = mvcViewLiteralArgumentValueEntry182;
                        MVCViewArgument mvcViewArgumentEntry183 = new MVCViewArgument();
                        mvcViewArgumentEntry183.Name = "CreateDateTo";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry184 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry184.Value = Model.SearchCriteria.Value.CreateDateTo;
                        mvcViewArgumentEntry183.Value = mvcViewLiteralArgumentValueEntry184;
                        MVCViewArgument mvcViewArgumentEntry185 = new MVCViewArgument();
                        mvcViewArgumentEntry185.Name = "BaseState";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry186 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry186.Value = Model.SearchCriteria.Value.BaseState;
                        mvcViewArgumentEntry185.Value = mvcViewLiteralArgumentValueEntry186;
                        MVCViewArgument mvcViewArgumentEntry187 = new MVCViewArgument();
                        mvcViewArgumentEntry187.Name = "Perspective";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry188 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry188.Value = Model.CurrentPerspective;
                        mvcViewArgumentEntry187.Value = mvcViewLiteralArgumentValueEntry188;
                        MVCViewArgument mvcViewArgumentEntry189 = new MVCViewArgument();
                        // The selection argument's name is the grid field's name with Selection
                        // appended. It is the same in all six triggers, so the server sees one
                        // selection parameter whichever header was clicked.
                        mvcViewArgumentEntry189.Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                        MVCViewSelectionArgumentValue mvcViewSelectionArgumentValue190 = new MVCViewSelectionArgumentValue();
                        mvcViewSelectionArgumentValue190.GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                        mvcViewSelectionArgumentValue190.MultiSelection = true;
                        mvcViewArgumentEntry189.Value = mvcViewSelectionArgumentValue190;
                        // The array lists the 22 entries in the order they were declared. The sort
                        // argument added in the second pass becomes the 23rd entry.
                        mvcViewElementTrigger146.Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { mvcViewArgumentEntry147,mvcViewArgumentEntry149,mvcViewArgumentEntry151,mvcViewArgumentEntry153,mvcViewArgumentEntry155,mvcViewArgumentEntry157,mvcViewArgumentEntry159,mvcViewArgumentEntry161,mvcViewArgumentEntry163,mvcViewArgumentEntry165,mvcViewArgumentEntry167,mvcViewArgumentEntry169,mvcViewArgumentEntry171,mvcViewArgumentEntry173,mvcViewArgumentEntry175,mvcViewArgumentEntry177,mvcViewArgumentEntry179,mvcViewArgumentEntry181,mvcViewArgumentEntry183,mvcViewArgumentEntry185,mvcViewArgumentEntry187,mvcViewArgumentEntry189 } );
                    }
                    // This must also stay first in OnClick for the later OnClick[0] cast.
                    mvcViewGridHeaderColumn30.OrderByButton.OnClick.Add( mvcViewElementTrigger146 );
                }
                // The title header is the third header this method adds.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn30 );
                // Description column. It is sortable with columnId "DescriptionCol".
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn31 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol" );
                // The description header is the third sortable column and the fourth header
                // overall.
                mvcViewGridHeaderColumn31.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                // Description is the visible text. It has the same spelling as the Description
                // filter argument that every sort trigger carries.
                mvcViewGridHeaderColumn31.Text = new StringValueWrapper( "Description" );
                mvcViewGridHeaderColumn31.DisplayOrderBy = true;
                mvcViewGridHeaderColumn31.OrderByButton = new MVCViewButton();
                mvcViewGridHeaderColumn31.OrderByButton.Controller = this;
                mvcViewGridHeaderColumn31.OrderByButton.Text = new StringValueWrapper( "&nbsp;" );
                {
                    // Same Ajax call and argument set as the other sort triggers, apart from
                    // columnId.
                    MVCViewElementCallActionTrigger mvcViewElementTrigger191 = new MVCViewElementCallActionTrigger();
                    // A fresh trigger for the description header, with its own argument objects.
                    mvcViewElementTrigger191.AreaName = AREA_NAME;
                    mvcViewElementTrigger191.ControllerName = "BuyerDossierManagementBulkAction";
                    mvcViewElementTrigger191.ActionName = "ResultListOrderBy";
                    mvcViewElementTrigger191.UseAjax = true;
                    {
                        MVCViewArgument mvcViewArgumentEntry192 = new MVCViewArgument();
                        mvcViewArgumentEntry192.Name = "columnId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry193 = new MVCViewLiteralArgumentValue();
                        // DescriptionCol is both this columnId and the ascending order value that
                        // the second pass compares for this header.
                        mvcViewLiteralArgumentValueEntry193.Value = "DescriptionCol";
                        mvcViewArgumentEntry192.Value = mvcViewLiteralArgumentValueEntry193;
                        MVCViewArgument mvcViewArgumentEntry194 = new MVCViewArgument();
                        mvcViewArgumentEntry194.Name = "AllWords2Search";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry195 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry195.Value = Model.SearchCriteria.Value.AllWords2Search;
                        mvcViewArgumentEntry194.Value = mvcViewLiteralArgumentValueEntry195;
                        MVCViewArgument mvcViewArgumentEntry196 = new MVCViewArgument();
                        mvcViewArgumentEntry196.Name = "PageNumber";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry197 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry197.Value = Model.PageNumber;
                        mvcViewArgumentEntry196.Value = mvcViewLiteralArgumentValueEntry197;
                        MVCViewArgument mvcViewArgumentEntry198 = new MVCViewArgument();
                        mvcViewArgumentEntry198.Name = "StartIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry199 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry199.Value = Model.SearchCriteria.Value.StartIdx;
                        mvcViewArgumentEntry198.Value = mvcViewLiteralArgumentValueEntry199;
                        MVCViewArgument mvcViewArgumentEntry200 = new MVCViewArgument();
                        mvcViewArgumentEntry200.Name = "EndIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry201 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry201.Value = Model.SearchCriteria.Value.EndIdx;
                        mvcViewArgumentEntry200.Value = mvcViewLiteralArgumentValueEntry201;
                        MVCViewArgument mvcViewArgumentEntry202 = new MVCViewArgument();
                        mvcViewArgumentEntry202.Name = "CurrentPagingStyle";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry203 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry203.Value = Model.CurrentPagingStyle;
                        mvcViewArgumentEntry202.Value = mvcViewLiteralArgumentValueEntry203;
                        MVCViewArgument mvcViewArgumentEntry204 = new MVCViewArgument();
                        mvcViewArgumentEntry204.Name = "DisplayAdvancedParams";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry205 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry205.Value = Model.DisplayAdvancedParams;
                        mvcViewArgumentEntry204.Value = mvcViewLiteralArgumentValueEntry205;
                        MVCViewArgument mvcViewArgumentEntry206 = new MVCViewArgument();
                        mvcViewArgumentEntry206.Name = "OrderParam";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry207 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry207.Value = Model.SearchCriteria.Value.OrderParam;
                        mvcViewArgumentEntry206.Value = mvcViewLiteralArgumentValueEntry207;
                        MVCViewArgument mvcViewArgumentEntry208 = new MVCViewArgument();
                        mvcViewArgumentEntry208.Name = "SearchExecuted";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry209 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry209.Value = Model.SearchExecuted;
                        mvcViewArgumentEntry208.Value = mvcViewLiteralArgumentValueEntry209;
                        MVCViewArgument mvcViewArgumentEntry210 = new MVCViewArgument();
                        mvcViewArgumentEntry210.Name = "Reference";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry211 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry211.Value = Model.SearchCriteria.Value.Reference;
                        mvcViewArgumentEntry210.Value = mvcViewLiteralArgumentValueEntry211;
                        MVCViewArgument mvcViewArgumentEntry212 = new MVCViewArgument();
                        mvcViewArgumentEntry212.Name = "UniqueIdentifier";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry213 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry213.Value = Model.SearchCriteria.Value.UniqueIdentifier;
                        mvcViewArgumentEntry212.Value = mvcViewLiteralArgumentValueEntry213;
                        MVCViewArgument mvcViewArgumentEntry214 = new MVCViewArgument();
                        mvcViewArgumentEntry214.Name = "Name";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry215 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry215.Value = Model.SearchCriteria.Value.Name;
                        mvcViewArgumentEntry214.Value = mvcViewLiteralArgumentValueEntry215;
                        MVCViewArgument mvcViewArgumentEntry216 = new MVCViewArgument();
                        mvcViewArgumentEntry216.Name = "Description";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry217 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry217.Value = Model.SearchCriteria.Value.Description;
                        mvcViewArgumentEntry216.Value = mvcViewLiteralArgumentValueEntry217;
                        MVCViewArgument mvcViewArgumentEntry218 = new MVCViewArgument();
                        mvcViewArgumentEntry218.Name = "BusinessOperationId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry219 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry219.Value = Model.SearchCriteria.Value.BusinessOperationId;
                        mvcViewArgumentEntry218.Value = mvcViewLiteralArgumentValueEntry219;
                        MVCViewArgument mvcViewArgumentEntry220 = new MVCViewArgument();
                        mvcViewArgumentEntry220.Name = "BusinessOperationIdText";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry221 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry221.Value = Model.BusinessOperationIdText;
                        mvcViewArgumentEntry220.Value = mvcViewLiteralArgumentValueEntry221;
                        MVCViewArgument mvcViewArgumentEntry222 = new MVCViewArgument();
                        mvcViewArgumentEntry222.Name = "ProcedureProfileType";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry223 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry223.Value = Model.SearchCriteria.Value.ProcedureProfileType;
                        mvcViewArgumentEntry222.Value = mvcViewLiteralArgumentValueEntry223;
                        MVCViewArgument mvcViewArgumentEntry224 = new MVCViewArgument();
                        mvcViewArgumentEntry224.Name = "TotalReplies";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry225 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry225.Value = Model.SearchCriteria.Value.TotalReplies;
                        mvcViewArgumentEntry224.Value = mvcViewLiteralArgumentValueEntry225;
                        MVCViewArgument mvcViewArgumentEntry226 = new MVCViewArgument();
                        mvcViewArgumentEntry226.Name = "CreateDateFrom";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry227 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry227.Value = Model.SearchCriteria.Value.CreateDateFrom;
                        mvcViewArgumentEntry226.Value = mvcViewLiteralArgumentValueEntry227;
                        MVCViewArgument mvcViewArgumentEntry228 = new MVCViewArgument();
                        mvcViewArgumentEntry228.Name = "CreateDateTo";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry229 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry229.Value = Model.SearchCriteria.Value.CreateDateTo;
                        mvcViewArgumentEntry228.Value = mvcViewLiteralArgumentValueEntry229;
                        MVCViewArgument mvcViewArgumentEntry230 = new MVCViewArgument();
                        mvcViewArgumentEntry230.Name = "BaseState";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry231 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry231.Value = Model.SearchCriteria.Value.BaseState;
                        mvcViewArgumentEntry230.Value = mvcViewLiteralArgumentValueEntry231;
                        MVCViewArgument mvcViewArgumentEntry232 = new MVCViewArgument();
                        mvcViewArgumentEntry232.Name = "Perspective";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry233 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry233.Value = Model.CurrentPerspective;
                        mvcViewArgumentEntry232.Value = mvcViewLiteralArgumentValueEntry233;
                        MVCViewArgument mvcViewArgumentEntry234 = new MVCViewArgument();
                        mvcViewArgumentEntry234.Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                        MVCViewSelectionArgumentValue mvcViewSelectionArgumentValue235 = new MVCViewSelectionArgumentValue();
                        mvcViewSelectionArgumentValue235.GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                        mvcViewSelectionArgumentValue235.MultiSelection = true;
                        mvcViewArgumentEntry234.Value = mvcViewSelectionArgumentValue235;
                        // Same 22-entry shape as the other triggers. A new criterion has to be
                        // added to all six arrays, because each one is written out separately.
                        mvcViewElementTrigger191.Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { mvcViewArgumentEntry192,mvcViewArgumentEntry194,mvcViewArgumentEntry196,mvcViewArgumentEntry198,mvcViewArgumentEntry200,mvcViewArgumentEntry202,mvcViewArgumentEntry204,mvcViewArgumentEntry206,mvcViewArgumentEntry208,mvcViewArgumentEntry210,mvcViewArgumentEntry212,mvcViewArgumentEntry214,mvcViewArgumentEntry216,mvcViewArgumentEntry218,mvcViewArgumentEntry220,mvcViewArgumentEntry222,mvcViewArgumentEntry224,mvcViewArgumentEntry226,mvcViewArgumentEntry228,mvcViewArgumentEntry230,mvcViewArgumentEntry232,mvcViewArgumentEntry234 } );
                    }
                    // Must remain the first click handler, for the same OnClick[0] access.
                    mvcViewGridHeaderColumn31.OrderByButton.OnClick.Add( mvcViewElementTrigger191 );
                }
                // The description header is the fourth header added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn31 );
                // BO column. It is display only, with no sort button and no trigger.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn32 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBOCol" );
                // The BO header has a dotted key and a th Id like the sortable columns, but it has
                // no button, so the second pass has nothing to append for it.
                mvcViewGridHeaderColumn32.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBOCol";
                // BO is the literal header text, and no width is set for this column.
                mvcViewGridHeaderColumn32.Text = new StringValueWrapper( "BO" );
                // Making this column sortable would take a button, a trigger with the 22
                // arguments, and a second-pass block like those of the six sortable headers.
                mvcViewGridHeaderColumn32.DisplayOrderBy = false;
                // The BO header is the fifth header added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn32 );
                // Procurement profile column. It sorts with columnId "CatalogName", and the
                // CatalogName order values drive its state.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn33 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogName" );
                // The procurement profile header is the only sortable column whose key, Id,
                // columnId, sort prefix and order values all use the same word, CatalogName.
                mvcViewGridHeaderColumn33.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogName";
                // The visible text Procurement Profile is a different phrase from every internal
                // name this column uses.
                mvcViewGridHeaderColumn33.Text = new StringValueWrapper( "Procurement Profile" );
                mvcViewGridHeaderColumn33.DisplayOrderBy = true;
                mvcViewGridHeaderColumn33.OrderByButton = new MVCViewButton();
                mvcViewGridHeaderColumn33.OrderByButton.Controller = this;
                mvcViewGridHeaderColumn33.OrderByButton.Text = new StringValueWrapper( "&nbsp;" );
                {
                    // Same Ajax call and argument set as the other sort triggers, apart from
                    // columnId.
                    MVCViewElementCallActionTrigger mvcViewElementTrigger236 = new MVCViewElementCallActionTrigger();
                    // Trigger for the procurement profile header, routed like the other five.
                    mvcViewElementTrigger236.AreaName = AREA_NAME;
                    mvcViewElementTrigger236.ControllerName = "BuyerDossierManagementBulkAction";
                    mvcViewElementTrigger236.ActionName = "ResultListOrderBy";
                    mvcViewElementTrigger236.UseAjax = true;
                    {
                        MVCViewArgument mvcViewArgumentEntry237 = new MVCViewArgument();
                        mvcViewArgumentEntry237.Name = "columnId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry238 = new MVCViewLiteralArgumentValue();
                        // CatalogName as columnId has no Col suffix, unlike the other five
                        // columnIds: ReferenceCol, TitleCol, DescriptionCol, StateCol and
                        // ActualPhaseCol.
                        mvcViewLiteralArgumentValueEntry238.Value = "CatalogName";
                        mvcViewArgumentEntry237.Value = mvcViewLiteralArgumentValueEntry238;
                        MVCViewArgument mvcViewArgumentEntry239 = new MVCViewArgument();
                        mvcViewArgumentEntry239.Name = "AllWords2Search";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry240 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry240.Value = Model.SearchCriteria.Value.AllWords2Search;
                        mvcViewArgumentEntry239.Value = mvcViewLiteralArgumentValueEntry240;
                        MVCViewArgument mvcViewArgumentEntry241 = new MVCViewArgument();
                        mvcViewArgumentEntry241.Name = "PageNumber";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry242 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry242.Value = Model.PageNumber;
                        mvcViewArgumentEntry241.Value = mvcViewLiteralArgumentValueEntry242;
                        MVCViewArgument mvcViewArgumentEntry243 = new MVCViewArgument();
                        mvcViewArgumentEntry243.Name = "StartIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry244 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry244.Value = Model.SearchCriteria.Value.StartIdx;
                        mvcViewArgumentEntry243.Value = mvcViewLiteralArgumentValueEntry244;
                        MVCViewArgument mvcViewArgumentEntry245 = new MVCViewArgument();
                        mvcViewArgumentEntry245.Name = "EndIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry246 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry246.Value = Model.SearchCriteria.Value.EndIdx;
                        mvcViewArgumentEntry245.Value = mvcViewLiteralArgumentValueEntry246;
                        MVCViewArgument mvcViewArgumentEntry247 = new MVCViewArgument();
                        mvcViewArgumentEntry247.Name = "CurrentPagingStyle";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry248 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry248.Value = Model.CurrentPagingStyle;
                        mvcViewArgumentEntry247.Value = mvcViewLiteralArgumentValueEntry248;
                        MVCViewArgument mvcViewArgumentEntry249 = new MVCViewArgument();
                        mvcViewArgumentEntry249.Name = "DisplayAdvancedParams";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry250 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry250.Value = Model.DisplayAdvancedParams;
                        mvcViewArgumentEntry249.Value = mvcViewLiteralArgumentValueEntry250;
                        MVCViewArgument mvcViewArgumentEntry251 = new MVCViewArgument();
                        mvcViewArgumentEntry251.Name = "OrderParam";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry252 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry252.Value = Model.SearchCriteria.Value.OrderParam;
                        mvcViewArgumentEntry251.Value = mvcViewLiteralArgumentValueEntry252;
                        MVCViewArgument mvcViewArgumentEntry253 = new MVCViewArgument();
                        mvcViewArgumentEntry253.Name = "SearchExecuted";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry254 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry254.Value = Model.SearchExecuted;
                        mvcViewArgumentEntry253.Value = mvcViewLiteralArgumentValueEntry254;
                        MVCViewArgument mvcViewArgumentEntry255 = new MVCViewArgument();
                        mvcViewArgumentEntry255.Name = "Reference";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry256 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry256.Value = Model.SearchCriteria.Value.Reference;
                        mvcViewArgumentEntry255.Value = mvcViewLiteralArgumentValueEntry256;
                        MVCViewArgument mvcViewArgumentEntry257 = new MVCViewArgument();
                        mvcViewArgumentEntry257.Name = "UniqueIdentifier";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry258 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry258.Value = Model.SearchCriteria.Value.UniqueIdentifier;
                        mvcViewArgumentEntry257.Value = mvcViewLiteralArgumentValueEntry258;
                        MVCViewArgument mvcViewArgumentEntry259 = new MVCViewArgument();
                        mvcViewArgumentEntry259.Name = "Name";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry260 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry260.Value = Model.SearchCriteria.Value.Name;
                        mvcViewArgumentEntry259.Value = mvcViewLiteralArgumentValueEntry260;
                        MVCViewArgument mvcViewArgumentEntry261 = new MVCViewArgument();
                        mvcViewArgumentEntry261.Name = "Description";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry262 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry262.Value = Model.SearchCriteria.Value.Description;
                        mvcViewArgumentEntry261.Value = mvcViewLiteralArgumentValueEntry262;
                        MVCViewArgument mvcViewArgumentEntry263 = new MVCViewArgument();
                        mvcViewArgumentEntry263.Name = "BusinessOperationId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry264 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry264.Value = Model.SearchCriteria.Value.BusinessOperationId;
                        mvcViewArgumentEntry263.Value = mvcViewLiteralArgumentValueEntry264;
                        MVCViewArgument mvcViewArgumentEntry265 = new MVCViewArgument();
                        mvcViewArgumentEntry265.Name = "BusinessOperationIdText";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry266 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry266.Value = Model.BusinessOperationIdText;
                        mvcViewArgumentEntry265.Value = mvcViewLiteralArgumentValueEntry266;
                        MVCViewArgument mvcViewArgumentEntry267 = new MVCViewArgument();
                        mvcViewArgumentEntry267.Name = "ProcedureProfileType";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry268 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry268.Value = Model.SearchCriteria.Value.ProcedureProfileType;
                        mvcViewArgumentEntry267.Value = mvcViewLiteralArgumentValueEntry268;
                        MVCViewArgument mvcViewArgumentEntry269 = new MVCViewArgument();
                        mvcViewArgumentEntry269.Name = "TotalReplies";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry270 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry270.Value = Model.SearchCriteria.Value.TotalReplies;
                        mvcViewArgumentEntry269.Value = mvcViewLiteralArgumentValueEntry270;
                        MVCViewArgument mvcViewArgumentEntry271 = new MVCViewArgument();
                        mvcViewArgumentEntry271.Name = "CreateDateFrom";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry272 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry272.Value = Model.SearchCriteria.Value.CreateDateFrom;
                        mvcViewArgumentEntry271.Value = mvcViewLiteralArgumentValueEntry272;
                        MVCViewArgument mvcViewArgumentEntry273 = new MVCViewArgument();
                        mvcViewArgumentEntry273.Name = "CreateDateTo";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry274 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry274.Value = Model.SearchCriteria.Value.CreateDateTo;
                        mvcViewArgumentEntry273.Value = mvcViewLiteralArgumentValueEntry274;
                        MVCViewArgument mvcViewArgumentEntry275 = new MVCViewArgument();
                        mvcViewArgumentEntry275.Name = "BaseState";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry276 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry276.Value = Model.SearchCriteria.Value.BaseState;
                        mvcViewArgumentEntry275.Value = mvcViewLiteralArgumentValueEntry276;
                        MVCViewArgument mvcViewArgumentEntry277 = new MVCViewArgument();
                        mvcViewArgumentEntry277.Name = "Perspective";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry278 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry278.Value = Model.CurrentPerspective;
                        mvcViewArgumentEntry277.Value = mvcViewLiteralArgumentValueEntry278;
                        MVCViewArgument mvcViewArgumentEntry279 = new MVCViewArgument();
                        mvcViewArgumentEntry279.Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                        MVCViewSelectionArgumentValue mvcViewSelectionArgumentValue280 = new MVCViewSelectionArgumentValue();
                        mvcViewSelectionArgumentValue280.GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                        mvcViewSelectionArgumentValue280.MultiSelection = true;
                        mvcViewArgumentEntry279.Value = mvcViewSelectionArgumentValue280;
                        // Twenty-two arguments, as for the other headers. The ProcedureProfileType
                        // among them is a filter value and has no bearing on sorting by this
                        // column.
                        mvcViewElementTrigger236.Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { mvcViewArgumentEntry237,mvcViewArgumentEntry239,mvcViewArgumentEntry241,mvcViewArgumentEntry243,mvcViewArgumentEntry245,mvcViewArgumentEntry247,mvcViewArgumentEntry249,mvcViewArgumentEntry251,mvcViewArgumentEntry253,mvcViewArgumentEntry255,mvcViewArgumentEntry257,mvcViewArgumentEntry259,mvcViewArgumentEntry261,mvcViewArgumentEntry263,mvcViewArgumentEntry265,mvcViewArgumentEntry267,mvcViewArgumentEntry269,mvcViewArgumentEntry271,mvcViewArgumentEntry273,mvcViewArgumentEntry275,mvcViewArgumentEntry277,mvcViewArgumentEntry279 } );
                    }
                    // Kept as OnClick[0] so the sort argument can be appended below.
                    mvcViewGridHeaderColumn33.OrderByButton.OnClick.Add( mvcViewElementTrigger236 );
                }
                // The procurement profile header is the sixth header added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn33 );
                // Reply count column. It is not sortable.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn34 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol" );
                // Not sortable: this column has no button, no trigger and no second-pass block.
                mvcViewGridHeaderColumn34.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTotalRepliesCol";
                // N. Replies is a literal header text. The TotalReplies criterion that every sort
                // trigger carries is separate from this header.
                mvcViewGridHeaderColumn34.Text = new StringValueWrapper( "N. Replies" );
                mvcViewGridHeaderColumn34.DisplayOrderBy = false;
                // The reply count header is the seventh header added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn34 );
                // Reply deadline column. It is not sortable and has a fixed 15% width.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn35 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol" );
                // The Id ends in thDueDateForReceivingRepliesCol, while the visible text is Reply
                // Deadline.
                mvcViewGridHeaderColumn35.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDueDateForReceivingRepliesCol";
                mvcViewGridHeaderColumn35.Text = new StringValueWrapper( "Reply Deadline" );
                mvcViewGridHeaderColumn35.DisplayOrderBy = false;
                // The only fixed width on a content column. The other two fixed widths are on the
                // checkbox and edit columns.
                mvcViewGridHeaderColumn35.Width = new Unit( "15%" );
                // The reply deadline header is the eighth header added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn35 );
                // State column. It is sortable with columnId "StateCol".
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn36 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol" );
                // The State header is the fifth sortable column.
                mvcViewGridHeaderColumn36.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                mvcViewGridHeaderColumn36.Text = new StringValueWrapper( "State" );
                mvcViewGridHeaderColumn36.DisplayOrderBy = true;
                mvcViewGridHeaderColumn36.OrderByButton = new MVCViewButton();
                mvcViewGridHeaderColumn36.OrderByButton.Controller = this;
                mvcViewGridHeaderColumn36.OrderByButton.Text = new StringValueWrapper( "&nbsp;" );
                {
                    // Same Ajax call and argument set as the other sort triggers, apart from
                    // columnId.
                    MVCViewElementCallActionTrigger mvcViewElementTrigger281 = new MVCViewElementCallActionTrigger();
                    // Trigger for the State header, routed like the others.
                    mvcViewElementTrigger281.AreaName = AREA_NAME;
                    mvcViewElementTrigger281.ControllerName = "BuyerDossierManagementBulkAction";
                    mvcViewElementTrigger281.ActionName = "ResultListOrderBy";
                    mvcViewElementTrigger281.UseAjax = true;
                    {
                        MVCViewArgument mvcViewArgumentEntry282 = new MVCViewArgument();
                        mvcViewArgumentEntry282.Name = "columnId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry283 = new MVCViewLiteralArgumentValue();
                        // StateCol as columnId matches the ascending order value compared later,
                        // while the sort argument uses the shorter prefix State.
                        mvcViewLiteralArgumentValueEntry283.Value = "StateCol";
                        mvcViewArgumentEntry282.Value = mvcViewLiteralArgumentValueEntry283;
                        MVCViewArgument mvcViewArgumentEntry284 = new MVCViewArgument();
                        mvcViewArgumentEntry284.Name = "AllWords2Search";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry285 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry285.Value = Model.SearchCriteria.Value.AllWords2Search;
                        mvcViewArgumentEntry284.Value = mvcViewLiteralArgumentValueEntry285;
                        MVCViewArgument mvcViewArgumentEntry286 = new MVCViewArgument();
                        mvcViewArgumentEntry286.Name = "PageNumber";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry287 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry287.Value = Model.PageNumber;
                        mvcViewArgumentEntry286.Value = mvcViewLiteralArgumentValueEntry287;
                        MVCViewArgument mvcViewArgumentEntry288 = new MVCViewArgument();
                        mvcViewArgumentEntry288.Name = "StartIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry289 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry289.Value = Model.SearchCriteria.Value.StartIdx;
                        mvcViewArgumentEntry288.Value = mvcViewLiteralArgumentValueEntry289;
                        MVCViewArgument mvcViewArgumentEntry290 = new MVCViewArgument();
                        mvcViewArgumentEntry290.Name = "EndIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry291 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry291.Value = Model.SearchCriteria.Value.EndIdx;
                        mvcViewArgumentEntry290.Value = mvcViewLiteralArgumentValueEntry291;
                        MVCViewArgument mvcViewArgumentEntry292 = new MVCViewArgument();
                        mvcViewArgumentEntry292.Name = "CurrentPagingStyle";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry293 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry293.Value = Model.CurrentPagingStyle;
                        mvcViewArgumentEntry292.Value = mvcViewLiteralArgumentValueEntry293;
                        MVCViewArgument mvcViewArgumentEntry294 = new MVCViewArgument();
                        mvcViewArgumentEntry294.Name = "DisplayAdvancedParams";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry295 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry295.Value = Model.DisplayAdvancedParams;
                        mvcViewArgumentEntry294.Value = mvcViewLiteralArgumentValueEntry295;
                        MVCViewArgument mvcViewArgumentEntry296 = new MVCViewArgument();
                        mvcViewArgumentEntry296.Name = "OrderParam";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry297 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry297.Value = Model.SearchCriteria.Value.OrderParam;
                        mvcViewArgumentEntry296.Value = mvcViewLiteralArgumentValueEntry297;
                        MVCViewArgument mvcViewArgumentEntry298 = new MVCViewArgument();
                        mvcViewArgumentEntry298.Name = "SearchExecuted";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry299 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry299.Value = Model.SearchExecuted;
                        mvcViewArgumentEntry298.Value = mvcViewLiteralArgumentValueEntry299;
                        MVCViewArgument mvcViewArgumentEntry300 = new MVCViewArgument();
                        mvcViewArgumentEntry300.Name = "Reference";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry301 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry301.Value = Model.SearchCriteria.Value.Reference;
                        mvcViewArgumentEntry300.Value = mvcViewLiteralArgumentValueEntry301;
                        MVCViewArgument mvcViewArgumentEntry302 = new MVCViewArgument();
                        mvcViewArgumentEntry302.Name = "UniqueIdentifier";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry303 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry303.Value = Model.SearchCriteria.Value.UniqueIdentifier;
                        mvcViewArgumentEntry302.Value = mvcViewLiteralArgumentValueEntry303;
                        MVCViewArgument mvcViewArgumentEntry304 = new MVCViewArgument();
                        mvcViewArgumentEntry304.Name = "Name";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry305 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry305.Value = Model.SearchCriteria.Value.Name;
                        mvcViewArgumentEntry304.Value = mvcViewLiteralArgumentValueEntry305;
                        MVCViewArgument mvcViewArgumentEntry306 = new MVCViewArgument();
                        mvcViewArgumentEntry306.Name = "Description";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry307 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry307.Value = Model.SearchCriteria.Value.Description;
                        mvcViewArgumentEntry306.Value = mvcViewLiteralArgumentValueEntry307;
                        MVCViewArgument mvcViewArgumentEntry308 = new MVCViewArgument();
                        mvcViewArgumentEntry308.Name = "BusinessOperationId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry309 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry309.Value = Model.SearchCriteria.Value.BusinessOperationId;
                        mvcViewArgumentEntry308.Value = mvcViewLiteralArgumentValueEntry309;
                        MVCViewArgument mvcViewArgumentEntry310 = new MVCViewArgument();
                        mvcViewArgumentEntry310.Name = "BusinessOperationIdText";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry311 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry311.Value = Model.BusinessOperationIdText;
                        mvcViewArgumentEntry310.Value = mvcViewLiteralArgumentValueEntry311;
                        MVCViewArgument mvcViewArgumentEntry312 = new MVCViewArgument();
                        mvcViewArgumentEntry312.Name = "ProcedureProfileType";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry313 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry313.Value = Model.SearchCriteria.Value.ProcedureProfileType;
                        mvcViewArgumentEntry312.Value = mvcViewLiteralArgumentValueEntry313;
                        MVCViewArgument mvcViewArgumentEntry314 = new MVCViewArgument();
                        mvcViewArgumentEntry314.Name = "TotalReplies";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry315 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry315.Value = Model.SearchCriteria.Value.TotalReplies;
                        mvcViewArgumentEntry314.Value = mvcViewLiteralArgumentValueEntry315;
                        MVCViewArgument mvcViewArgumentEntry316 = new MVCViewArgument();
                        mvcViewArgumentEntry316.Name = "CreateDateFrom";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry317 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry317.Value = Model.SearchCriteria.Value.CreateDateFrom;
                        mvcViewArgumentEntry316.Value = mvcViewLiteralArgumentValueEntry317;
                        MVCViewArgument mvcViewArgumentEntry318 = new MVCViewArgument();
                        mvcViewArgumentEntry318.Name = "CreateDateTo";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry319 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry319.Value = Model.SearchCriteria.Value.CreateDateTo;
                        mvcViewArgumentEntry318.Value = mvcViewLiteralArgumentValueEntry319;
                        MVCViewArgument mvcViewArgumentEntry320 = new MVCViewArgument();
                        mvcViewArgumentEntry320.Name = "BaseState";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry321 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry321.Value = Model.SearchCriteria.Value.BaseState;
                        mvcViewArgumentEntry320.Value = mvcViewLiteralArgumentValueEntry321;
                        MVCViewArgument mvcViewArgumentEntry322 = new MVCViewArgument();
                        mvcViewArgumentEntry322.Name = "Perspective";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry323 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry323.Value = Model.CurrentPerspective;
                        mvcViewArgumentEntry322.Value = mvcViewLiteralArgumentValueEntry323;
                        MVCViewArgument mvcViewArgumentEntry324 = new MVCViewArgument();
                        mvcViewArgumentEntry324.Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                        MVCViewSelectionArgumentValue mvcViewSelectionArgumentValue325 = new MVCViewSelectionArgumentValue();
                        mvcViewSelectionArgumentValue325.GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                        mvcViewSelectionArgumentValue325.MultiSelection = true;
                        mvcViewArgumentEntry324.Value = mvcViewSelectionArgumentValue325;
                        // Argument list for the State trigger, in the same order as the other
                        // five.
                        mvcViewElementTrigger281.Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { mvcViewArgumentEntry282,mvcViewArgumentEntry284,mvcViewArgumentEntry286,mvcViewArgumentEntry288,mvcViewArgumentEntry290,mvcViewArgumentEntry292,mvcViewArgumentEntry294,mvcViewArgumentEntry296,mvcViewArgumentEntry298,mvcViewArgumentEntry300,mvcViewArgumentEntry302,mvcViewArgumentEntry304,mvcViewArgumentEntry306,mvcViewArgumentEntry308,mvcViewArgumentEntry310,mvcViewArgumentEntry312,mvcViewArgumentEntry314,mvcViewArgumentEntry316,mvcViewArgumentEntry318,mvcViewArgumentEntry320,mvcViewArgumentEntry322,mvcViewArgumentEntry324 } );
                    }
                    // Kept as OnClick[0] for the sort argument added later.
                    mvcViewGridHeaderColumn36.OrderByButton.OnClick.Add( mvcViewElementTrigger281 );
                }
                // The State header is the ninth header added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn36 );
                // Actual phase column. It is sortable with columnId "ActualPhaseCol".
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn37 = new MVCViewGridHeaderColumn( "BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActualPhaseCol" );
                // Actual Phase is the last sortable header.
                mvcViewGridHeaderColumn37.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActualPhaseCol";
                mvcViewGridHeaderColumn37.Text = new StringValueWrapper( "Actual Phase" );
                mvcViewGridHeaderColumn37.DisplayOrderBy = true;
                mvcViewGridHeaderColumn37.OrderByButton = new MVCViewButton();
                mvcViewGridHeaderColumn37.OrderByButton.Controller = this;
                mvcViewGridHeaderColumn37.OrderByButton.Text = new StringValueWrapper( "&nbsp;" );
                {
                    // Same Ajax call and argument set as the other sort triggers, apart from
                    // columnId.
                    MVCViewElementCallActionTrigger mvcViewElementTrigger326 = new MVCViewElementCallActionTrigger();
                    // Trigger for the actual phase header, routed like the others.
                    mvcViewElementTrigger326.AreaName = AREA_NAME;
                    mvcViewElementTrigger326.ControllerName = "BuyerDossierManagementBulkAction";
                    mvcViewElementTrigger326.ActionName = "ResultListOrderBy";
                    mvcViewElementTrigger326.UseAjax = true;
                    {
                        MVCViewArgument mvcViewArgumentEntry327 = new MVCViewArgument();
                        mvcViewArgumentEntry327.Name = "columnId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry328 = new MVCViewLiteralArgumentValue();
                        // ActualPhaseCol matches the ascending order value, and the sort prefix is
                        // ActualPhase.
                        mvcViewLiteralArgumentValueEntry328.Value = "ActualPhaseCol";
                        mvcViewArgumentEntry327.Value = mvcViewLiteralArgumentValueEntry328;
                        MVCViewArgument mvcViewArgumentEntry329 = new MVCViewArgument();
                        mvcViewArgumentEntry329.Name = "AllWords2Search";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry330 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry330.Value = Model.SearchCriteria.Value.AllWords2Search;
                        mvcViewArgumentEntry329.Value = mvcViewLiteralArgumentValueEntry330;
                        MVCViewArgument mvcViewArgumentEntry331 = new MVCViewArgument();
                        mvcViewArgumentEntry331.Name = "PageNumber";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry332 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry332.Value = Model.PageNumber;
                        mvcViewArgumentEntry331.Value = mvcViewLiteralArgumentValueEntry332;
                        MVCViewArgument mvcViewArgumentEntry333 = new MVCViewArgument();
                        mvcViewArgumentEntry333.Name = "StartIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry334 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry334.Value = Model.SearchCriteria.Value.StartIdx;
                        mvcViewArgumentEntry333.Value = mvcViewLiteralArgumentValueEntry334;
                        MVCViewArgument mvcViewArgumentEntry335 = new MVCViewArgument();
                        mvcViewArgumentEntry335.Name = "EndIdx";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry336 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry336.Value = Model.SearchCriteria.Value.EndIdx;
                        mvcViewArgumentEntry335.Value = mvcViewLiteralArgumentValueEntry336;
                        MVCViewArgument mvcViewArgumentEntry337 = new MVCViewArgument();
                        mvcViewArgumentEntry337.Name = "CurrentPagingStyle";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry338 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry338.Value = Model.CurrentPagingStyle;
                        mvcViewArgumentEntry337.Value = mvcViewLiteralArgumentValueEntry338;
                        MVCViewArgument mvcViewArgumentEntry339 = new MVCViewArgument();
                        mvcViewArgumentEntry339.Name = "DisplayAdvancedParams";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry340 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry340.Value = Model.DisplayAdvancedParams;
                        mvcViewArgumentEntry339.Value = mvcViewLiteralArgumentValueEntry340;
                        MVCViewArgument mvcViewArgumentEntry341 = new MVCViewArgument();
                        mvcViewArgumentEntry341.Name = "OrderParam";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry342 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry342.Value = Model.SearchCriteria.Value.OrderParam;
                        mvcViewArgumentEntry341.Value = mvcViewLiteralArgumentValueEntry342;
                        MVCViewArgument mvcViewArgumentEntry343 = new MVCViewArgument();
                        mvcViewArgumentEntry343.Name = "SearchExecuted";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry344 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry344.Value = Model.SearchExecuted;
                        mvcViewArgumentEntry343.Value = mvcViewLiteralArgumentValueEntry344;
                        MVCViewArgument mvcViewArgumentEntry345 = new MVCViewArgument();
                        mvcViewArgumentEntry345.Name = "Reference";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry346 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry346.Value = Model.SearchCriteria.Value.Reference;
                        mvcViewArgumentEntry345.Value = mvcViewLiteralArgumentValueEntry346;
                        MVCViewArgument mvcViewArgumentEntry347 = new MVCViewArgument();
                        mvcViewArgumentEntry347.Name = "UniqueIdentifier";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry348 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry348.Value = Model.SearchCriteria.Value.UniqueIdentifier;
                        mvcViewArgumentEntry347.Value = mvcViewLiteralArgumentValueEntry348;
                        MVCViewArgument mvcViewArgumentEntry349 = new MVCViewArgument();
                        mvcViewArgumentEntry349.Name = "Name";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry350 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry350.Value = Model.SearchCriteria.Value.Name;
                        mvcViewArgumentEntry349.Value = mvcViewLiteralArgumentValueEntry350;
                        MVCViewArgument mvcViewArgumentEntry351 = new MVCViewArgument();
                        mvcViewArgumentEntry351.Name = "Description";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry352 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry352.Value = Model.SearchCriteria.Value.Description;
                        mvcViewArgumentEntry351.Value = mvcViewLiteralArgumentValueEntry352;
                        MVCViewArgument mvcViewArgumentEntry353 = new MVCViewArgument();
                        mvcViewArgumentEntry353.Name = "BusinessOperationId";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry354 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry354.Value = Model.SearchCriteria.Value.BusinessOperationId;
                        mvcViewArgumentEntry353.Value = mvcViewLiteralArgumentValueEntry354;
                        MVCViewArgument mvcViewArgumentEntry355 = new MVCViewArgument();
                        mvcViewArgumentEntry355.Name = "BusinessOperationIdText";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry356 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry356.Value = Model.BusinessOperationIdText;
                        mvcViewArgumentEntry355.Value = mvcViewLiteralArgumentValueEntry356;
                        MVCViewArgument mvcViewArgumentEntry357 = new MVCViewArgument();
                        mvcViewArgumentEntry357.Name = "ProcedureProfileType";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry358 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry358.Value = Model.SearchCriteria.Value.ProcedureProfileType;
                        mvcViewArgumentEntry357.Value = mvcViewLiteralArgumentValueEntry358;
                        MVCViewArgument mvcViewArgumentEntry359 = new MVCViewArgument();
                        mvcViewArgumentEntry359.Name = "TotalReplies";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry360 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry360.Value = Model.SearchCriteria.Value.TotalReplies;
                        mvcViewArgumentEntry359.Value = mvcViewLiteralArgumentValueEntry360;
                        MVCViewArgument mvcViewArgumentEntry361 = new MVCViewArgument();
                        mvcViewArgumentEntry361.Name = "CreateDateFrom";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry362 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry362.Value = Model.SearchCriteria.Value.CreateDateFrom;
                        mvcViewArgumentEntry361.Value = mvcViewLiteralArgumentValueEntry362;
                        MVCViewArgument mvcViewArgumentEntry363 = new MVCViewArgument();
                        mvcViewArgumentEntry363.Name = "CreateDateTo";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry364 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry364.Value = Model.SearchCriteria.Value.CreateDateTo;
                        mvcViewArgumentEntry363.Value = mvcViewLiteralArgumentValueEntry364;
                        MVCViewArgument mvcViewArgumentEntry365 = new MVCViewArgument();
                        mvcViewArgumentEntry365.Name = "BaseState";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry366 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry366.Value = Model.SearchCriteria.Value.BaseState;
                        mvcViewArgumentEntry365.Value = mvcViewLiteralArgumentValueEntry366;
                        MVCViewArgument mvcViewArgumentEntry367 = new MVCViewArgument();
                        mvcViewArgumentEntry367.Name = "Perspective";
                        MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry368 = new MVCViewLiteralArgumentValue();
                        mvcViewLiteralArgumentValueEntry368.Value = Model.CurrentPerspective;
                        mvcViewArgumentEntry367.Value = mvcViewLiteralArgumentValueEntry368;
                        MVCViewArgument mvcViewArgumentEntry369 = new MVCViewArgument();
                        mvcViewArgumentEntry369.Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection";
                        MVCViewSelectionArgumentValue mvcViewSelectionArgumentValue370 = new MVCViewSelectionArgumentValue();
                        mvcViewSelectionArgumentValue370.GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                        mvcViewSelectionArgumentValue370.MultiSelection = true;
                        mvcViewArgumentEntry369.Value = mvcViewSelectionArgumentValue370;
                        // Last of the six argument arrays, laid out in the same order as the
                        // others.
                        mvcViewElementTrigger326.Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { mvcViewArgumentEntry327,mvcViewArgumentEntry329,mvcViewArgumentEntry331,mvcViewArgumentEntry333,mvcViewArgumentEntry335,mvcViewArgumentEntry337,mvcViewArgumentEntry339,mvcViewArgumentEntry341,mvcViewArgumentEntry343,mvcViewArgumentEntry345,mvcViewArgumentEntry347,mvcViewArgumentEntry349,mvcViewArgumentEntry351,mvcViewArgumentEntry353,mvcViewArgumentEntry355,mvcViewArgumentEntry357,mvcViewArgumentEntry359,mvcViewArgumentEntry361,mvcViewArgumentEntry363,mvcViewArgumentEntry365,mvcViewArgumentEntry367,mvcViewArgumentEntry369 } );
                    }
                    // Kept as OnClick[0] for the sort argument added later.
                    mvcViewGridHeaderColumn37.OrderByButton.OnClick.Add( mvcViewElementTrigger326 );
                }
                // The actual phase header is the tenth header added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn37 );
                // Trailing edit column. It has a null resource key, empty text, no sorting and a
                // 1% width.
                MVCViewGridHeaderColumn mvcViewGridHeaderColumn38 = new MVCViewGridHeaderColumn( (string)null );
                // The Id ends in thEditCol. Casting null to string selects the string overload of
                // the constructor, so the key is null instead of a dotted path.
                mvcViewGridHeaderColumn38.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                // Empty header text, as for the checkbox column, written here as an empty literal.
                mvcViewGridHeaderColumn38.Text = new StringValueWrapper( "" );
                mvcViewGridHeaderColumn38.DisplayOrderBy = false;
                // 1% is the smallest fixed width in the grid.
                mvcViewGridHeaderColumn38.Width = new Unit( "1%" );
                // The edit column is the eleventh and last header added. Six of the eleven headers
                // have a sort trigger.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( mvcViewGridHeaderColumn38 );
                // The second pass over the sortable headers starts here. Each one gets a "sort"
                // argument and a CSS state derived from the current OrderParam. The headers and
                // their triggers must already exist, which is why this runs after all columns are
                // added.
                MVCViewArgument mvcViewArgumentEntry371 = new MVCViewArgument();
                // The argument name sort is the same for all six headers. Only the prefix joined
                // to SwapSortOrder's result differs.
                mvcViewArgumentEntry371.Name = "sort";
                // SwapSortOrder is passed the active order value, not the column, so all six sort
                // values share the same suffix. For example, if it returns S, the triggers send
                // ReferenceS, NameS, DescriptionS, CatalogNameS, StateS and ActualPhaseS.
                MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry372 = new MVCViewLiteralArgumentValue();
                // The sort value is a column prefix followed by SwapSortOrder of the current
                // order. Clicking the header therefore requests the opposite of what SwapSortOrder
                // derives from the active order.
                mvcViewLiteralArgumentValueEntry372.Value = "Reference" + base.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value );
                // Because it is added after construction, sort ends up last, after the selection
                // argument, in every sortable trigger.
                mvcViewArgumentEntry371.Value = mvcViewLiteralArgumentValueEntry372;
                ((MVCViewElementCallActionTrigger)mvcViewGridHeaderColumn29.OrderByButton.OnClick[ 0 ]).Arguments.Add( mvcViewArgumentEntry371 );
                // The button shows ascending when the current order is ReferenceCol, descending
                // when it is ReferenceColDesc, and neutral for any other order. At most one header
                // carries an arrow at a time.
                if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ReferenceCol )
                {
                    // The Reference button gets OrderByButtonASC only when the active order equals
                    // ReferenceCol exactly.
                    mvcViewGridHeaderColumn29.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // This test runs only when the ascending test has failed, so a header never
                    // gets both arrow classes.
                    if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ReferenceColDesc )
                    {
                        // ReferenceColDesc gives the descending class.
                        mvcViewGridHeaderColumn29.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Fallback for every other order value, including orders on other columns.
                        // For example, with OrderParam.Value equal to StateColDesc, the Reference
                        // button ends here.
                        mvcViewGridHeaderColumn29.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // The title header's sort value uses the "Name" prefix, and lines up with the Name
                // and NameDesc comparisons below.
                MVCViewArgument mvcViewArgumentEntry373 = new MVCViewArgument();
                // Second sort argument, for the title header.
                mvcViewArgumentEntry373.Name = "sort";
                MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry374 = new MVCViewLiteralArgumentValue();
                // The prefix is Name, not Title, so the title header's request is built from the
                // same word as its order values Name and NameDesc.
                mvcViewLiteralArgumentValueEntry374.Value = "Name" + base.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value );
                mvcViewArgumentEntry373.Value = mvcViewLiteralArgumentValueEntry374;
                ((MVCViewElementCallActionTrigger)mvcViewGridHeaderColumn30.OrderByButton.OnClick[ 0 ]).Arguments.Add( mvcViewArgumentEntry373 );
                // Ascending, descending or neutral arrow for the title column, as for Reference.
                if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.Name )
                {
                    // The title button shows ascending when the active order is Name.
                    mvcViewGridHeaderColumn30.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // NameDesc, the descending counterpart, is checked only after Name has failed.
                    if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.NameDesc )
                    {
                        // NameDesc gives the descending class to the title button.
                        mvcViewGridHeaderColumn30.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Any order not on Name leaves the title button neutral.
                        mvcViewGridHeaderColumn30.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Description header sort value. The prefix is "Description", while the matching
                // order values are DescriptionCol and DescriptionColDesc.
                MVCViewArgument mvcViewArgumentEntry375 = new MVCViewArgument();
                // Third sort argument, for the description header.
                mvcViewArgumentEntry375.Name = "sort";
                MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry376 = new MVCViewLiteralArgumentValue();
                // The prefix Description drops the Col that both this column's columnId and its
                // order values carry.
                mvcViewLiteralArgumentValueEntry376.Value = "Description" + base.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value );
                mvcViewArgumentEntry375.Value = mvcViewLiteralArgumentValueEntry376;
                ((MVCViewElementCallActionTrigger)mvcViewGridHeaderColumn31.OrderByButton.OnClick[ 0 ]).Arguments.Add( mvcViewArgumentEntry375 );
                // Arrow state for the description column.
                if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.DescriptionCol )
                {
                    // OrderByButtonASC when the active order is DescriptionCol.
                    mvcViewGridHeaderColumn31.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // DescriptionColDesc is checked only once the ascending test has failed.
                    if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.DescriptionColDesc )
                    {
                        // Descending class for the description button.
                        mvcViewGridHeaderColumn31.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Neutral class for any order not on the description column.
                        mvcViewGridHeaderColumn31.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Procurement profile header sort value. The prefix is "CatalogName", matching the
                // CatalogName and CatalogNameDesc order values.
                MVCViewArgument mvcViewArgumentEntry381 = new MVCViewArgument();
                // Fourth sort argument, for the procurement profile header. Each block here
                // changes only its own header, so the order of the six blocks has no effect on the
                // result.
                mvcViewArgumentEntry381.Name = "sort";
                MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry382 = new MVCViewLiteralArgumentValue();
                // CatalogName is used as the prefix, the same word as this column's columnId and
                // order values.
                mvcViewLiteralArgumentValueEntry382.Value = "CatalogName" + base.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value );
                mvcViewArgumentEntry381.Value = mvcViewLiteralArgumentValueEntry382;
                ((MVCViewElementCallActionTrigger)mvcViewGridHeaderColumn33.OrderByButton.OnClick[ 0 ]).Arguments.Add( mvcViewArgumentEntry381 );
                // Arrow state for the procurement profile column.
                if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.CatalogName )
                {
                    // Ascending class when the active order is CatalogName.
                    mvcViewGridHeaderColumn33.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // CatalogNameDesc is checked only after the ascending test has failed.
                    if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.CatalogNameDesc )
                    {
                        // Descending class for the procurement profile button.
                        mvcViewGridHeaderColumn33.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Neutral class for any other order value.
                        mvcViewGridHeaderColumn33.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // State header sort value, with the prefix "State".
                MVCViewArgument mvcViewArgumentEntry377 = new MVCViewArgument();
                // Fifth sort argument, for the State header.
                mvcViewArgumentEntry377.Name = "sort";
                MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry378 = new MVCViewLiteralArgumentValue();
                // The prefix is State, while the order values it is compared with are StateCol and
                // StateColDesc.
                mvcViewLiteralArgumentValueEntry378.Value = "State" + base.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value );
                mvcViewArgumentEntry377.Value = mvcViewLiteralArgumentValueEntry378;
                ((MVCViewElementCallActionTrigger)mvcViewGridHeaderColumn36.OrderByButton.OnClick[ 0 ]).Arguments.Add( mvcViewArgumentEntry377 );
                // Arrow state for the state column, driven by StateCol and StateColDesc.
                if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.StateCol )
                {
                    // Ascending class when the active order is StateCol.
                    mvcViewGridHeaderColumn36.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // Continuing the StateColDesc example: the ascending test above fails and this
                    // one matches.
                    if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.StateColDesc )
                    {
                        // So with StateColDesc active, the State button alone gets
                        // OrderByButtonDESC, and the other five buttons take their neutral class.
                        mvcViewGridHeaderColumn36.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Neutral class for any order not on the State column.
                        mvcViewGridHeaderColumn36.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Actual phase header sort value, with the prefix "ActualPhase".
                MVCViewArgument mvcViewArgumentEntry379 = new MVCViewArgument();
                // Sixth and last sort argument, for the actual phase header.
                mvcViewArgumentEntry379.Name = "sort";
                MVCViewLiteralArgumentValue mvcViewLiteralArgumentValueEntry380 = new MVCViewLiteralArgumentValue();
                // The prefix is ActualPhase, without the Col of its columnId and order values.
                mvcViewLiteralArgumentValueEntry380.Value = "ActualPhase" + base.SwapSortOrder( Model.SearchCriteria.Value.OrderParam.Value );
                mvcViewArgumentEntry379.Value = mvcViewLiteralArgumentValueEntry380;
                ((MVCViewElementCallActionTrigger)mvcViewGridHeaderColumn37.OrderByButton.OnClick[ 0 ]).Arguments.Add( mvcViewArgumentEntry379 );
                // Arrow state for the actual phase column, driven by ActualPhaseCol and
                // ActualPhaseColDesc.
                if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ActualPhaseCol )
                {
                    // Ascending class when the active order is ActualPhaseCol.
                    mvcViewGridHeaderColumn37.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else
                {
                    // ActualPhaseColDesc is checked only after the ascending test has failed.
                    if ( Model.SearchCriteria.Value.OrderParam.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract.ActualPhaseColDesc )
                    {
                        // Descending class for the actual phase button.
                        mvcViewGridHeaderColumn37.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                    else
                    {
                        // Neutral class for any order not on the actual phase. This is the last
                        // CSS assignment of the second pass.
                        mvcViewGridHeaderColumn37.OrderByButton.CssClass = "OrderByButton";
                    }
                }
                // Rows are produced per result node through itt, wrapped in a creator typed to the
                // dossier result node.
                MVCViewGridRowCreator<BuyerDossierSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<BuyerDossierSearchQueryResultSetModelValueNode>( itt );
                // The rows creator is bound to Model.MatchingResult as a collection value node, so
                // the grid's rows come from that node's children.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BuyerDossierSearchQueryResultSetModelValueNode, BuyerDossierSearchQueryResultSetModel>( Model.MatchingResult, rowCreator );
                // The node identifier is attached only when there is a result node and it is
                // enabled. A disabled or absent result gets no NodeId from here.
                if ( !object.ReferenceEquals( Model.MatchingResult, null ) && Model.MatchingResult.IsEnabled )
                {
                    // The identifier is built over the same MatchingResult node that supplies the
                    // grid's value and rows.
                    MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier( Model.MatchingResult );
                    // The identifier name matches the grid Id, which ties the model node to this
                    // grid.
                    mvcViewElementNodeIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // This is the only assignment the method makes to an object reached through
                    // Model. Like the rest of the block, it runs once, inside the lazy guard.
                    Model.MatchingResult.NodeId = mvcViewElementNodeIdentifier;
                }
            }
        }

    }
}
