/*
 * Builds, once per controller instance, the multi-select result grid that lists matching ad
 * instances and binds it to Model.MatchingResult. The grid gets two paginators when a result value
 * exists, eight header columns, and an Ajax ordering trigger on the name column that posts the
 * current search state back. A row-creator callback builds one row per result item: a selection
 * checkbox paired with a hidden id field, then six cells whose contents come from the per-column
 * Initialize...Element helpers. The grid is kept in a field shared across the partial class, and
 * the null check makes repeated calls reuse the grid built first.
 */
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
{		
	public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
    {
      // Lazy guard: the grid and everything hung on it (paginators, columns, row creator, node
      // identifier) are built only on the first call, so later changes to the model do not rebuild
      // headers or triggers unless the field is cleared.
      if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
      {
        // One wrapper instance is shared by HelpText and Title below, so changing its value later
        // changes both.
        StringValueWrapper helpTextOfMainTableRowMiddleCell1FormGridRowCell1ResultList = new StringValueWrapper("");
        // ValueNode is a lambda, so the grid reads Model.MatchingResult when it asks for it rather
        // than at construction time; IsSelectable with IsMultiSelection lets several rows be
        // checked at once.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
        {
          Controller = this,
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
          ValueNode = () => Model.MatchingResult, 
          ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, 
          HelpText = helpTextOfMainTableRowMiddleCell1FormGridRowCell1ResultList, 
          Title = helpTextOfMainTableRowMiddleCell1FormGridRowCell1ResultList,
          TableCssClass = "FenlalioGrid",
          IsSelectable = true,
          IsMultiSelection = true
        };
        
        // Paginators need the result's child count and more-rows flag, so they are attached only
        // when a result value exists; with a null value the grid renders without paging controls
        // and without the paging-style button.
        if (Model.MatchingResult.Value != null)
        {
          // Numbered paginator built from ChildNodesCount and HasMoreChildNodes; its page clicks
          // post back to ResultListGoToPage with every view argument from GetAllMvcViewArguments.
          MVCViewNumberedPaginatorGrid mainTableRowMiddleCell1FormGridRowCell1ResultListNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
          {
            PostBackTrigger = new MVCViewElementPostBackTrigger()
            {
              AreaName = AREA_NAME,
              ActionName = "ResultListGoToPage",
              ControllerName = "AdInstanceManagementBulkAction",
              Arguments = GetAllMvcViewArguments()
            }
          };
          // Added first, so it sits ahead of the gradual-bind paginator in the Paginators list,
          // but it is not the active one.
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mainTableRowMiddleCell1FormGridRowCell1ResultListNumberedPaginator);
          // Second paginator over the same counts and the same post-back action, so switching
          // style keeps the same server entry point.
          MVCViewGradualBindPaginatorGrid mainTableRowMiddleCell1FormGridRowCell1ResultListGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
          {
            PostBackTrigger = new MVCViewElementPostBackTrigger()
            {
              AreaName = AREA_NAME,
              ActionName = "ResultListGoToPage",
              ControllerName = "AdInstanceManagementBulkAction",
              Arguments = GetAllMvcViewArguments()
            }
          };
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mainTableRowMiddleCell1FormGridRowCell1ResultListGradualBindPaginator);
          // The gradual-bind paginator is the one shown by default; the numbered one stays
          // registered so the style switch has something to change to.
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mainTableRowMiddleCell1FormGridRowCell1ResultListGradualBindPaginator;
          // Called before the next line reads the link field that the grid receives as its
          // paging-style button, so the two lines must keep this order.
          InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        }


        // Narrow 5% selection column with empty text and no ordering; its Id is the HeaderId that
        // each row's check cell points back to.
        MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
          Text = new StringValueWrapper(string.Empty),
          DisplayOrderBy = false,
          Width = new Unit(5, UnitType.Percentage)
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn);
        // Ajax trigger for the name column's order button: it calls ResultListOrderBy and carries
        // the full search state as literal values read from the model right now, so the request
        // can rebuild the same search with a new order.
        MVCViewElementCallActionTrigger nameColOrderByTrigger = new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "AdInstanceManagementBulkAction",
          ActionName = "ResultListOrderBy",
          UseAjax = true,
          Arguments = new MVCViewArgumentCollection
          {
             new MVCViewArgument()
             {
               // Tells the order action which column was clicked; only the name column gets a
               // trigger here, because all other columns set DisplayOrderBy to false.
               Name = "columnId",
               Value = new MVCViewLiteralArgumentValue()
               {
                 Value = "NameCol"
               }
             },
            new MVCViewArgument()
            {
              Name = "CampaignId",
              Value = new MVCViewLiteralArgumentValue()
              {
                Value = Model.SearchCriteria.Value.CampaignId
              }
            },
            new MVCViewArgument()
                {
                    Name = "AllWords2Search",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.AllWords2Search
                    }
                },
                new MVCViewArgument()
                {
                    Name = "PageNumber",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.PageNumber
                    }
                },
                new MVCViewArgument()
                {
                    Name = "StartIdx",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.StartIdx
                    }
                },
                new MVCViewArgument()
                {
                    Name = "EndIdx",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.EndIdx
                    }
                },
                new MVCViewArgument()
                {
                    Name = "CurrentPagingStyle",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.CurrentPagingStyle
                    }
                },
                new MVCViewArgument()
                {
                    Name = "DisplayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.DisplayAdvancedParams
                    }
                },
                new MVCViewArgument()
                {
                    Name = "OrderParam",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.OrderParam
                    }
                },
                new MVCViewArgument()
                {
                    Name = "SearchExecuted",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchExecuted
                    }
                },
                new MVCViewArgument()
                {
                    Name = "Name",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.Name
                    }
                },
                new MVCViewArgument()
                {
                    Name = "Content",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.Content
                    }
                },
                new MVCViewArgument()
                {
                    Name = "TargetURL",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.TargetURL
                    }
                },
                new MVCViewArgument()
                {
                    Name = "OwnerCompany",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.OwnerCompany
                    }
                },
                new MVCViewArgument()
                {
                    Name = "State",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.SearchCriteria.Value.State
                    }
                },
                new MVCViewArgument()
                {
                    Name = "Perspective",
                    Value = new MVCViewLiteralArgumentValue()
                    {
                        Value = Model.CurrentPerspective
                    }
                },
                new MVCViewArgument()
                {
                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                    Value = new MVCViewSelectionArgumentValue()
                    {
                        GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                        MultiSelection = true
                    }
                }
          }
        };
        // Only sortable header; its order button fires nameColOrderByTrigger on click, and the
        // button's CSS class is set further down from the current order.
        MVCViewGridHeaderColumn nameCol = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
          Text = new StringValueWrapper("Instance Name"),
          DisplayOrderBy = true,
          OrderByButton = new MVCViewButton()
          {
            Controller = this,
            Text = new StringValueWrapper("&nbsp;"),
            OnClick = 
            {
                nameColOrderByTrigger
            }
          }
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(nameCol);
        // The remaining data columns (file, content, target URL, target category, activation
        // state) are display-only, with DisplayOrderBy false and no order button.
        MVCViewGridHeaderColumn fileToDisplayCol = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFileToDisplayCol")
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFileToDisplayCol",
          Text = new StringValueWrapper("File To Display"),
          DisplayOrderBy = false
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(fileToDisplayCol);
        MVCViewGridHeaderColumn contentCol = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentCol")
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentCol",
          Text = new StringValueWrapper("Content"),
          DisplayOrderBy = false
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(contentCol);
        MVCViewGridHeaderColumn targetURLCol = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetURLCol")
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetURLCol",
          Text = new StringValueWrapper("Target URL"),
          DisplayOrderBy = false
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(targetURLCol);
        MVCViewGridHeaderColumn targetCategoryCol = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCategoryCol")
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCategoryCol",
          Text = new StringValueWrapper("Target Category"),
          DisplayOrderBy = false
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(targetCategoryCol);
        MVCViewGridHeaderColumn activationStateCol = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol")
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol",
          Text = new StringValueWrapper("Activation State"),
          DisplayOrderBy = false
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(activationStateCol);
        // Details column has no resource key and empty text, with 1% width to match the 1% details
        // cell each row creates.
        MVCViewGridHeaderColumn detailsCol = new MVCViewGridHeaderColumn()
        {
          Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol",
          Text = new StringValueWrapper(""),
          DisplayOrderBy = false,
          Width = new Unit(1, UnitType.Percentage)
        };
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailsCol);
        
        // The sort argument is appended after the trigger has already been placed in the button's
        // OnClick; it is the same trigger instance, so the button still sends it. Its value is
        // "Name" followed by whatever SwapSortOrder returns for the current OrderParam, so a click
        // asks for the order that follows the one now in effect.
        nameColOrderByTrigger.Arguments.Add(new MVCViewArgument()
        {
          Name = "sort",
          Value = new MVCViewLiteralArgumentValue()
          {
            Value = "Name" + SwapSortOrder<AdInstanceByCampaignIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value)
          }
        });
        
        // Marks the button with the current direction: NameColAsc gives "OrderByButtonASC",
        // NameColDesc gives "OrderByButtonDESC", and any other order (for example, sorting by
        // another key) falls back to the neutral "OrderByButton".
        if (Model.SearchCriteria.Value.OrderParam.Value == AdInstanceByCampaignIndexedSearchOrderParamDataContract.NameColAsc)
        {
          nameCol.OrderByButton.CssClass = "OrderByButtonASC";
        }
        else
        {
          if (Model.SearchCriteria.Value.OrderParam.Value == AdInstanceByCampaignIndexedSearchOrderParamDataContract.NameColDesc) 
          {
            nameCol.OrderByButton.CssClass = "OrderByButtonDESC";
          }
          else
          {
            nameCol.OrderByButton.CssClass = "OrderByButton";
          }
        }

        // Callback invoked per result item with its row index; each row holds a check cell
        // followed by six data cells, the same order as the header columns, and every cell's
        // HeaderId ties it to its header.
        MVCViewGridRowCreator<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
        {
          MVCViewGridRow row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
          {
            Controller = this
          };
          // Visibility is copied from the grid when the row is built, not bound, so later changes
          // to the grid's IsVisible do not reach rows already created.
          row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
          MVCViewGridColumn checkCol = new MVCViewGridColumn(row)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck"
          };
          checkCol.CssClass = "GridSelectionCell";
          row.Columns.Add(checkCol);
          // Id is made unique per row by suffixing the index (row 3 gives "..._chkCheck_3"), while
          // Name is the same on every row so checked boxes post back as one group. A box starts
          // checked when AdInstancesSelected has a value and any entry equals this item's Id
          // value; with no value, every box starts unchecked.
          MVCViewCheckBox chkCheck = new MVCViewCheckBox()
          {
            Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), 
            IsVisible = BooleanValueWrapper.TRUE,
            Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
            IsChecked = Model.AdInstancesSelected.HasValue && Model.AdInstancesSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)), 
            Controller = this
          };
          checkCol.Elements.Add(chkCheck);
          
          // Hidden field holding this row's instance Id under a Name shared by all rows, so the
          // posted selection can be matched to row ids by position; its Id also carries the row
          // index for uniqueness.
          MVCViewHidden chkCheckRowValueHidden = new MVCViewHidden()
          {
            Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), 
            Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue",
            Value = item.Value.Id,
            Controller = this
          };
          checkCol.Elements.Add(chkCheckRowValueHidden);
          
                    
           
          // Each data cell follows the same steps: create the cell on the row, add it to
          // row.Columns, then ask the column's helper for its element and add that element to the
          // cell.
          MVCViewGridColumn nameCell = new MVCViewGridColumn(row)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol", HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol"
          };
          row.Columns.Add(nameCell);
          // The helper gets the cell, the current item and the row index, and returns the span
          // that shows the instance name.
          MVCViewSpan matchingResultNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(nameCell, item, rowIdxResultList);
          nameCell.Elements.Add(matchingResultNameSpan);
          MVCViewGridColumn fileToDisplayCell = new MVCViewGridColumn(row)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thFileToDisplayCol", HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thFileToDisplayCol"
          };
          row.Columns.Add(fileToDisplayCell);
          // File-to-display cell content, built from the same item and index as the other cells.
          MVCViewSpan matchingResultFileToDisplayNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFileToDisplayColMatchingResultFileToDisplayNameElement(fileToDisplayCell, item, rowIdxResultList);
          fileToDisplayCell.Elements.Add(matchingResultFileToDisplayNameSpan);
          MVCViewGridColumn contentCell = new MVCViewGridColumn(row)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thContentCol", HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thContentCol"
          };
          row.Columns.Add(contentCell);
          // Content cell; the helper returns a span for this item's content.
          MVCViewSpan matchingResultContentNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentColMatchingResultContentElement(contentCell, item, rowIdxResultList);
          contentCell.Elements.Add(matchingResultContentNameSpan);
          MVCViewGridColumn targetURLCell = new MVCViewGridColumn(row)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetURLCol", HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetURLCol"
          };
          row.Columns.Add(targetURLCell);
          // Target URL cell; its span comes from the matching helper for this item.
          MVCViewSpan matchingResultTargetURLNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetURLColMatchingResultTargetURLElement(targetURLCell, item, rowIdxResultList);
          targetURLCell.Elements.Add(matchingResultTargetURLNameSpan);
          MVCViewGridColumn targetCategoryCell = new MVCViewGridColumn(row)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTargetCategoryCol", HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTargetCategoryCol"
          };
          row.Columns.Add(targetCategoryCell);
          // Target category cell, filled the same way as the other display columns.
          MVCViewSpan matchingResultTargetCategoryNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetCategoryColMatchingResultTargetCategoryElement(targetCategoryCell, item, rowIdxResultList);
          targetCategoryCell.Elements.Add(matchingResultTargetCategoryNameSpan);
          MVCViewGridColumn activationStateCell = new MVCViewGridColumn(row)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol", HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol"
          };
          row.Columns.Add(activationStateCell);
          // Activation state cell, the last display-only column before the details link.
          MVCViewSpan matchingResultActivationStateNameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(activationStateCell, item, rowIdxResultList);
          activationStateCell.Elements.Add(matchingResultActivationStateNameSpan);
          // Width 1% matches the details header column so the link cell stays narrow.
          MVCViewGridColumn detailsCell = new MVCViewGridColumn(row)
          {
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailsCol", HeaderId="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailsCol",
            Width = new Unit(1, UnitType.Percentage)
          };
          row.Columns.Add(detailsCell);
          // Unlike the other cells, this helper returns a link rather than a span; it is the row's
          // only per-item link element.
          MVCViewLink detailsColDetailsColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(detailsCell, item, rowIdxResultList);
          detailsCell.Elements.Add(detailsColDetailsColLink);
          // The finished row goes back to the grid's row-creation machinery, which calls this
          // callback once for each item in the result collection.
          return row;
        });      
        // Binds the callback to the MatchingResult collection node, so rows are produced from the
        // items of that node rather than from a copy taken here.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode, AdInstanceByCampaignIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);
        // Only a non-null, enabled result node gets an identifier; its Name is the grid's own Id,
        // which links the model node to this grid element.
        if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
        {
          MVCViewElementNodeIdentifier mainTableRowMiddleCell1FormGridRowCell1ResultListIdentifier = new MVCViewElementNodeIdentifier(Model.MatchingResult);
          mainTableRowMiddleCell1FormGridRowCell1ResultListIdentifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
          Model.MatchingResult.NodeId = mainTableRowMiddleCell1FormGridRowCell1ResultListIdentifier;
        }
      }    }
}
}
