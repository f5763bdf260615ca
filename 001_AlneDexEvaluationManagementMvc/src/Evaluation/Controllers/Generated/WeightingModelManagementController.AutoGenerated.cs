/*
 * Builds the result grid for the weighting model search screen and binds it to
 * Model.MatchingResult. The grid is created only on the first call. When a result value exists, it
 * gets two paginators and a control for switching paging style. It has two sortable header columns
 * and one edit column, and a row creator fills each row through three per-cell initializer
 * methods. The sort buttons call ResultListOrderBy with the current search criteria attached, and
 * the paginators post back to ResultListGoToPage. The parent cell field must already be assigned
 * before this runs, because ParentElement is read from it here.
 */
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.MVCTreeNodeModel;
using Fenlalio.CommonLibrary.Common.MVCBase.Helpers;
using Fenlalio.CommonLibrary.Common.MVCLib.BIMetadataWrappers.ViewElements;
using Fenlalio.CommonLibrary.Common.MVCLib.TreeModel;
using Fenlalio.CommonLibrary.Common.MVCLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.MVCLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.WebControlItems;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.CommonData;
using System.Web.UI.WebControls;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.BasePageFeatures;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.NodeValue;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.MVCJavaScriptExpression;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseMVCViewElements.Traits;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterBy;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Progress;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.Translator.Common;
using Fenlalio.BI.Common.WSDataContracts;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;



namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
	{

		/// <summary>
		/// Initializes ResultList_MVCViewGridElement
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// One wrapper instance is shared by HelpText and Title, so both read the same empty
			// text.
			StringValueWrapper emptyStringvalueWrapper = new StringValueWrapper("");

			// The null check makes repeated calls harmless: the grid, its paginators and its
			// columns are built once per controller instance and are never added twice.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// ValueNode and IsVisible are lambdas, so they read Model each time they are
				// evaluated rather than at build time. The grid is visible only while
				// CustomSearchMode is false.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
					ValueNode = () => (INode) Model.MatchingResult, 
					IsVisible = new DelegateValueWrapper<bool?>(() => ! Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = emptyStringvalueWrapper,
					Title = emptyStringvalueWrapper,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false
,
				};
		
				// Paginators exist only when the result node holds a value. Their child count and
				// has-more flag are taken now, so later changes to the result do not update them.
				if (Model.MatchingResult.Value != null)
				{
	
					// The numbered paginator posts back to ResultListGoToPage with every view
					// argument from GetAllMvcViewArguments.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(
							new MVCViewNumberedPaginatorGrid
								(
									Model.MatchingResult.Value.ChildNodesCount,
									Model.MatchingResult.Value.HasMoreChildNodes,
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
								{
									PostBackTrigger = new MVCViewElementPostBackTrigger()
									{
										AreaName = AREA_NAME,
										ActionName = "ResultListGoToPage",
										ControllerName = "WeightingModelManagement",
										Arguments = GetAllMvcViewArguments()									
									}
								});
	
					// The gradual-bind paginator uses the same counts and the same postback action
					// as the numbered one, so both paging styles go through one server action.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(
							new MVCViewGradualBindPaginatorGrid
								(
									Model.MatchingResult.Value.ChildNodesCount,
									Model.MatchingResult.Value.HasMoreChildNodes,
									_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
								{
									PostBackTrigger = new MVCViewElementPostBackTrigger()
									{
										AreaName = AREA_NAME,
										ActionName = "ResultListGoToPage",
										ControllerName = "WeightingModelManagement",
										Arguments = GetAllMvcViewArguments()									
									}
								});

					// Last() selects the paginator added last, here the gradual-bind one, as the
					// default. Changing the order of the two Add calls changes which style starts
					// active.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator =  
												_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Last();
	
					// The change-paging-style link field is filled by this call, and the next line
					// reads it. The two lines must stay in this order.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// Initialize column which has NodeBase type property Name
				MVCViewGridHeaderColumn col0 = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol" ){
	
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", 
					Text =  new StringValueWrapper("Name"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton (null){
						Controller = this,
						Text =  new StringValueWrapper("&nbsp;"),
						OnClick = { new MVCViewElementCallActionTrigger()  
													{
														// The trigger sends, via Ajax, literal copies of the
														// search criteria, page number, index range, paging
														// style and flags, so ResultListOrderBy can repeat
														// the same search sorted by this column. The values
														// are captured when the grid is built, not when the
														// button is clicked.
														AreaName = AREA_NAME,
														ControllerName = "WeightingModelManagement",
														ActionName ="ResultListOrderBy",
														UseAjax = true,
														Arguments = new MVCViewArgumentCollection(
															new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value="NameCol"}},
														new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.AllWords2Search}},
														new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value=Model.PageNumber}},
														new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.StartIdx}},
														new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.EndIdx}},
														new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value=Model.CurrentPagingStyle}},
														new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value=Model.DisplayAdvancedParams}},
														new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.OrderParam}},
														new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchExecuted}},
														new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.Name}},
														new MVCViewArgument() { Name = "IsMainModel", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.IsMainModel}}															
														)
													} },
					},
					Width = new Unit("30%"),				
				};
	
				// Header columns are added in the same order as the row columns created below.
				// Cells are also linked to headers through matching HeaderId values.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( col0 );
	
				
				// Initialize column which has NodeBase type property IsMainModel
				MVCViewGridHeaderColumn col1 = new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsMainModelCol" ){
	
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsMainModelCol", 
					Text =  new StringValueWrapper("IsMainModel"),
					DisplayOrderBy = true,
					OrderByButton = new MVCViewButton (null){
						Controller = this,
						Text =  new StringValueWrapper("&nbsp;"),
						OnClick = { new MVCViewElementCallActionTrigger()  
													{
														// This argument list matches the Name column's list
														// except for columnId, which is IsMainModelCol here.
														AreaName = AREA_NAME,
														ControllerName = "WeightingModelManagement",
														ActionName ="ResultListOrderBy",
														UseAjax = true,
														Arguments = new MVCViewArgumentCollection(
															new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value="IsMainModelCol"}},
														new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.AllWords2Search}},
														new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue(){Value=Model.PageNumber}},
														new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.StartIdx}},
														new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.EndIdx}},
														new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue(){Value=Model.CurrentPagingStyle}},
														new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue(){Value=Model.DisplayAdvancedParams}},
														new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.OrderParam}},
														new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchExecuted}},
														new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.Name}},
														new MVCViewArgument() { Name = "IsMainModel", Value = new MVCViewLiteralArgumentValue(){Value=Model.SearchCriteria.Value.IsMainModel}}															
														)
													} },
					},
					Width = new Unit("30%"),				
				};
	
				// The IsMainModel header sits second, matching rsCol1 in each row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( col1 );
	
				
				
				// The edit column has no text and no sort button, and its width is 1%. With the
				// two 30% columns it leaves the remaining width unassigned.
				MVCViewGridHeaderColumn col2 = new MVCViewGridHeaderColumn(null)
				{
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
					Text = new StringValueWrapper(""),
					DisplayOrderBy = false,
					Width = new Unit("1%"),					
				};
				
				// The edit header is added last, matching rsCol2 in each row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add( col2 );

	
				((MVCViewElementCallActionTrigger)col0.OrderByButton.OnClick[0]).Arguments.Add( new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value="Name"+ SwapSortOrder ( Model.SearchCriteria.Value.OrderParam.Value )} } );
	
				// Before this switch, a "sort" argument is appended to the button's first OnClick
				// trigger. It is "Name" followed by SwapSortOrder of the current order. The cast
				// works because that trigger is the MVCViewElementCallActionTrigger set above. The
				// CSS class is the opposite of the current Name order: for example,
				// NameVisualSeverityAsc gives OrderByButtonDESC. Any other order, including the
				// IsMainModel orders, gives the neutral OrderByButton.
				switch (Model.SearchCriteria.Value.OrderParam.Value)
				{
					case WeightingModelSearchOrderParamDataContract.NameVisualSeverityDesc:
						col0.OrderByButton.CssClass = "OrderByButtonASC"; 
						break;
					case WeightingModelSearchOrderParamDataContract.NameVisualSeverityAsc:
						col0.OrderByButton.CssClass = "OrderByButtonDESC"; 
						break;
					default:
						col0.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				
				((MVCViewElementCallActionTrigger)col1.OrderByButton.OnClick[0]).Arguments.Add( new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value="IsMainModel"+ SwapSortOrder ( Model.SearchCriteria.Value.OrderParam.Value )} } );
	
				// This works the same way for IsMainModel: IsMainModelDesc shows OrderByButtonASC
				// and IsMainModelAsc shows OrderByButtonDESC. When the grid is sorted by Name,
				// this button keeps the neutral class, so at most one column shows a direction.
				switch (Model.SearchCriteria.Value.OrderParam.Value)
				{
					case WeightingModelSearchOrderParamDataContract.IsMainModelDesc:
						col1.OrderByButton.CssClass = "OrderByButtonASC"; 
						break;
					case WeightingModelSearchOrderParamDataContract.IsMainModelAsc:
						col1.OrderByButton.CssClass = "OrderByButtonDESC"; 
						break;
					default:
						col1.OrderByButton.CssClass = "OrderByButton";
						break;
				}
				
	
				// The lambda receives a row index and one result item. It builds one row with
				// three columns, in the same order as the headers. Each cell's content comes from
				// an initializer method that is given the column, the item and the index.
				MVCViewGridRowCreator<WeightingModelSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<WeightingModelSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
				{
					// Each row reuses the grid's IsVisible wrapper, so rows are hidden and shown
					// together with the grid.
					MVCViewGridRow resultRow = new MVCViewGridRow( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
						{
							Controller = this,							
							IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible,
						};
	
					// Initialize column which has NodeBase type property Name
					MVCViewGridColumn rsCol0 = new MVCViewGridColumn( resultRow, null){
						
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
			
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
		
						Width = new Unit("30%"),
						
					
					};		
					// The column is added to the row before its span is built. The span
					// initializer therefore receives a column that is already attached to the row.
					resultRow.Columns.Add(rsCol0);
					// The name cell's span comes from its own initializer, so per-item display
					// logic is kept outside this method.
					MVCViewSpan rsCol0Span0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(rsCol0, item, rowIdxResultList);
					rsCol0.Elements.Add(rsCol0Span0);				
					
					// Initialize column which has NodeBase type property IsMainModel
					MVCViewGridColumn rsCol1 = new MVCViewGridColumn( resultRow, null){
						
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIsMainModelCol",
			
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsMainModelCol",
		
						Width = new Unit("30%"),
						
					
					};		
					resultRow.Columns.Add(rsCol1);
					// The IsMainModel cell gets its span the same way, for the same item and row
					// index.
					MVCViewSpan rsCol1Span0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsMainModelColMatchingResultIsMainModelElement(rsCol1, item, rowIdxResultList);
					rsCol1.Elements.Add(rsCol1Span0);				
					
					
					// This cell's Id and HeaderId pair it with the empty edit header column. It
					// holds only the edit link.
					MVCViewGridColumn rsCol2 = new MVCViewGridColumn(resultRow, null)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
						Width = new Unit("1%"),
						
					};
					resultRow.Columns.Add(rsCol2);
					// The edit link is built per item, so each row's link can point at its own
					// weighting model.
					MVCViewLink rsCol2Link0 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(rsCol2, item, rowIdxResultList);
					rsCol2.Elements.Add(rsCol2Link0);
					
					// The finished row goes back to the rows creator, which calls this lambda once
					// for each item it renders.
					return resultRow;
				});
				
				// The rows creator pairs the result collection node with the per-row lambda. Rows
				// are produced when the grid asks the creator for them, not at this point.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator =	new MVCViewGridCollectionValueNodeRowsCreator<WeightingModelSearchQueryResultSetModelValueNode, WeightingModelSearchQueryResultSetModel>
					(
						Model.MatchingResult , rowCreator
					);
	
				// The result node gets an identifier named with the grid's Id only when it is
				// enabled. A disabled result node keeps whatever NodeId it already had.
				if (! object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					MVCViewElementNodeIdentifier mni = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					mni.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId = mni;
				}						
			}
		}	
	}
}
