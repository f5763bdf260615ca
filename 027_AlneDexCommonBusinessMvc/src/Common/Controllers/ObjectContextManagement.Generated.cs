/*
 * Builds, once per controller instance, the result grid of the object-context search page and
 * stores it in a field for reuse. The grid reads its rows from Model.MatchingResult and is shown
 * only when the model is not in custom search mode. When a result set exists, two paginators
 * posting back to ResultListGoToPage are attached, the gradual-bind one active, and a
 * change-paging-style link. The Name and ObjectClassName headers get ordering buttons that call
 * ResultListOrderBy over Ajax with the current search state. A row-creator delegate builds six
 * columns per result item.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Attributes.DisplayOrder;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Workflow;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.ReferenceSelector;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.LocalizedText;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Workflow;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Views.Html;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SitemapNavigation;
using Fenlalio.Translator.Services.Contracts.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Searching;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Views.Html.HtmlTemplates;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
	namespace Generated
	{
		public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
		{
			/// <summary>
			/// Generated. Provides the initialization element container for the element: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
			{
				// The field doubles as a guard, so repeated calls reuse the grid built on the
				// first call and ignore later changes to the model.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
				{
					// One wrapper instance is shared by both HelpText and Title, so a later change
					// to its value affects both at once.
					StringValueWrapper descriptorTitleWrapper = new StringValueWrapper("");
					// The constructor string is the grid's full descriptor key, while Id below is
					// the element id without the module prefix.
					MVCViewGrid grid1 = new MVCViewGrid("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
					grid1.Controller = this;
					grid1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// A delegate rather than a value, so the grid reads whatever MatchingResult
					// holds at the moment it renders.
					grid1.ValueNode = () => { return Model.MatchingResult; };
					// Evaluated each time visibility is read: the grid shows only while
					// CustomSearchMode holds false. The double .Value means a null inner value
					// throws InvalidOperationException.
					grid1.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CustomSearchMode.Value.Value; });
					// The parent is the enclosing cell element held in a field, so that cell is
					// expected to be initialized before this method runs.
					grid1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
					grid1.HelpText = descriptorTitleWrapper;
					grid1.Title = descriptorTitleWrapper;
					grid1.TableCssClass = "FenlalioGrid";
					grid1.IsSelectable = false;
					// grid1.Controller was set to this just above, so the cast yields this same
					// instance; the grid is stored in the field here because every step below
					// reads it through the field.
					ObjectContextManagementControllerGenerated controller4 = (ObjectContextManagementControllerGenerated)grid1.Controller;
					controller4._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grid1;
					// With no result set there are no paginators, no active paginator and no
					// paging-style button; header columns and the row creator are still built.
					if (Model.MatchingResult.Value != null)
					{
						MVCViewNumberedPaginatorGrid paginatorElement;
						// Paging range comes from the result set's child count and its
						// more-results flag, read once here rather than per render.
						paginatorElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
						paginatorElement.PostBackTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
						// Both paginators post back to the same action, so the server cannot tell
						// from the route which paginator triggered the page change.
						paginatorElement.PostBackTrigger.AreaName = AREA_NAME;
						paginatorElement.PostBackTrigger.ActionName = "ResultListGoToPage";
						paginatorElement.PostBackTrigger.ControllerName = "ObjectContextManagement";
						// The view arguments are gathered at this point, so the postback carries
						// the search state as it stands during initialization.
						paginatorElement.PostBackTrigger.Arguments = GetAllMvcViewArguments();
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorElement);
						// The gradual-bind paginator gets the same count, flag and postback target
						// as the numbered one.
						MVCViewGradualBindPaginatorGrid paginatorElement1;
						paginatorElement1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
						paginatorElement1.PostBackTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
						paginatorElement1.PostBackTrigger.AreaName = AREA_NAME;
						paginatorElement1.PostBackTrigger.ActionName = "ResultListGoToPage";
						paginatorElement1.PostBackTrigger.ControllerName = "ObjectContextManagement";
						paginatorElement1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorElement1);
						// Only the gradual-bind paginator is made active, although both stay in
						// the Paginators collection.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginatorElement1;
						// Called before the field is read on the next line, so the link element it
						// sets up is available for assignment as the paging-style button.
						InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
					}
					MVCViewGridHeaderColumn headerElement;
					// The header descriptor keys use the ObjectContextManagementBulkAction prefix,
					// unlike the grid's ObjectContextManagement key.
					headerElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
					// Header Ids use the "_th" form; each row column refers to these through
					// HeaderId, so renaming one requires renaming the other.
					headerElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
					headerElement.Text = new StringValueWrapper("Type Name");
					// Only Name and ObjectClassName display an ordering button; the remaining four
					// headers set this to false and get no trigger.
					headerElement.DisplayOrderBy = true;
					headerElement.OrderByButton = new MVCViewButton();
					headerElement.OrderByButton.Controller = this;
					// The button text is a non-breaking space, so the button shows as an empty
					// clickable area styled by the CSS class set further down.
					headerElement.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					// The trigger is kept in a local because a "sort" argument is appended to it
					// later, once the current order is known.
					MVCViewElementCallActionTrigger trigger74=new MVCViewElementCallActionTrigger();
					trigger74.AreaName=AREA_NAME;
					trigger74.ControllerName="ObjectContextManagement";
					trigger74.ActionName="ResultListOrderBy";
					// Ordering runs through an Ajax call rather than a full postback.
					trigger74.UseAjax=true;
					// Every argument is a literal captured now: the column id plus the filters,
					// paging state, index range and flags, so the ordering request reproduces the
					// current search. The casts throw InvalidCastException if SearchCriteria.Value
					// is not of the cast type.
					trigger74.Arguments=new MVCViewArgumentCollection(new[] { new MVCViewArgument () { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = ("NameCol")}},new MVCViewArgument () { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = (((MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search)}},new MVCViewArgument () { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = ((Model.PageNumber))}},new MVCViewArgument () { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx))}},new MVCViewArgument () { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx))}},new MVCViewArgument () { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = ((Model.CurrentPagingStyle))}},new MVCViewArgument () { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = ((Model.DisplayAdvancedParams))}},new MVCViewArgument () { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam))}},new MVCViewArgument () { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = ((Model.SearchExecuted))}},new MVCViewArgument () { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name))}},new MVCViewArgument () { Name = "FieldName", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).FieldName))}},new MVCViewArgument () { Name = "ObjectClassName", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ObjectClassName))}} });
					headerElement.OrderByButton.OnClick.Add(trigger74);
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerElement);
					MVCViewGridHeaderColumn headerElement2;
					headerElement2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdObjectClassNameCol");
					headerElement2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectClassNameCol";
					headerElement2.Text = new StringValueWrapper("ObjectClassName");
					headerElement2.DisplayOrderBy = true;
					headerElement2.OrderByButton = new MVCViewButton();
					headerElement2.OrderByButton.Controller = this;
					headerElement2.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					// Same construction as the Name trigger, differing only in the columnId
					// literal and, later, the sort prefix.
					MVCViewElementCallActionTrigger trigger85=new MVCViewElementCallActionTrigger();
					trigger85.AreaName=AREA_NAME;
					trigger85.ControllerName="ObjectContextManagement";
					trigger85.ActionName="ResultListOrderBy";
					trigger85.UseAjax=true;
					trigger85.Arguments=new MVCViewArgumentCollection(new[] { new MVCViewArgument () { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = ("ObjectClassNameCol")}},new MVCViewArgument () { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = (((MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search)}},new MVCViewArgument () { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = ((Model.PageNumber))}},new MVCViewArgument () { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx))}},new MVCViewArgument () { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx))}},new MVCViewArgument () { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = ((Model.CurrentPagingStyle))}},new MVCViewArgument () { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = ((Model.DisplayAdvancedParams))}},new MVCViewArgument () { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam))}},new MVCViewArgument () { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = ((Model.SearchExecuted))}},new MVCViewArgument () { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name))}},new MVCViewArgument () { Name = "FieldName", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).FieldName))}},new MVCViewArgument () { Name = "ObjectClassName", Value = new MVCViewLiteralArgumentValue() { Value = ((((MetaObjectContextSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ObjectClassName))}} });
					headerElement2.OrderByButton.OnClick.Add(trigger85);
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerElement2);
					MVCViewGridHeaderColumn headerElement3;
					headerElement3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFieldNameCol");
					headerElement3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFieldNameCol";
					headerElement3.Text = new StringValueWrapper("FieldName");
					// FieldName is not sortable: no button or trigger is attached.
					headerElement3.DisplayOrderBy = false;
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerElement3);
					MVCViewGridHeaderColumn headerElement4;
					headerElement4 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol");
					headerElement4.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
					headerElement4.Text = new StringValueWrapper("Activation State");
					// Activation State is not sortable either.
					headerElement4.DisplayOrderBy = false;
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerElement4);
					MVCViewGridHeaderColumn headerElement5;
					// The two link columns have a null descriptor and empty header text; they only
					// hold per-row links.
					headerElement5 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
					headerElement5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					headerElement5.Text = new StringValueWrapper("");
					headerElement5.DisplayOrderBy = false;
					// A 1% width keeps the link column as narrow as its contents allow.
					headerElement5.Width = new System.Web.UI.WebControls.Unit("1%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerElement5);
					MVCViewGridHeaderColumn headerElement6;
					headerElement6 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
					headerElement6.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectContextDetailCol";
					headerElement6.Text = new StringValueWrapper("");
					headerElement6.DisplayOrderBy = false;
					headerElement6.Width = new System.Web.UI.WebControls.Unit("1%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerElement6);
					// The Name button's CSS class mirrors the current order: for NameASC it is
					// "OrderByButtonASC", for NameDESC "OrderByButtonDESC", and for any other
					// order, including ObjectClassName ordering, the neutral "OrderByButton".
					if (Model.SearchCriteria.Value.OrderParam.Value == (MetaObjectContextSearchOrderParamDataContract.NameASC))
					{
						headerElement.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(Model.SearchCriteria.Value.OrderParam.Value == (MetaObjectContextSearchOrderParamDataContract.NameDESC))
					{
						headerElement.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						headerElement.OrderByButton.CssClass = "OrderByButton";
					}
					// Appended after the initial collection, so "sort" is the last argument; its
					// value is "Name" followed by SwapSortOrder's result for the current order.
					trigger74.Arguments.Add(new MVCViewArgument () { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = ("Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))}});
					// Same three-way choice for the ObjectClassName button. With NameDESC, for
					// example, this button gets the neutral class while the Name button gets
					// "OrderByButtonDESC".
					if (Model.SearchCriteria.Value.OrderParam.Value == (MetaObjectContextSearchOrderParamDataContract.ObjectClassNameASC))
					{
						headerElement2.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(Model.SearchCriteria.Value.OrderParam.Value == (MetaObjectContextSearchOrderParamDataContract.ObjectClassNameDESC))
					{
						headerElement2.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						headerElement2.OrderByButton.CssClass = "OrderByButton";
					}
					// The prefix here is "ObjectClassName"; the suffix again comes from
					// SwapSortOrder applied to the current order.
					trigger85.Arguments.Add(new MVCViewArgument () { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = ("ObjectClassName" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value))}});
					// The delegate is not run here; the row creator assigned below invokes it,
					// passing each row index with its result item. It captures this and reads the
					// grid through the field.
					System.Func<int, MetaObjectContextSearchQueryResultSetModelValueNode, MVCViewGridRow> rowCreatorResultList=(int rowIdxResultList, MetaObjectContextSearchQueryResultSetModelValueNode item)=>{
						MVCViewGridRow rowResultList;
						// The row is tied to the grid and given the index, so the per-cell
						// initializers below also receive that same index.
						rowResultList = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,rowIdxResultList);
						rowResultList.Controller = this;
						// The row reuses the grid's visibility wrapper, so rows hide together with
						// the grid in custom search mode.
						rowResultList.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
						MVCViewGridColumn columnNameCol;
						columnNameCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
						// Column Ids use the "grdResultListtd_th" form, which differs from the
						// header Ids; the HeaderId on the next line is what links cell to header.
						columnNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
						columnNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
						// Columns are added in the same order as the header columns above; the
						// grid's column layout depends on both lists keeping that order.
						rowResultList.Columns.Add(columnNameCol);
						MVCViewSpan matchingResultNameElement;
						// Each cell's content comes from its own initializer, given the column,
						// the item and the row index, which keeps per-item display logic out of
						// this delegate.
						matchingResultNameElement=InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(columnNameCol,item,rowIdxResultList);
						columnNameCol.Elements.Add(matchingResultNameElement);
						MVCViewGridColumn columnObjectClassNameCol;
						columnObjectClassNameCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
						columnObjectClassNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thObjectClassNameCol";
						columnObjectClassNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectClassNameCol";
						rowResultList.Columns.Add(columnObjectClassNameCol);
						MVCViewSpan matchingResultObjectClassNameElement;
						matchingResultObjectClassNameElement=InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectClassNameColMatchingResultObjectClassNameElement(columnObjectClassNameCol,item,rowIdxResultList);
						columnObjectClassNameCol.Elements.Add(matchingResultObjectClassNameElement);
						MVCViewGridColumn columnFieldNameCol;
						columnFieldNameCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
						columnFieldNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thFieldNameCol";
						columnFieldNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFieldNameCol";
						rowResultList.Columns.Add(columnFieldNameCol);
						MVCViewSpan matchingResultFieldNameElement;
						// FieldName and ActivationState cells are filled like the sortable ones;
						// only their headers lack ordering.
						matchingResultFieldNameElement=InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFieldNameColMatchingResultFieldNameElement(columnFieldNameCol,item,rowIdxResultList);
						columnFieldNameCol.Elements.Add(matchingResultFieldNameElement);
						MVCViewGridColumn columnActivationStateCol;
						columnActivationStateCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
						columnActivationStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
						columnActivationStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
						rowResultList.Columns.Add(columnActivationStateCol);
						MVCViewSpan matchingResultActivationStateElement;
						matchingResultActivationStateElement=InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(columnActivationStateCol,item,rowIdxResultList);
						columnActivationStateCol.Elements.Add(matchingResultActivationStateElement);
						MVCViewGridColumn columnEditCol;
						columnEditCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
						columnEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
						columnEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
						// The cell width repeats the header's 1% so both stay narrow.
						columnEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
						rowResultList.Columns.Add(columnEditCol);
						MVCViewLink editColLinkElement;
						// The Edit column holds a link built per item rather than a text span.
						editColLinkElement=InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(columnEditCol,item,rowIdxResultList);
						columnEditCol.Elements.Add(editColLinkElement);
						MVCViewGridColumn columnObjectContextDetailCol;
						columnObjectContextDetailCol = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowResultList);
						columnObjectContextDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thObjectContextDetailCol";
						columnObjectContextDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thObjectContextDetailCol";
						columnObjectContextDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
						rowResultList.Columns.Add(columnObjectContextDetailCol);
						MVCViewLink objectContextDetailColLinkElement;
						// The detail column also holds a per-item link, built the same way as the
						// Edit link.
						objectContextDetailColLinkElement=InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListObjectContextDetailColObjectContextDetailColLinkElement(columnObjectContextDetailCol,item,rowIdxResultList);
						columnObjectContextDetailCol.Elements.Add(objectContextDetailColLinkElement);
						// The finished row holds exactly six columns, one per header column.
						return rowResultList;
					};
					// The row creator receives the MatchingResult node itself and the delegate;
					// rows are produced from that node's items whenever the creator runs.
					grid1.RowCreator=new MVCViewGridCollectionValueNodeRowsCreator<MetaObjectContextSearchQueryResultSetModelValueNode,MetaObjectContextSearchQueryResultSetModel>(Model.MatchingResult,rowCreatorResultList);
					// The node is tagged only when it exists and is enabled; a disabled node keeps
					// whatever NodeId it already had.
					if(!object.ReferenceEquals(Model.MatchingResult,null) && (Model.MatchingResult).IsEnabled)
					{
						MVCViewElementNodeIdentifier findtoken;
						// The identifier wraps the result node and carries the grid's Id as its
						// name, linking the model node to this view element.
						findtoken=new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
						findtoken.Name="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
						Model.MatchingResult.NodeId=findtoken;
					}
				}
			}
		}
	}
}
