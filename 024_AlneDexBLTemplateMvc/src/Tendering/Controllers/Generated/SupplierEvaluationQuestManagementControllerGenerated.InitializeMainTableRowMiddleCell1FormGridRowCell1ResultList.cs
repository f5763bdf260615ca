/*
 * Builds, at most once per controller instance, the grid that lists supplier evaluation quest
 * search results, and keeps it in a field for later use. The method binds the grid to
 * Model.MatchingResult. When a result set exists it adds two paginators and a paging-style link.
 * It then defines five header columns, three of which get Ajax order-by buttons that post the
 * current search state to ResultListOrderBy and show the active sort through a CSS class. Rows are
 * not built here: a row-creator delegate is registered that later produces one row per result
 * item, and each cell's content comes from a per-column initializer method.
 * Model.SearchCriteria.Value must be the indexed-search parameters model type, because the method
 * casts it to that type many times.
 */
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ActionParameters;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// The controller which handles manipulations on SupplierEvaluationQuest entities
	/// </summary>
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {
        /// <summary>
        /// Lazily creates the result-list grid and stores it in its field. Once the field is set, a
        /// second call skips the whole body and builds nothing new.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // The field doubles as the "already built" flag. To force a rebuild, set it back to
            // null first; otherwise no change made here takes effect.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) {
                // One empty wrapper instance is shared by HelpText and Title below, so both start
                // out empty and point at the same object.
                var mvcViewStringValue1 = new StringValueWrapper("");
                MVCViewGrid mvcViewGrid1 = new MVCViewGrid("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                mvcViewGrid1.Controller = this;
                mvcViewGrid1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// ValueNode is a delegate, so the grid reads Model.MatchingResult each time it
				// needs its data rather than keeping the node that exists at this moment.
				mvcViewGrid1.ValueNode = () => Model.MatchingResult;
				// Visibility is recomputed on every read: the grid shows only while
				// CustomSearchMode is false. Both CustomSearchMode and its inner value are
				// unwrapped with .Value, so they must hold a value whenever visibility is read.
				mvcViewGrid1.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
                // Links the grid to its enclosing cell element, which is read from that element's
                // own field. Whatever that field holds at this moment becomes the parent.
                mvcViewGrid1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                mvcViewGrid1.HelpText = mvcViewStringValue1;
                mvcViewGrid1.Title = mvcViewStringValue1;
                mvcViewGrid1.TableCssClass = "FenlalioGrid";
                mvcViewGrid1.IsSelectable = false;
                // The grid is stored before the paginators and the paging-style link are built,
                // because those steps reach the grid through this field. Setting it this early
                // also makes the null guard stop any re-entry during the rest of the build.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mvcViewGrid1;

                // Paginators need the result set's child count and its has-more flag, so they are
                // only added when a result set exists. With no result, the grid gets no
                // paginators, no active paginator and no paging-style button.
                if (Model.MatchingResult.Value != null) {

                    // Numbered paginator, built from the result's child count and has-more flag.
                    // Its postback goes to ResultListGoToPage with the arguments returned by
                    // GetAllMvcViewArguments.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                 	paginator.PostBackTrigger.AreaName = AREA_NAME;
					paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
					paginator.PostBackTrigger.ControllerName = "SupplierEvaluationQuestManagement";
					paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);

                    // A second, gradual-bind paginator uses the same counts and the same
                    // ResultListGoToPage action. Both paginators sit in Paginators, but only one
                    // can be the active one.
                    MVCViewGradualBindPaginatorGrid paginatorCustom = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginatorCustom.PostBackTrigger = new MVCViewElementPostBackTrigger();
                 	paginatorCustom.PostBackTrigger.AreaName = AREA_NAME;
					paginatorCustom.PostBackTrigger.ActionName = "ResultListGoToPage";
					paginatorCustom.PostBackTrigger.ControllerName = "SupplierEvaluationQuestManagement";
					paginatorCustom.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorCustom);
                    // The gradual-bind paginator is made active, so it is the paging style the
                    // grid starts with; the numbered one stays registered alongside it.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorCustom;
                    // Fills the paging-style link field. This call must come before the next line
                    // reads that field, or the grid would get whatever the field held beforehand.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

				// First sortable header. Its Id ending in "_thUniqueIdentifierCol" is the value
				// each row cell puts in HeaderId further down, so renaming one means renaming the
				// other.
				MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
				// The header caption is a fixed string rather than one looked up from a resource.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.Text = new StringValueWrapper("Supplier Evaluation Quest Unique Identifier");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.DisplayOrderBy = true;
				// The order-by button shows only a non-breaking space as its text. Its look comes
				// from the CSS class that the switch further down assigns, based on the current
				// sort.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton = new MVCViewButton(null);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

				// Clicking the button calls ResultListOrderBy through Ajax. The 14 arguments below
				// carry this column's id plus the search fields read from the model, and a
				// fifteenth "sort" argument is appended later, once OrderParam has been examined.
				MVCViewElementCallActionTrigger ElementCallActionTrigger1 = new MVCViewElementCallActionTrigger();
				ElementCallActionTrigger1.AreaName = AREA_NAME;
				ElementCallActionTrigger1.ControllerName = "SupplierEvaluationQuestManagement";
				ElementCallActionTrigger1.ActionName = "ResultListOrderBy";
				ElementCallActionTrigger1.UseAjax = true;
				// Most values come from casting Model.SearchCriteria.Value to the generated
				// parameters type. If the criteria object is of another type, the cast throws
				// InvalidCastException at this point; AllWords2Search is read without the cast.
				ElementCallActionTrigger1.Arguments = new MVCViewArgumentCollection(new[] 
				{
					new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "UniqueIdentifierCol"}},
					new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}},
					new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value =Model.PageNumber}},
					new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx}},
					new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx}},
					new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value =Model.CurrentPagingStyle}},
					new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value =Model.DisplayAdvancedParams}},
					new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam}},
					new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value =Model.SearchExecuted}},
					new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier}},
					new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference}},
					new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description}},
					new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom}},
					new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo}}
				});
				// The trigger is attached before its "sort" argument exists. The later Add still
				// reaches it, because that Add goes to the same Arguments collection object this
				// trigger already holds.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.OnClick.Add(ElementCallActionTrigger1);
				// Three data columns at 20% and two link columns at 1% come to 62% in total. Each
				// row cell repeats its header's width, so change both together.
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol);
				// Second sortable header, built the same way as the first; its button sends
				// columnId "ReferenceCol" and, later, a "sort" value starting with "Reference".
				MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.Text = new StringValueWrapper("Reference");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.DisplayOrderBy = true;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton = new MVCViewButton(null);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

				MVCViewElementCallActionTrigger ElementCallActionTrigger2 = new MVCViewElementCallActionTrigger();
				ElementCallActionTrigger2.AreaName = AREA_NAME;
				ElementCallActionTrigger2.ControllerName = "SupplierEvaluationQuestManagement";
				ElementCallActionTrigger2.ActionName = "ResultListOrderBy";
				ElementCallActionTrigger2.UseAjax = true;
				ElementCallActionTrigger2.Arguments = new MVCViewArgumentCollection(new[] 
				{
					new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "ReferenceCol"}},
					new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}},
					new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value =Model.PageNumber}},
					new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx}},
					new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx}},
					new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value =Model.CurrentPagingStyle}},
					new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value =Model.DisplayAdvancedParams}},
					new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam}},
					new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value =Model.SearchExecuted}},
					new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier}},
					new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference}},
					new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description}},
					new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom}},
					new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo}}
				});
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.OnClick.Add(ElementCallActionTrigger2);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol);
				// Third sortable header. Its ids and columnId use "EvaluationMoment", while its
				// caption, its sort key and its order enum members use "EvaluationLocation". Each
				// spelling has to stay where it is matched.
				MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEvaluationMomentCol";
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.Text = new StringValueWrapper("Evaluation Location");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.DisplayOrderBy = true;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.OrderByButton = new MVCViewButton(null);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.OrderByButton.Controller = this;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

				MVCViewElementCallActionTrigger ElementCallActionTrigger3 = new MVCViewElementCallActionTrigger();
				ElementCallActionTrigger3.AreaName = AREA_NAME;
				ElementCallActionTrigger3.ControllerName = "SupplierEvaluationQuestManagement";
				ElementCallActionTrigger3.ActionName = "ResultListOrderBy";
				ElementCallActionTrigger3.UseAjax = true;
				// This trigger sends columnId "EvaluationMomentCol"; its sort prefix, added
				// further down, is "EvaluationLocation".
				ElementCallActionTrigger3.Arguments = new MVCViewArgumentCollection(new[] 
				{
					new MVCViewArgument{Name = "columnId", Value = new MVCViewLiteralArgumentValue{Value = "EvaluationMomentCol"}},
					new MVCViewArgument{Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue{Value = Model.SearchCriteria.Value.AllWords2Search}},
					new MVCViewArgument{Name = "PageNumber", Value = new MVCViewLiteralArgumentValue{Value =Model.PageNumber}},
					new MVCViewArgument{Name = "StartIdx", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx}},
					new MVCViewArgument{Name = "EndIdx", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx}},
					new MVCViewArgument{Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue{Value =Model.CurrentPagingStyle}},
					new MVCViewArgument{Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue{Value =Model.DisplayAdvancedParams}},
					new MVCViewArgument{Name = "OrderParam", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam}},
					new MVCViewArgument{Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue{Value =Model.SearchExecuted}},
					new MVCViewArgument{Name = "UniqueIdentifier", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier}},
					new MVCViewArgument{Name = "Reference", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference}},
					new MVCViewArgument{Name = "Description", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description}},
					new MVCViewArgument{Name = "CreateDateFrom", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom}},
					new MVCViewArgument{Name = "CreateDateTo", Value = new MVCViewLiteralArgumentValue{Value =((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo}}
				});
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.OrderByButton.OnClick.Add(ElementCallActionTrigger3);
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.Width = new Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol);
				// Edit header: built without a resource key, with empty text, no ordering and 1%
				// width. It only heads the per-row edit link cells.
				MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol = new MVCViewGridHeaderColumn();
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.Text = new StringValueWrapper("");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.DisplayOrderBy = false;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol.Width = new Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol);
				// View header, set up like the edit header; it heads the per-row view link cells.
				MVCViewGridHeaderColumn tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol = new MVCViewGridHeaderColumn();
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol.Text = new StringValueWrapper("");
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol.DisplayOrderBy = false;
				tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol.Width = new Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol);
				// The sort value is the field name followed by whatever SwapSortOrder returns for
				// the current OrderParam. The next click therefore requests an order derived from
				// the current one, and the exact suffix depends on SwapSortOrder.
				ElementCallActionTrigger1.Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue{Value ="UniqueIdentifier" + SwapSortOrder<SupplierEvaluationQuestIndexedSearchOrderParamDataContract>(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value)}});
				// Sets the button class: "OrderByButtonASC" or "OrderByButtonDESC" only when the
				// current order is on this column, otherwise "OrderByButton". For example, with
				// OrderParam ReferenceDesc this switch falls to the default, so the
				// UniqueIdentifier button gets "OrderByButton".
				switch(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) {
					case SupplierEvaluationQuestIndexedSearchOrderParamDataContract.UniqueIdentifierAsc:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonASC";
						break;
					case SupplierEvaluationQuestIndexedSearchOrderParamDataContract.UniqueIdentifierDesc:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButtonDESC";
						break;
					default:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				// Same pattern for the Reference column, with prefix "Reference". With OrderParam
				// ReferenceDesc this switch picks the DESC case and the button gets
				// "OrderByButtonDESC".
				ElementCallActionTrigger2.Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue{Value ="Reference" + SwapSortOrder<SupplierEvaluationQuestIndexedSearchOrderParamDataContract>(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value)}});
				switch(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) {
					case SupplierEvaluationQuestIndexedSearchOrderParamDataContract.ReferenceAsc:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
						break;
					case SupplierEvaluationQuestIndexedSearchOrderParamDataContract.ReferenceDesc:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
						break;
					default:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				// Same pattern for the third column, keyed on the EvaluationLocation order values.
				// With OrderParam ReferenceDesc it falls to the default and gets "OrderByButton".
				ElementCallActionTrigger3.Arguments.Add(new MVCViewArgument{Name = "sort", Value = new MVCViewLiteralArgumentValue{Value ="EvaluationLocation" + SwapSortOrder<SupplierEvaluationQuestIndexedSearchOrderParamDataContract>(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value)}});
				switch(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value) {
					case SupplierEvaluationQuestIndexedSearchOrderParamDataContract.EvaluationLocationAsc:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.OrderByButton.CssClass = "OrderByButtonASC";
						break;
					case SupplierEvaluationQuestIndexedSearchOrderParamDataContract.EvaluationLocationDesc:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.OrderByButton.CssClass = "OrderByButtonDESC";
						break;
					default:
						tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				// This delegate does not run here. The rows creator calls it later, once for each
				// result item with that item's row index. It builds five cells in the same order
				// as the header columns added above.
				MVCViewGridRowCreator<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode> resultListRowCreator = new MVCViewGridRowCreator<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode>((int rowIdxResultList, SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item) =>
				{
					// The row is tied to the grid and to its index. The same index is passed on to
					// every cell initializer, so each cell's content can be tied to its row.
					MVCViewGridRow resultListRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
					resultListRow.Controller = this;
					// The row takes the grid's own visibility wrapper, so rows are hidden whenever
					// the grid is, that is, whenever CustomSearchMode is true.
					resultListRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

					// Each cell's HeaderId points at the Id of the matching header column above,
					// and its Width repeats that header's 20% or 1%.
					MVCViewGridColumn uniqueIdentifierColumn = new MVCViewGridColumn(resultListRow, null);
					uniqueIdentifierColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
					uniqueIdentifierColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
					uniqueIdentifierColumn.Width = new Unit("20%");
					resultListRow.Columns.Add(uniqueIdentifierColumn);
					// Cell content comes from a per-column initializer that receives the cell, the
					// result item and the row index; the span it returns is then added to the
					// cell.
					MVCViewSpan uniqueIdentifierSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(uniqueIdentifierColumn, item, rowIdxResultList);
					uniqueIdentifierColumn.Elements.Add(uniqueIdentifierSpan);

					MVCViewGridColumn referenceColumn = new MVCViewGridColumn(resultListRow, null);
					referenceColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
					referenceColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
					referenceColumn.Width = new Unit("20%");
					resultListRow.Columns.Add(referenceColumn);
					// The Reference cell is filled the same way, from its own initializer.
					MVCViewSpan referenceSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(referenceColumn, item, rowIdxResultList);
					referenceColumn.Elements.Add(referenceSpan);

					MVCViewGridColumn evaluationMomentColumn = new MVCViewGridColumn(resultListRow, null);
					evaluationMomentColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEvaluationMomentCol";
					evaluationMomentColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEvaluationMomentCol";
					evaluationMomentColumn.Width = new Unit("20%");
					resultListRow.Columns.Add(evaluationMomentColumn);
					// The third cell's content comes from the EvaluationLocation initializer,
					// although the cell's ids use EvaluationMoment.
					MVCViewSpan evaluationLocationSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocationElement(evaluationMomentColumn, item, rowIdxResultList);
					evaluationMomentColumn.Elements.Add(evaluationLocationSpan);

					MVCViewGridColumn editColumn = new MVCViewGridColumn(resultListRow, null);
					editColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
					editColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					editColumn.Width = new Unit("1%");
					resultListRow.Columns.Add(editColumn);
					// The edit and view cells hold links instead of spans, each returned by its
					// own initializer for this item and row.
					MVCViewLink editLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColumn, item, rowIdxResultList);
					editColumn.Elements.Add(editLink);

					MVCViewGridColumn viewColumn = new MVCViewGridColumn(resultListRow, null);
					viewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
					viewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
					viewColumn.Width = new Unit("1%");
					resultListRow.Columns.Add(viewColumn);
					MVCViewLink viewLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(viewColumn, item, rowIdxResultList);
					viewColumn.Elements.Add(viewLink);

					// The finished row, holding five cells in header order, goes back to the rows
					// creator.
					return resultListRow;
				});
                // The rows creator pairs the MatchingResult node with the delegate above. Rows are
                // made from that node's items when the grid asks for them, not during this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode, SupplierEvaluationQuestIndexedSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
   				// A node identifier is set only when MatchingResult is non-null and enabled. Its
   				// name is the grid's Id string, so the node and the grid element carry the same
   				// name.
   				if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId = identifier;
				}
            }
        }
    }
}
