/*
 * Builds, once per controller instance, the view-element tree for the amendment search result grid
 * of the RequestAmendmentManagement view: the grid, two paginators, seven header columns and a row
 * factory. Each of the five sortable headers gets an Ajax trigger to ResultListOrderBy that
 * carries the search state taken from Model plus a sort argument. Each also gets a CSS class
 * chosen from the order currently in force. Rows are not built here; a delegate handed to the
 * grid's RowCreator builds one row per result item by calling a per-cell initializer for each
 * column. The grid is cached in a field shared with the rest of the partial class, and the row
 * delegate reads that field.
 */
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents a class RequestAmendmentManagementControllerGenerated that contains code initializations for the view RequestAmendmentManagement.
    /// </summary>
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
    {
        #region HTML Initializaters

        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList Grid Initializations
        /// <summary>
        /// Initializes html element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList' : Grid.
        /// Following idents are used as post-back buttons and may require initialization, if they are used for accessing model properties and call actions on controller:
        /// 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol'
        /// 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureRequestRefCol'
        /// 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestTitleCol'
        /// 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAmmendmentDateCol'
        /// 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol'
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Build-once guard: the grid, its paginators, headers and row factory are constructed
            // only while the cached field is still null. A second call on the same controller
            // returns without touching anything, even if the model changed in between. The sort
            // strings and the CSS classes of the order-by buttons are therefore computed from the
            // order in force on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single wrapper around an empty string is assigned as both HelpText and Title
                // below, so the grid gets neither a help text nor a title. Giving one of them real
                // text means assigning a different wrapper to that property; the other keeps this
                // empty one.
                var defaultText = new StringValueWrapper(string.Empty);
                MVCViewGrid mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList;

                // The constructor receives a dotted name made of the business line, the view name
                // and the element path. Id on the next lines repeats only the path. The header
                // Ids, the cell HeaderIds and the name of the model's NodeId at the end of this
                // method are all written out in full from that same path.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList = new MVCViewGrid("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                // Links the grid back to this controller. The order-by buttons and every row built
                // later get the same wiring.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.Controller = this;
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a lambda, not a value, so the grid reaches Model.MatchingResult
                // whenever it evaluates the node rather than holding the node object present at
                // this moment.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.ValueNode = () => Model.MatchingResult;
                // Visibility is deferred through a delegate as well. The grid shows only while the
                // custom search flag in the model reads false, and the flag is read again on each
                // evaluation: true hides the grid, false shows it. Every row later reuses this
                // same wrapper object, so rows follow the grid. The expression unwraps two levels
                // of Value before negating.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                // The containing cell's element is read from its field at this moment, not through
                // a delegate. That cell's initializer therefore has to have run first; if the
                // field is still null, the grid is simply given a null parent.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.HelpText = defaultText;
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.Title = defaultText;
                // The table is rendered with the FenlalioGrid class; the paging and order-by
                // classes set later apply to the buttons, not to the table.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.TableCssClass = "FenlalioGrid";
                // Row selection is switched off for this grid.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.IsSelectable = false;
                // The grid is stored in the shared field before anything else is attached. The
                // paginator block, every header addition and the row delegate below all reach the
                // grid through this field rather than the local variable, and the row delegate
                // reads the field each time it builds a row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList;

                // Paginators are built only when a result set exists, because both read
                // ChildNodesCount and HasMoreChildNodes from it. Before a search has produced
                // MatchingResult.Value, the grid gets no paginators, no active paginator and no
                // paging-style button. It still gets its headers and row factory.
                if (Model.MatchingResult.Value != null)
                {
                    //GRID PAGER Method ResultListGoToPage
                    MVCViewNumberedPaginatorGrid mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblPaging;
                    // The numbered pager is given the child count and the more-nodes flag of the
                    // current result set, plus the grid it belongs to. For example, a result
                    // holding 45 items with nothing more to fetch hands it 45 and false.
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblPaging = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList);
                    // Each paginator gets its own post-back trigger object. Changing the action of
                    // one does not change the other.
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblPaging.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblPaging.PostBackTrigger.AreaName = AREA_NAME;
					mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblPaging.PostBackTrigger.ActionName = "ResultListGoToPage";
					mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblPaging.PostBackTrigger.ControllerName = "RequestAmendmentManagement";
					// GetAllMvcViewArguments is called here, during initialization, so the pager
					// posts back the collection returned at this point rather than one produced at
					// click time.
					mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblPaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblPaging);

                    //GRID PAGER Method ResultListGoToPage
                    MVCViewGradualBindPaginatorGrid mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging;
                    // A second, gradual-bind paginator is built from the same count and flag. It
                    // posts to the same ResultListGoToPage action in the same controller and area,
                    // so both paging styles land on one handler.
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList);
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging.PostBackTrigger.AreaName = AREA_NAME;
					mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging.PostBackTrigger.ActionName = "ResultListGoToPage";
					mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging.PostBackTrigger.ControllerName = "RequestAmendmentManagement";
					mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // Both paginators are registered in Paginators, numbered first and
                    // gradual-bind second.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging);

                    // The gradual-bind paginator is made the active one, and the numbered one
                    // stays registered beside it. Swapping the two Add calls would not change
                    // which one is active, because ActivePaginator names the instance directly.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tblGradualBindpaging;

                    //GRID PAGING ELEMENTS INITIALIZATIONS

                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The grid's paging-style button is taken from the link field as it stands
                    // after the initializer call just above. That call must therefore stay before
                    // this assignment. Like the paginators, the button is attached only when a
                    // result set exists.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }



                // Header columns are added in the order that follows, and each row built later
                // adds its cells in the same order, so header i sits above cell i. The five
                // sortable headers are 20% wide each, 5 × 20 = 100%. The two unlabeled action
                // headers add 1% each, for 102% in total.
                MVCViewGridHeaderColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol;

                // The local variable and the constructor name use a td segment, while the Id set
                // next uses th. It is this th Id that every row's cell repeats as its HeaderId.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";

                // The header caption is a fixed string wrapper and is not taken from the model.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.Text = new StringValueWrapper("Ammendment Ref.");
                // DisplayOrderBy is set to true together with an OrderByButton. The two action
                // columns further down set it to false and are given no button.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.DisplayOrderBy = true;

                // The button is created with a null name and given a non-breaking space as its
                // text. Within this method, the only thing that tells its states apart is the
                // CssClass chosen after all seven headers are added.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton = new MVCViewButton(null);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.Controller = this;
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                // Clicking this header calls ResultListOrderBy on this controller over Ajax. Each
                // sortable header gets its own trigger, numbered trgMvcViewElement through
                // trgMvcViewElement4. The sort step further down reaches each trigger again
                // through that variable.
                MVCViewElementCallActionTrigger trgMvcViewElement=new MVCViewElementCallActionTrigger();
                trgMvcViewElement.AreaName = AREA_NAME;
                trgMvcViewElement.ControllerName = "RequestAmendmentManagement";
                trgMvcViewElement.ActionName = "ResultListOrderBy";
                trgMvcViewElement.UseAjax = true;

				// Sixteen arguments: columnId naming this header, followed by fifteen values read
				// from Model and Model.SearchCriteria.Value when this line runs. They include the
				// current OrderParam, PageNumber, StartIdx, EndIdx and the filter fields. A sort
				// argument is appended to this collection further down, once all headers exist.
				trgMvcViewElement.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "UniqueIdentifierCol" } }, new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.DocUniqueIdentifier } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier } }, new MVCViewArgument { Name = "ProcedureRequestRef", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.ProcedureRequestRef } }, new MVCViewArgument { Name = "RequestTitle", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.RequestTitle } }, new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom } }, new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo } }, new MVCViewArgument { Name = "BaseState", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BaseState } } });
                // The trigger is attached to the button's OnClick list. The button carries it, not
                // the header column.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.OnClick.Add(trgMvcViewElement);
                // Width is a WebControls Unit parsed from a percentage string. Each data cell
                // repeats the same 20% later.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.Width = new Unit("20%");
                // Adding the header here fixes its position as the first column of the grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol);

                    
                MVCViewGridHeaderColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol;

                // The second header is for the request reference. Its sort key further down is
                // Reference, not the column name.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureRequestRefCol";

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.Text = new StringValueWrapper("Request Ref.");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.DisplayOrderBy = true;

                // The order-by button is set up exactly as for the first header: null name,
                // non-breaking space text and this controller.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.OrderByButton = new MVCViewButton(null);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.OrderByButton.Controller = this;
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                MVCViewElementCallActionTrigger trgMvcViewElement1=new MVCViewElementCallActionTrigger();
                trgMvcViewElement1.AreaName = AREA_NAME;
                trgMvcViewElement1.ControllerName = "RequestAmendmentManagement";
                trgMvcViewElement1.ActionName = "ResultListOrderBy";
                trgMvcViewElement1.UseAjax = true;

				// Same argument list as the first header, with only columnId changed to
				// ProcedureRequestRefCol. Each trigger builds its list separately, so a parameter
				// added to one has to be added to all five to keep the ordering requests alike.
				trgMvcViewElement1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "ProcedureRequestRefCol" } }, new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.DocUniqueIdentifier } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier } }, new MVCViewArgument { Name = "ProcedureRequestRef", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.ProcedureRequestRef } }, new MVCViewArgument { Name = "RequestTitle", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.RequestTitle } }, new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom } }, new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo } }, new MVCViewArgument { Name = "BaseState", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BaseState } } });
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.OrderByButton.OnClick.Add(trgMvcViewElement1);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol);

                    
                MVCViewGridHeaderColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol;

                // The third header is for the request title. Its sort key further down is Name.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestTitleCol";

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.Text = new StringValueWrapper("Request Title");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.DisplayOrderBy = true;

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.OrderByButton = new MVCViewButton(null);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.OrderByButton.Controller = this;
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                MVCViewElementCallActionTrigger trgMvcViewElement2=new MVCViewElementCallActionTrigger();
                trgMvcViewElement2.AreaName = AREA_NAME;
                trgMvcViewElement2.ControllerName = "RequestAmendmentManagement";
                trgMvcViewElement2.ActionName = "ResultListOrderBy";
                trgMvcViewElement2.UseAjax = true;

				// Argument list for the title header, differing from the others only in the
				// columnId value RequestTitleCol.
				trgMvcViewElement2.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "RequestTitleCol" } }, new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.DocUniqueIdentifier } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier } }, new MVCViewArgument { Name = "ProcedureRequestRef", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.ProcedureRequestRef } }, new MVCViewArgument { Name = "RequestTitle", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.RequestTitle } }, new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom } }, new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo } }, new MVCViewArgument { Name = "BaseState", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BaseState } } });
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.OrderByButton.OnClick.Add(trgMvcViewElement2);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol);

                    
                MVCViewGridHeaderColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol;

                // The fourth header is captioned as the amendment date, but it sorts and
                // highlights by the CreateDate key. The row cell beneath it is bound through the
                // CreateDate initializer.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAmmendmentDateCol";

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.Text = new StringValueWrapper("Ammendment Date");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.DisplayOrderBy = true;

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.OrderByButton = new MVCViewButton(null);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.OrderByButton.Controller = this;
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                MVCViewElementCallActionTrigger trgMvcViewElement3=new MVCViewElementCallActionTrigger();
                trgMvcViewElement3.AreaName = AREA_NAME;
                trgMvcViewElement3.ControllerName = "RequestAmendmentManagement";
                trgMvcViewElement3.ActionName = "ResultListOrderBy";
                trgMvcViewElement3.UseAjax = true;

				// Argument list for the date header, with columnId AmmendmentDateCol and the
				// CreateDateFrom and CreateDateTo filters carried along like the other fields.
				trgMvcViewElement3.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "AmmendmentDateCol" } }, new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.DocUniqueIdentifier } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier } }, new MVCViewArgument { Name = "ProcedureRequestRef", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.ProcedureRequestRef } }, new MVCViewArgument { Name = "RequestTitle", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.RequestTitle } }, new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom } }, new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo } }, new MVCViewArgument { Name = "BaseState", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BaseState } } });
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.OrderByButton.OnClick.Add(trgMvcViewElement3);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol);

                    
                MVCViewGridHeaderColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol;

                // The fifth header shows the status. It sorts under the State key, and its cells
                // are filled from the item's BaseState.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.Text = new StringValueWrapper("Status");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.DisplayOrderBy = true;

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton = new MVCViewButton(null);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.Controller = this;
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                
                MVCViewElementCallActionTrigger trgMvcViewElement4=new MVCViewElementCallActionTrigger();
                trgMvcViewElement4.AreaName = AREA_NAME;
                trgMvcViewElement4.ControllerName = "RequestAmendmentManagement";
                trgMvcViewElement4.ActionName = "ResultListOrderBy";
                trgMvcViewElement4.UseAjax = true;

				// Argument list for the status header, with columnId StateCol. This is the last of
				// the five sortable headers to get a trigger.
				trgMvcViewElement4.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "columnId", Value = new MVCViewLiteralArgumentValue { Value = "StateCol" } }, new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.DocUniqueIdentifier } }, new MVCViewArgument { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } }, new MVCViewArgument { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } }, new MVCViewArgument { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } }, new MVCViewArgument { Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UniqueIdentifier } }, new MVCViewArgument { Name = "ProcedureRequestRef", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.ProcedureRequestRef } }, new MVCViewArgument { Name = "RequestTitle", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.RequestTitle } }, new MVCViewArgument { Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateFrom } }, new MVCViewArgument { Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.CreateDateTo } }, new MVCViewArgument { Name = "BaseState", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BaseState } } });
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.OnClick.Add(trgMvcViewElement4);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.Width = new Unit("20%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol);


                MVCViewGridHeaderColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol;
                
                // The edit and view headers pass null instead of a dotted name. They get empty
                // text, DisplayOrderBy false, no order-by button and no trigger, and are 1% wide.
                // They sit above the per-row link cells.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol = new MVCViewGridHeaderColumn(null);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.Text = new StringValueWrapper("");
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.DisplayOrderBy = false;
               
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.Width = new Unit("1%");
                // The edit header goes in sixth position, matching the edit link cell that each
                // row adds sixth.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol);

                    
                MVCViewGridHeaderColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol;
                
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol = new MVCViewGridHeaderColumn(null);
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";

                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol.Text = new StringValueWrapper("");
				mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol.DisplayOrderBy = false;
                
				mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol.Width = new Unit("1%");
                // The view header is added last, so the header list ends with the two action
                // columns. All sort arguments and CSS classes are worked out only after this
                // point.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol);
                // Sort arguments are appended only after all seven headers exist. The first
                // header's argument collection is read back from its trigger, and a sort entry is
                // added to it.
                MVCViewArgumentCollection MVCViewArgumentCollection0 = trgMvcViewElement.Arguments;
                var mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_searchBeanOrderParamSort = new MVCViewArgument();
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_searchBeanOrderParamSort.Name = "sort";
                // The sort value is the column key followed by SwapSortOrder applied to the order
                // currently in force. Every header passes the same current OrderParam, so the
                // suffix is identical for all five and only the prefix differs: UniqueIdentifier
                // here, then Reference, Name, CreateDate and State.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_searchBeanOrderParamSort.Value = new MVCViewLiteralArgumentValue { Value = "UniqueIdentifier" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) };
                MVCViewArgumentCollection0.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_searchBeanOrderParamSort);
                // Picks the button's CSS class from the current order. UniqueIdentifierASC gives
                // OrderByButtonASC, UniqueIdentifierDESC gives OrderByButtonDESC, and any other
                // order, including one on a different column, gives the neutral OrderByButton.
                // Because OrderParam holds a single value, at most one of the five headers gets a
                // directional class.
                if (Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.UniqueIdentifierASC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.UniqueIdentifierDESC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
                }
                // The same append step for the reference header reads the collection of the second
                // trigger, trgMvcViewElement1.
                MVCViewArgumentCollection MVCViewArgumentCollection1 = trgMvcViewElement1.Arguments;
                var mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol_searchBeanOrderParamSort = new MVCViewArgument();
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol_searchBeanOrderParamSort.Name = "sort";
                // The Reference prefix joins the shared suffix. For example, with the current
                // order held as some value X, this header sends "Reference" followed by
                // SwapSortOrder(X), while the first header sends "UniqueIdentifier" followed by
                // the same text.
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol_searchBeanOrderParamSort.Value = new MVCViewLiteralArgumentValue { Value = "Reference" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) };
                MVCViewArgumentCollection1.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol_searchBeanOrderParamSort);
                // Reference orders map to the request reference header. For example, with
                // ReferenceDESC in force, this header shows OrderByButtonDESC and the other four
                // show the neutral class.
                if (Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.ReferenceASC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.ReferenceDESC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureRequestRefCol.OrderByButton.CssClass = "OrderByButton";
                }
                // The title header's sort argument is appended to the third trigger's collection.
                MVCViewArgumentCollection MVCViewArgumentCollection2 = trgMvcViewElement2.Arguments;
                var mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol_searchBeanOrderParamSort = new MVCViewArgument();
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol_searchBeanOrderParamSort.Name = "sort";
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol_searchBeanOrderParamSort.Value = new MVCViewLiteralArgumentValue { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) };
                MVCViewArgumentCollection2.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol_searchBeanOrderParamSort);
                // Name orders map to the request title header. For example, with NameASC in force,
                // only this button gets OrderByButtonASC.
                if (Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.NameASC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.NameDESC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestTitleCol.OrderByButton.CssClass = "OrderByButton";
                }
                // The date header's sort argument is appended to the fourth trigger's collection.
                MVCViewArgumentCollection MVCViewArgumentCollection3 = trgMvcViewElement3.Arguments;
                var mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol_searchBeanOrderParamSort = new MVCViewArgument();
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol_searchBeanOrderParamSort.Name = "sort";
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol_searchBeanOrderParamSort.Value = new MVCViewLiteralArgumentValue { Value = "CreateDate" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) };
                MVCViewArgumentCollection3.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol_searchBeanOrderParamSort);
                // CreateDate orders map to the header captioned as the amendment date. Renaming
                // the key here without renaming it in the sort prefix above would leave the
                // highlight and the request out of step.
                if (Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.CreateDateASC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.CreateDateDESC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAmmendmentDateCol.OrderByButton.CssClass = "OrderByButton";
                }
                // The status header's sort argument is appended to the fifth trigger's collection,
                // trgMvcViewElement4.
                MVCViewArgumentCollection MVCViewArgumentCollection4 = trgMvcViewElement4.Arguments;
                var mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_searchBeanOrderParamSort = new MVCViewArgument();
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_searchBeanOrderParamSort.Name = "sort";
                mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_searchBeanOrderParamSort.Value = new MVCViewLiteralArgumentValue { Value = "State" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) };
                MVCViewArgumentCollection4.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_searchBeanOrderParamSort);
                // State orders map to the status header. After this chain, each of the five
                // sortable buttons has had exactly one CssClass assigned, so none is left unset.
                if (Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.StateASC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if(Model.SearchCriteria.Value.OrderParam.Value == RequestAmendmentIndexedSearchOrderParamDataContract.StateDESC)
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol.OrderByButton.CssClass = "OrderByButton";
                }

                // The row factory is only defined here and is not called in this method. Each call
                // receives a row index and one result item. It builds a row bound to the cached
                // grid, adds seven columns in the header order, and fills each column through its
                // own initializer, passing the column, the item and the index.
                MVCViewGridRowCreator<RequestAmendmentIndexedSearchQueryResultSetModelValueNode> RowCreator_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList = new MVCViewGridRowCreator<RequestAmendmentIndexedSearchQueryResultSetModelValueNode>(delegate(int rowIdxResultList, RequestAmendmentIndexedSearchQueryResultSetModelValueNode item) {
                        // These locals are declared inside the delegate, so each call creates its
                        // own row, columns and cell elements. Between rows, only the grid, its
                        // visibility wrapper and this controller are shared.
                        MVCViewGridRow mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow;
                        MVCViewGridColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol;
                        MVCViewSpan mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol_UniqueIdentifier;

                        MVCViewGridColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol;
                        MVCViewSpan mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol_ProcedureRequestRef;

                        MVCViewGridColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol;
                        MVCViewSpan mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol_RequestTitle;

                        MVCViewGridColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol;
                        MVCViewDateTimeBox mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol_CreateDate;

                        MVCViewGridColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol;
                        MVCViewSpan mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol_BaseState;

                        MVCViewGridColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol;
                        MVCViewLink mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol_EditColLink;

                        MVCViewGridColumn mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol;
                        MVCViewLink mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol_ViewColLink;

                        // The row is created against the cached field rather than a captured
                        // local, so it attaches to whichever grid the field holds when the
                        // delegate runs. The same row index is passed here and to every cell
                        // initializer below.
                        var mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_local = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_local.Controller=this;
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow = mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_local;
                        // Rows reuse the grid's IsVisible object, so while custom search mode
                        // hides the grid, the same delegate hides every row.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                                            
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol = new MVCViewGridColumn(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow);
                        // Cell Ids contain no row index, so every row produces the same Id for
                        // this column. HeaderId repeats the Id of the first header exactly, which
                        // is what ties the cell to its header; changing a header Id means changing
                        // the matching HeaderId here.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
                        // Cell widths repeat the header widths: 20% for each data column and 1%
                        // for the two link columns.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol.Width = new Unit("20%");
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow.Columns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol);

                        // The identifier cell's content comes from a separate initializer that
                        // returns a span. It receives the column the span goes into, the result
                        // item and the row index, and the span it returns is then added to the
                        // column's Elements.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol_UniqueIdentifier = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol, item, rowIdxResultList);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol.Elements.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdUniqueIdentifierCol_UniqueIdentifier);
                        

                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol = new MVCViewGridColumn(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thProcedureRequestRefCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thProcedureRequestRefCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol.Width = new Unit("20%");
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow.Columns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol);

                        // The reference cell is filled the same way, from the ProcedureRequestRef
                        // initializer, for this item and index.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol_ProcedureRequestRef = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureRequestRefColMatchingResultProcedureRequestRefElement(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol, item, rowIdxResultList);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol.Elements.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdProcedureRequestRefCol_ProcedureRequestRef);
                        

                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol = new MVCViewGridColumn(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestTitleCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestTitleCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol.Width = new Unit("20%");
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow.Columns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol);

                        // The title cell's span comes from the RequestTitle initializer and is
                        // added as the only element of the third column.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol_RequestTitle = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestTitleColMatchingResultRequestTitleElement(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol, item, rowIdxResultList);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol.Elements.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdRequestTitleCol_RequestTitle);
                        

                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol = new MVCViewGridColumn(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAmmendmentDateCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAmmendmentDateCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol.Width = new Unit("20%");
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow.Columns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol);

                        // The date cell is a date-time box rather than a span, built by the
                        // CreateDate initializer, so the value shown under the amendment date
                        // header is the item's create date.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol_CreateDate = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAmmendmentDateColMatchingResultCreateDateElement(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol, item, rowIdxResultList);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol.Elements.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdAmmendmentDateCol_CreateDate);
                        

                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol = new MVCViewGridColumn(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol.Width = new Unit("20%");
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow.Columns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol);

                        // The status cell is filled from the BaseState initializer. Its header
                        // sorts under State, while the search filter argument passed to the
                        // triggers is also named BaseState.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol_BaseState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol, item, rowIdxResultList);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol.Elements.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdStateCol_BaseState);
                        

                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol = new MVCViewGridColumn(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol.Width = new Unit("1%");
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow.Columns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol);

                        // The edit column holds a link built by its own initializer for this item
                        // and row index, so each row gets its own link object.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol_EditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol, item, rowIdxResultList);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol.Elements.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdEditCol_EditColLink);
                        

                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol = new MVCViewGridColumn(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol.Width = new Unit("1%");
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow.Columns.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol);

                        // The view link is built the same way and is the last cell, matching the
                        // last header added.
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol_ViewColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol, item, rowIdxResultList);
                        mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol.Elements.Add(mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow_tdViewCol_ViewColLink);
                        

                        // Returns the finished row; the component that invokes the delegate
                        // decides where it is placed.
                        return mvcViewElement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_MatchingResultRow;
                    });

                 // RowCreator pairs Model.MatchingResult, read at this moment, with the delegate
                 // above. This differs from ValueNode, which reaches the model through a lambda
                 // each time it is evaluated. The two type arguments name the item node type and
                 // the result set model type.
                 _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RequestAmendmentIndexedSearchQueryResultSetModelValueNode, RequestAmendmentIndexedSearchQueryResultSetModel>(Model.MatchingResult,  RowCreator_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList);
// Only an existing, enabled MatchingResult gets a NodeId. The identifier wraps that node and is
// named with the grid's Id string, so the model node and the grid element share one name. A
// disabled result keeps whatever NodeId it already had.
if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled) {
                    MVCViewElementNodeIdentifier identifier_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    identifier_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // The identifier is stored on the model node itself, so anything that later
                    // reads MatchingResult.NodeId sees the grid's name.
                    Model.MatchingResult.NodeId = identifier_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList;
                }}
        }

        #endregion
        #endregion

    }
}
