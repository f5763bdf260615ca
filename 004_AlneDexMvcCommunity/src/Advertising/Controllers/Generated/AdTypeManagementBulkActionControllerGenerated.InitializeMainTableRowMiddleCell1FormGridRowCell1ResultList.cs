/*
 * Builds the result-list grid of the ad type bulk action page once and caches it in a controller
 * field; later calls reuse it. The grid reads its rows from Model.MatchingResult. When a result
 * value exists, the grid gets a numbered paginator and a gradual-bind paginator, both posting to
 * ResultListGoToPage, plus a link that switches paging style. It then gets six header columns, and
 * the Name and Format headers carry Ajax ordering buttons whose arguments hold the current search
 * state and a sort key. A row-creator lambda builds each row from a result item, mostly through
 * per-column helper methods, and the result node is finally tagged with the grid's identifier.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
	{
		/// <summary>
		/// Reads Model.SearchCriteria.Value, Model.MatchingResult and the parent cell field without
		/// checking them first, so the model and the parent element must be ready before this runs.
		/// Every value copied into the ordering arguments is taken at build time.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The null check makes the build happen once per controller instance. A second call
			// changes nothing, so model changes made after the first call do not reach headers,
			// arguments or paginators unless the field is cleared.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{

				// One wrapper instance is shared by HelpText and Title, so both show the same
				// empty text.
				StringValueWrapper emptyString = new StringValueWrapper("");


				// ValueNode is a lambda, so the grid reads Model.MatchingResult whenever it
				// evaluates it, not once here. The parent cell field is read at this point, so it
				// must already be initialized or the grid has no parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = 
					new MVCViewGrid("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
					{
						Controller = this,
						ValueNode = () => Model.MatchingResult,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
						HelpText=emptyString,
						Title=emptyString,
						TableCssClass="FenlalioGrid",
						IsSelectable=true,
						IsMultiSelection=true
					};


				{
					// With no result value, neither paginator is created and no paging-style
					// button is set, so an empty search shows an unpaged grid.
					if (Model.MatchingResult.Value != null)
					{
						// Both paginators get the same child count, the same has-more flag and the
						// same postback target, so switching style does not change which action
						// serves the page. GetAllMvcViewArguments is called separately for each
						// trigger.
						var grdResultListPaginator1 =
							new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
							{
								PostBackTrigger = new MVCViewElementPostBackTrigger()
								{
									AreaName = AREA_NAME,
									ActionName = "ResultListGoToPage",
									ControllerName = @"AdTypeManagementBulkAction",
									Arguments = GetAllMvcViewArguments()
								},
							};
						// Both paginators are added before one is made active, so the style link
						// can switch between them.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListPaginator1);

						var grdResultListPaginator2 =
							new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
							{
								PostBackTrigger = new MVCViewElementPostBackTrigger()
								{
									AreaName = AREA_NAME,
									ActionName = "ResultListGoToPage",
									ControllerName = @"AdTypeManagementBulkAction",
									Arguments = GetAllMvcViewArguments()
								},
							};
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(grdResultListPaginator2);

						// The gradual-bind paginator is always the active one after this build.
						// Model.CurrentPagingStyle is not consulted here.
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = grdResultListPaginator2;

						// The link field is read on the next line, so it must be initialized first
						// or the grid would get a null button.
						InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
						_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
					}
				}


				// The selection header has an empty caption, no ordering and 5% width. Its Id is
				// the HeaderId that each row's check cell points back to.
				var grdResultListCollectionHeaderColumnCheck =
					new MVCViewGridHeaderColumn("checkHeaderColumn")
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
						Text = new StringValueWrapper(string.Empty),
						DisplayOrderBy = false,
						Width = new Unit("5%")
					};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListCollectionHeaderColumnCheck);

				// Clicking the ordering button calls ResultListOrderBy through Ajax. The arguments
				// rebuild the whole search state from literal model values, so the server can
				// rerun the search in the new order without other request state.
				var grdResultListCollectionHeaderColumnName =
					new MVCViewGridHeaderColumn("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
						Text = new StringValueWrapper(@"Type Name"),
						DisplayOrderBy = true,
						OrderByButton = new MVCViewButton()
						{
							Controller = this,
							Text = new StringValueWrapper("&nbsp;"),
							OnClick =
							{
								new MVCViewElementCallActionTrigger()
								{
									// Besides columnId and the search fields, the argument list
									// ends with a selection value tied to the grid's Id through
									// GetId with multi-selection on, so the grid's selection is
									// sent along with the re-sort request.
									AreaName = AREA_NAME,
									ControllerName = "AdTypeManagementBulkAction",
									ActionName = "ResultListOrderBy",
									UseAjax = true,
									Arguments =
									{
										new MVCViewArgument
										{
											// columnId tells ResultListOrderBy which header was
											// clicked; the Format header sends "FormatCol" in the
											// same slot.
											Name = "columnId",
											Value = new MVCViewLiteralArgumentValue {Value="NameCol"}
										},
										new MVCViewArgument
										{
											Name = "AllWords2Search",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.AllWords2Search}
										},
										new MVCViewArgument
										{
											Name = "PageNumber",
											Value = new MVCViewLiteralArgumentValue {Value=Model.PageNumber}
										},
										new MVCViewArgument
										{
											Name = "StartIdx",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.StartIdx}
										},
										new MVCViewArgument
										{
											Name = "EndIdx",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.EndIdx}
										},
										new MVCViewArgument
										{
											Name = "CurrentPagingStyle",
											Value = new MVCViewLiteralArgumentValue {Value=Model.CurrentPagingStyle}
										},
										new MVCViewArgument
										{
											Name = "DisplayAdvancedParams",
											Value = new MVCViewLiteralArgumentValue {Value=Model.DisplayAdvancedParams}
										},
										new MVCViewArgument
										{
											Name = "OrderParam",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.OrderParam}
										},
										new MVCViewArgument
										{
											Name = "SearchExecuted",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchExecuted}
										},
										new MVCViewArgument
										{
											Name = "Name",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.Name}
										},
										new MVCViewArgument
										{
											Name = "Format",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.Format}
										},
										new MVCViewArgument
										{
											Name = "DisplayTextOnly",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.DisplayTextOnly}
										},
										new MVCViewArgument
										{
											Name = "Perspective",
											Value = new MVCViewLiteralArgumentValue {Value=Model.CurrentPerspective}
										},
										new MVCViewArgument
										{
											Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
											Value = new MVCViewSelectionArgumentValue
											{
												GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
												MultiSelection = true
											}
										}
									}
								}
							}
						}
					};
				// The header order set here (check, Name, Format, DisplayTextOnly, Activation
				// State, detail) matches the order in which each row adds its cells below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListCollectionHeaderColumnName);

				// Mirrors the Name header and differs only in resource key, Id, caption and the
				// columnId literal.
				var grdResultListCollectionHeaderColumnFormat =
					new MVCViewGridHeaderColumn("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFormatCol")
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFormatCol",
						Text = new StringValueWrapper(@"Format"),
						DisplayOrderBy = true,
						OrderByButton = new MVCViewButton()
						{
							Controller = this,
							Text = new StringValueWrapper("&nbsp;"),
							OnClick =
							{
								new MVCViewElementCallActionTrigger()
								{
									AreaName = AREA_NAME,
									ControllerName = "AdTypeManagementBulkAction",
									ActionName = "ResultListOrderBy",
									UseAjax = true,
									Arguments =
									{
										new MVCViewArgument
										{
											Name = "columnId",
											Value = new MVCViewLiteralArgumentValue {Value="FormatCol"}
										},
										new MVCViewArgument
										{
											Name = "AllWords2Search",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.AllWords2Search}
										},
										new MVCViewArgument
										{
											Name = "PageNumber",
											Value = new MVCViewLiteralArgumentValue {Value=Model.PageNumber}
										},
										new MVCViewArgument
										{
											Name = "StartIdx",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.StartIdx}
										},
										new MVCViewArgument
										{
											Name = "EndIdx",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.EndIdx}
										},
										new MVCViewArgument
										{
											Name = "CurrentPagingStyle",
											Value = new MVCViewLiteralArgumentValue {Value=Model.CurrentPagingStyle}
										},
										new MVCViewArgument
										{
											Name = "DisplayAdvancedParams",
											Value = new MVCViewLiteralArgumentValue {Value=Model.DisplayAdvancedParams}
										},
										new MVCViewArgument
										{
											Name = "OrderParam",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.OrderParam}
										},
										new MVCViewArgument
										{
											Name = "SearchExecuted",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchExecuted}
										},
										new MVCViewArgument
										{
											Name = "Name",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.Name}
										},
										new MVCViewArgument
										{
											Name = "Format",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.Format}
										},
										new MVCViewArgument
										{
											Name = "DisplayTextOnly",
											Value = new MVCViewLiteralArgumentValue {Value=Model.SearchCriteria.Value.DisplayTextOnly}
										},
										new MVCViewArgument
										{
											Name = "Perspective",
											Value = new MVCViewLiteralArgumentValue {Value=Model.CurrentPerspective}
										},
										new MVCViewArgument
										{
											Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
											Value = new MVCViewSelectionArgumentValue
											{
												GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
												MultiSelection = true
											}
										}
									}
								}
							}
						}
					};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListCollectionHeaderColumnFormat);

				// Not sortable and has no OrderByButton, so the sort and CSS steps further down
				// leave this header untouched.
				var grdResultListCollectionHeaderColumnDisplayTextOnly =
					new MVCViewGridHeaderColumn("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayTextOnlyCol")
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayTextOnlyCol",
						Text = new StringValueWrapper(@"DisplayTextOnly"),
						DisplayOrderBy = false
					};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListCollectionHeaderColumnDisplayTextOnly);

				// Like DisplayTextOnly, this header has no ordering button.
				var grdResultListCollectionHeaderColumnActivationState =
					new MVCViewGridHeaderColumn("Community.Advertising.AdTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol")
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol",
						Text = new StringValueWrapper(@"Activation State"),
						DisplayOrderBy = false
					};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListCollectionHeaderColumnActivationState);

				// A null resource key, empty caption and 1% width keep this header minimal; its
				// width matches the detail cell added to each row.
				var grdResultListCollectionHeaderColumnAdTypeDetail =
					new MVCViewGridHeaderColumn(null)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAdTypeDetailCol",
						Text = new StringValueWrapper(@""),
						DisplayOrderBy = false,
						Width = new Unit("1%")
					};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListCollectionHeaderColumnAdTypeDetail);

				// The sort argument is appended after construction to the first call-action
				// trigger of the button. Exactly one such trigger was added above, so First()
				// finds it. The value is "TypeName" followed by whatever SwapSortOrder returns for
				// the current order parameter.
				grdResultListCollectionHeaderColumnName.OrderByButton.OnClick.OfType<MVCViewElementCallActionTrigger>().First().Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "TypeName" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

				// The CSS class shows the current direction only on the column being sorted.
				// TypeNameAsc gives OrderByButtonASC, TypeNameDesc gives OrderByButtonDESC, and
				// any other order, for example FormatAsc, leaves the plain OrderByButton class.
				if (Model.SearchCriteria.Value.OrderParam.Value == AdTypeSearchOrderParamDataContract.TypeNameAsc)
				{
					grdResultListCollectionHeaderColumnName.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == AdTypeSearchOrderParamDataContract.TypeNameDesc)
				{
					grdResultListCollectionHeaderColumnName.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					grdResultListCollectionHeaderColumnName.OrderByButton.CssClass = "OrderByButton";
				}

				// Same pattern as the Name column, with the prefix "Format", so the two headers
				// send different sort keys from the same current order.
				grdResultListCollectionHeaderColumnFormat.OrderByButton.OnClick.OfType<MVCViewElementCallActionTrigger>().First().Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue { Value = "Format" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });

				// Only FormatAsc and FormatDesc mark this button; a TypeName order leaves it
				// plain.
				if (Model.SearchCriteria.Value.OrderParam.Value == AdTypeSearchOrderParamDataContract.FormatAsc)
				{
					grdResultListCollectionHeaderColumnFormat.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == AdTypeSearchOrderParamDataContract.FormatDesc)
				{
					grdResultListCollectionHeaderColumnFormat.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					grdResultListCollectionHeaderColumnFormat.OrderByButton.CssClass = "OrderByButton";
				}


				// Declared before it is assigned. The creator is typed to the value node of a
				// single result item.
				MVCViewGridRowCreator<AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode> grdResultListRowsCreator = null;
				// Called once for each result item with that item's row index. The index keeps
				// element Ids unique per row, for example row 3 gets a checkbox Id ending in
				// "_chkCheck_3".
				grdResultListRowsCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode>((int rowIdxResultList, AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode item) =>
				{
					// The row copies the grid's IsVisible when it is created, so a hidden grid
					// yields hidden rows.
					var grdResultGridRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
					{
						Controller = this,
						IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
					};
					{

						// HeaderId links this cell to the selection header declared earlier;
						// GridSelectionCell is the only CSS class set on a data cell.
						var grdResultGridColumnCheck =
							new MVCViewGridColumn(grdResultGridRow)
							{
								Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
								HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
								CssClass = "GridSelectionCell"

							};
						grdResultGridRow.Columns.Add(grdResultGridColumnCheck);

						// The Id is unique per row but the Name is the same on every row, so the
						// posted form sends all checked boxes under one name. A box starts checked
						// only when AdTypesSelected has a value and one of its entries equals the
						// item's Id, which restores the selection after a postback.
						var valueSpanCheck =
							new MVCViewCheckBox()
							{
								Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList),
								IsVisible = BooleanValueWrapper.TRUE,
								Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
								IsChecked = Model.AdTypesSelected.HasValue && Model.AdTypesSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
								Controller = this
							};
						grdResultGridColumnCheck.Elements.Add(valueSpanCheck);

						// The hidden field posts the row's Id under a Name shared by all rows, so
						// the server receives one Id for each rendered row whether it is checked
						// or not.
						var valueSpanCheckValue =
							new MVCViewHidden()
							{
								Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList),
								Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
								Value = item.Value.Id,
								Controller = this
							};
						grdResultGridColumnCheck.Elements.Add(valueSpanCheckValue);


						// HeaderId matches the Name header's Id, which ties this cell to that
						// column.
						var grdResultGridColumnNameCol =
							new MVCViewGridColumn(grdResultGridRow)
							{
								Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
								HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol"
							};
						grdResultGridRow.Columns.Add(grdResultGridColumnNameCol);
						{
							// The cell content comes from a helper that receives the column, the
							// item and the row index; the element it returns is added as the
							// cell's only element.
							var valueSpanNameCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(grdResultGridColumnNameCol, item, rowIdxResultList);
							grdResultGridColumnNameCol.Elements.Add(valueSpanNameCol);
						}

						var grdResultGridColumnFormatCol =
							new MVCViewGridColumn(grdResultGridRow)
							{
								Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thFormatCol",
								HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFormatCol"
							};
						grdResultGridRow.Columns.Add(grdResultGridColumnFormatCol);
						{
							// Same delegation as the name cell, for the format value.
							var valueSpanFormatCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFormatColMatchingResultFormatElement(grdResultGridColumnFormatCol, item, rowIdxResultList);
							grdResultGridColumnFormatCol.Elements.Add(valueSpanFormatCol);
						}

						var grdResultGridColumnDisplayTextOnlyCol =
							new MVCViewGridColumn(grdResultGridRow)
							{
								Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayTextOnlyCol",
								HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayTextOnlyCol"
							};
						grdResultGridRow.Columns.Add(grdResultGridColumnDisplayTextOnlyCol);
						{
							// Same delegation, for the DisplayTextOnly value.
							var valueSpanDisplayTextOnlyCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayTextOnlyColMatchingResultDisplayTextOnlyElement(grdResultGridColumnDisplayTextOnlyCol, item, rowIdxResultList);
							grdResultGridColumnDisplayTextOnlyCol.Elements.Add(valueSpanDisplayTextOnlyCol);
						}

						var grdResultGridColumnActivationStateCol =
							new MVCViewGridColumn(grdResultGridRow)
							{
								Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol",
								HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol"
							};
						grdResultGridRow.Columns.Add(grdResultGridColumnActivationStateCol);
						{
							// Same delegation, for the activation state value.
							var valueSpanActivationStateCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(grdResultGridColumnActivationStateCol, item, rowIdxResultList);
							grdResultGridColumnActivationStateCol.Elements.Add(valueSpanActivationStateCol);
						}

						// The 1% width matches the detail header so the link column stays narrow.
						var grdResultGridColumnAdTypeDetailCol =
							new MVCViewGridColumn(grdResultGridRow)
							{
								Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAdTypeDetailCol",
								HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAdTypeDetailCol",
								Width = new Unit("1%")
							};
						grdResultGridRow.Columns.Add(grdResultGridColumnAdTypeDetailCol);
						{
							// The helper builds the detail link for this item; it gets the same
							// column, item and row index as the other cell helpers.
							var valueSpanAdTypeDetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdTypeDetailColAdTypeDetailColLinkElement(grdResultGridColumnAdTypeDetailCol, item, rowIdxResultList);
							grdResultGridColumnAdTypeDetailCol.Elements.Add(valueSpanAdTypeDetailCol);
						}
					}
					// The finished row holds five data cells plus the check cell, in header order.
					return grdResultGridRow;
				});

				// The same creator reference under another name; no copy is made.
				var grdResultListRowsCreators = grdResultListRowsCreator;

				// Binds the item creator to the MatchingResult collection node, so the grid gets
				// one row for each child of that node when it renders.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryResultSetModel>(Model.MatchingResult, grdResultListRowsCreators);

				// A null or disabled result node gets no identifier from here.
				if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					// The identifier is named with the grid's own Id, which links the result node
					// to the grid element that shows it.
					var grdResultListIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					grdResultListIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId = grdResultListIdentifier;
				}
			}
		}
	}
}
