/*
 * Builds the result-list grid of the evaluation matrix search screen once, binds it to
 * Model.MatchingResult, and hides it while custom search mode is on. When a result set exists, two
 * paginators that post back to ResultListGoToPage are attached, with the gradual-bind one active
 * and a link for switching paging style. The grid gets a sortable Name header and an unsortable
 * edit header. The Name header's order button makes an Ajax ResultListOrderBy call that carries
 * the current search state. A row creator builds a name span and an edit link for each result
 * item, and the result node is then tagged with an identifier named after the grid.
 */
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// Declared null here and assigned once further down, where the per-item row delegate
			// is built.
			MVCViewGridRowCreator<EvaluationMatrixSearchQueryResultSetModelValueNode> rowCreator=null;
			// Runs the whole build only while the field is null, so later calls keep the existing
			// grid with its paginators, headers and the argument values captured on the first
			// call.
			if((object)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// A single empty wrapper instance serves as both help text and title.
				StringValueWrapper wrapper=new StringValueWrapper("");
				{
					MVCViewGrid mVCViewGrid=new MVCViewGrid("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
					mVCViewGrid.Controller = this;
					((MVCViewElement)mVCViewGrid).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					((MVCViewElement)mVCViewGrid).ValueNode = () => Model.MatchingResult;
					((MVCViewElement)mVCViewGrid).IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
					((MVCViewElement)mVCViewGrid).ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
					((MVCViewElement)mVCViewGrid).HelpText = wrapper;
					((MVCViewElement)mVCViewGrid).Title = wrapper;
					mVCViewGrid.TableCssClass = "FenlalioGrid";
					mVCViewGrid.IsSelectable = false;
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mVCViewGrid;
				}
				// Paginators are created only when a result set is present. Its child count and
				// more-children flag are read once, at this point.
				if(Model.MatchingResult.Value!=null)
				{
					MVCViewNumberedPaginatorGrid paginator=new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					paginator.PostBackTrigger=new MVCViewElementPostBackTrigger();
					paginator.PostBackTrigger.AreaName=AREA_NAME;
					paginator.PostBackTrigger.ActionName="ResultListGoToPage";
					paginator.PostBackTrigger.ControllerName="EvaluationMatrixManagement";
					// Each trigger gets its own call to GetAllMvcViewArguments rather than sharing
					// one collection.
					paginator.PostBackTrigger.Arguments=GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
					MVCViewGradualBindPaginatorGrid paginator2=new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					paginator2.PostBackTrigger=new MVCViewElementPostBackTrigger();
					paginator2.PostBackTrigger.AreaName=AREA_NAME;
					paginator2.PostBackTrigger.ActionName="ResultListGoToPage";
					paginator2.PostBackTrigger.ControllerName="EvaluationMatrixManagement";
					paginator2.PostBackTrigger.Arguments=GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator2);
					// Both paginators are registered, but gradual binding is the one used
					// initially.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator=paginator2;
					// Called first because the next line reads the link field that this
					// initializer sets up.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn=new MVCViewGridHeaderColumn("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				((MVCViewElement)mVCViewGridHeaderColumn).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				mVCViewGridHeaderColumn.Text = new StringValueWrapper("Name");
				mVCViewGridHeaderColumn.DisplayOrderBy = true;
				// The button has no resource key and its text is a non-breaking space, so it shows
				// no text, only whatever its sort CSS class renders.
				mVCViewGridHeaderColumn.OrderByButton = new MVCViewButton((string)null);
				mVCViewGridHeaderColumn.OrderByButton.Controller = this;
				mVCViewGridHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger trigger=new MVCViewElementCallActionTrigger();
				trigger.AreaName=AREA_NAME;
				trigger.ControllerName="EvaluationMatrixManagement";
				trigger.ActionName="ResultListOrderBy";
				trigger.UseAjax=true;
				// The ten entries give the column being sorted plus nine pieces of search state,
				// so the Ajax action can repeat the search. Values are copied from the model when
				// the grid is built, not when the button is clicked.
				trigger.Arguments=new MVCViewArgumentCollection(new MVCViewArgument[10]
				{
					new MVCViewArgument{
						Name="columnId",
						Value=new MVCViewLiteralArgumentValue{
							Value="NameCol"
						}
					},
					new MVCViewArgument{
						Name="AllWords2Search",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.SearchCriteria.Value.AllWords2Search
						}
					},
					new MVCViewArgument{
						Name="PageNumber",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.PageNumber
						}
					},
					new MVCViewArgument{
						Name="StartIdx",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.SearchCriteria.Value.StartIdx
						}
					},
					new MVCViewArgument{
						Name="EndIdx",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.SearchCriteria.Value.EndIdx
						}
					},
					new MVCViewArgument{
						Name="CurrentPagingStyle",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.CurrentPagingStyle
						}
					},
					new MVCViewArgument{
						Name="DisplayAdvancedParams",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.DisplayAdvancedParams
						}
					},
					new MVCViewArgument{
						Name="OrderParam",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.SearchCriteria.Value.OrderParam
						}
					},
					new MVCViewArgument{
						Name="SearchExecuted",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.SearchExecuted
						}
					},
					new MVCViewArgument{
						Name="Name",
						Value=new MVCViewLiteralArgumentValue{
							Value=Model.SearchCriteria.Value.Name
						}
					}
				});
				// The trigger is attached before its "sort" argument is added below. It is the
				// same collection object, so that argument still goes with the click.
				mVCViewGridHeaderColumn.OrderByButton.OnClick.Add(trigger);
				((MVCViewElement)mVCViewGridHeaderColumn).Width = new Unit("30%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn);
				// A header for the edit-link column: no resource key, no text, no sort button, 1%
				// wide.
				MVCViewGridHeaderColumn mVCViewGridHeaderColumn2=new MVCViewGridHeaderColumn((string)null);
				((MVCViewElement)mVCViewGridHeaderColumn2).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				mVCViewGridHeaderColumn2.Text = new StringValueWrapper("");
				mVCViewGridHeaderColumn2.DisplayOrderBy = false;
				((MVCViewElement)mVCViewGridHeaderColumn2).Width = new Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mVCViewGridHeaderColumn2);
				// The sort value is "Name" followed by whatever SwapSortOrder returns for the
				// current OrderParam, so a click requests the sort order computed from the present
				// state.
				trigger.Arguments.Add(new MVCViewArgument{
					Name="sort",
					Value=new MVCViewLiteralArgumentValue{
						Value="Name" + SwapSortOrder<EvaluationMatrixSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)
					}
				});
				// Picks the sort icon. NameAsc gives OrderByButtonASC and NameDesc gives
				// OrderByButtonDESC. Any other order, meaning the list is not sorted by name,
				// gives the neutral class.
				if(Model.SearchCriteria.Value.OrderParam.Value == EvaluationMatrixSearchOrderParamDataContract.NameAsc)
				{
					((MVCViewElement)mVCViewGridHeaderColumn.OrderByButton).CssClass = "OrderByButtonASC";
				}
				else if(Model.SearchCriteria.Value.OrderParam.Value == EvaluationMatrixSearchOrderParamDataContract.NameDesc)
				{
					((MVCViewElement)mVCViewGridHeaderColumn.OrderByButton).CssClass = "OrderByButtonDESC";
				}
				else
				{
					((MVCViewElement)mVCViewGridHeaderColumn.OrderByButton).CssClass = "OrderByButton";
				}
				if(rowCreator == null)
				{
					// Invoked with a row index and an item. Each row gets the grid's own
					// visibility wrapper, so rows hide together with the grid.
					rowCreator=new MVCViewGridRowCreator<EvaluationMatrixSearchQueryResultSetModelValueNode>(delegate(int rowIdxResultList, EvaluationMatrixSearchQueryResultSetModelValueNode item)
					{
						MVCViewGridRow mVCViewGridRow2=new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
						{
							Controller=this,
							IsVisible=((MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList).IsVisible
						};
						// The column Id and width here line up with the Name header's Id and its
						// 30% width.
						MVCViewGridColumn mVCViewGridColumn=new MVCViewGridColumn(mVCViewGridRow2);
						((MVCViewElement)mVCViewGridColumn).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
						mVCViewGridColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
						((MVCViewElement)mVCViewGridColumn).Width = new Unit("30%");
						mVCViewGridRow2.Columns.Add(mVCViewGridColumn);
						// A separate initializer builds the name span from the column, the item
						// and the row index.
						MVCViewSpan element=InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(mVCViewGridColumn, item, rowIdxResultList);
						mVCViewGridColumn.Elements.Add(element);
						// The second cell pairs with the edit header through HeaderId and uses the
						// same 1% width.
						MVCViewGridColumn mVCViewGridColumn2=new MVCViewGridColumn(mVCViewGridRow2);
						((MVCViewElement)mVCViewGridColumn2).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
						mVCViewGridColumn2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
						((MVCViewElement)mVCViewGridColumn2).Width = new Unit("1%");
						mVCViewGridRow2.Columns.Add(mVCViewGridColumn2);
						// The edit link is built the same way, from the column, the item and the
						// row index.
						MVCViewLink element2=InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(mVCViewGridColumn2, item, rowIdxResultList);
						mVCViewGridColumn2.Elements.Add(element2);
						return mVCViewGridRow2;
					});
				}
				// Combines the result node with the per-item delegate, producing one grid row for
				// each item in Model.MatchingResult.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator=new MVCViewGridCollectionValueNodeRowsCreator<EvaluationMatrixSearchQueryResultSetModelValueNode, EvaluationMatrixSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
				// The node identifier is assigned only when the result node exists and is enabled.
				if(!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier=new MVCViewElementNodeIdentifier(Model.MatchingResult);
					// The identifier name equals the grid's Id, which ties the result node to this
					// grid.
					mVCViewElementNodeIdentifier.Name="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId=mVCViewElementNodeIdentifier;
				}
			}
		}
	}
}
