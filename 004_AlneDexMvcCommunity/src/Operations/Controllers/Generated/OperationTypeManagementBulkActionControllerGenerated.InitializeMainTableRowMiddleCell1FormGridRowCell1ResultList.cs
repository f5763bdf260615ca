/*
 * Builds the multi-select result grid of the operation type bulk action page and binds it to
 * Model.MatchingResult. When a result set exists, it attaches two paginators whose post-backs go
 * to ResultListGoToPage, makes the gradual-bind one active and wires a link that switches paging
 * style. It then adds five header columns and gives the Reference and Name headers Ajax triggers
 * that call ResultListOrderBy with the current search state and the grid selection. Finally it
 * installs a row creator that builds one row per result item, with a checkbox and hidden id for
 * selection and one content cell per header.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.Dates;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Array;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Errors;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.ReferenceData.MvcLib;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Lazily creates the result grid field: the whole body runs only while the field is null,
        /// so a second call on the same controller keeps the first grid and every value captured
        /// into its triggers at that time.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Once the grid exists nothing here is rebuilt, so changes to the model made
            // afterwards do not reach the header triggers or paginators unless the field is reset
            // to null first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
            // One wrapper instance serves as both HelpText and Title, so the grid shows neither.
            StringValueWrapper emptyText = new StringValueWrapper(String.Empty);
            // The constructor takes the page-qualified dotted key, while Id carries the bare
            // element id; rows and cells refer to the grid through this same field. ValueNode is a
            // lambda, so the grid reads Model.MatchingResult when it evaluates it, not now.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                ValueNode = () => Model.MatchingResult,
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                HelpText = emptyText,
                Title = emptyText,
                TableCssClass = "FenlalioGrid",
                IsSelectable = true,
                IsMultiSelection = true,
            };
            // Paging needs the child count and the more-children flag of the result set, so with
            // no result value the grid gets no paginators and no paging-style button at all.
            if (Model.MatchingResult.Value != null)
            {
	
                // The numbered paginator is built from the total child count and the has-more flag
                // of the current result set and is linked back to the grid it pages.
                MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount,Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // Each paginator gets its own post-back trigger aimed at the ResultListGoToPage
                // action of this controller in this area.
                paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                paginator.PostBackTrigger.AreaName = AREA_NAME;
                paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                paginator.PostBackTrigger.ControllerName = "OperationTypeManagementBulkAction";
                // The page-change post-back sends the arguments returned by GetAllMvcViewArguments
                // at build time, in addition to the page the paginator supplies.
                paginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
                // The second paginator takes the same count, has-more flag and grid, and is
                // configured exactly like the first; only its type differs.
                MVCViewGradualBindPaginatorGrid paginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount,Model.MatchingResult.Value.HasMoreChildNodes,_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                paginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                paginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
                paginatorGrid.PostBackTrigger.ControllerName = "OperationTypeManagementBulkAction";
                paginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                // Both paginators stay registered on the grid, so either one can be made active
                // later.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginatorGrid);
		
                // The gradual-bind paginator starts active, and the numbered one stays as the
                // alternative.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator=paginatorGrid;
                // The initializer must run first: it fills the link field that the next line
                // assigns, and swapping the two lines would assign whatever that field held
                // before.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
	
            }
			// The selection column header has no text and no sort button and takes 5% of the
			// width; its Id is the HeaderId that every row's check cell points to.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck= new MVCViewGridHeaderColumn("checkHeaderColumn")
            {
			
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                Text = new StringValueWrapper(String.Empty),
                DisplayOrderBy = false,
                Width = new Unit("5%"),
            };
			// Headers are added in display order: check, Reference, Name, Activation State,
			// Detail. The widths 5, 10, 20, 10 and 1 percent add up to 46%.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck);
			// The sort trigger for the Reference column calls ResultListOrderBy over Ajax. Each
			// literal argument is the model value read at this moment, so a click sends back the
			// search criteria, page, indexes, paging style, perspective and flags as they were
			// when the grid was built. Model.SearchCriteria.Value must be non-null here, because
			// its members are read directly.
			var referenceColOrderByTrigger = new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "OperationTypeManagementBulkAction",
                            ActionName = "ResultListOrderBy",
                            UseAjax=true,
                            Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument{ Name="columnId", Value= new MVCViewLiteralArgumentValue{ Value = "ReferenceCol" } },
                                    new MVCViewArgument{ Name="AllWords2Search", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.AllWords2Search } },
                                    new MVCViewArgument{ Name="PageNumber", Value= new MVCViewLiteralArgumentValue{ Value = Model.PageNumber } },
                                    new MVCViewArgument{ Name="StartIdx", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.StartIdx } },
                                    new MVCViewArgument{ Name="EndIdx", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.EndIdx } },
                                    new MVCViewArgument{ Name="CurrentPagingStyle", Value= new MVCViewLiteralArgumentValue{ Value = Model.CurrentPagingStyle } },
                                    new MVCViewArgument{ Name="DisplayAdvancedParams", Value= new MVCViewLiteralArgumentValue{ Value = Model.DisplayAdvancedParams } },
                                    new MVCViewArgument{ Name="OrderParam", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.OrderParam } } ,
                                    new MVCViewArgument{ Name="SearchExecuted", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchExecuted} },
                                    new MVCViewArgument{ Name="Reference", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.Reference } },
                                    new MVCViewArgument{ Name="Name", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.Name } },
                                    new MVCViewArgument{ Name="State", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.State } },
                                    new MVCViewArgument{ Name="Perspective", Value= new MVCViewLiteralArgumentValue{ Value = Model.CurrentPerspective } },
                                    new MVCViewArgument { Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue{ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }
		  )
                        };
			// The Reference header is sortable. Its button shows only a non-breaking space and is
			// styled through CssClass below, and clicking it fires the Reference trigger built
			// above.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol= new MVCViewGridHeaderColumn("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol")
            {
			
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
                Text = new StringValueWrapper("Ref."),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                    {
                        referenceColOrderByTrigger
                    }
                },
                Width = new Unit("10%"),
            };
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol);
			// The Name sort trigger repeats the Reference one in every argument except columnId,
			// which is "NameCol".
			var nameColOrderByTrigger = new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "OperationTypeManagementBulkAction",
                            ActionName = "ResultListOrderBy",
                            UseAjax=true,
                            Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument{ Name="columnId", Value= new MVCViewLiteralArgumentValue{ Value = "NameCol" } },
                                    new MVCViewArgument{ Name="AllWords2Search", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.AllWords2Search } },
                                    new MVCViewArgument{ Name="PageNumber", Value= new MVCViewLiteralArgumentValue{ Value = Model.PageNumber } },
                                    new MVCViewArgument{ Name="StartIdx", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.StartIdx } },
                                    new MVCViewArgument{ Name="EndIdx", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.EndIdx } },
                                    new MVCViewArgument{ Name="CurrentPagingStyle", Value= new MVCViewLiteralArgumentValue{ Value = Model.CurrentPagingStyle } },
                                    new MVCViewArgument{ Name="DisplayAdvancedParams", Value= new MVCViewLiteralArgumentValue{ Value = Model.DisplayAdvancedParams } },
                                    new MVCViewArgument{ Name="OrderParam", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.OrderParam } } ,
                                    new MVCViewArgument{ Name="SearchExecuted", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchExecuted} },
                                    new MVCViewArgument{ Name="Reference", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.Reference } },
                                    new MVCViewArgument{ Name="Name", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.Name } },
                                    new MVCViewArgument{ Name="State", Value= new MVCViewLiteralArgumentValue{ Value = Model.SearchCriteria.Value.State } },
                                    new MVCViewArgument{ Name="Perspective", Value= new MVCViewLiteralArgumentValue{ Value = Model.CurrentPerspective } },
                                    new MVCViewArgument { Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue{ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }
		  )
                        };
			// The Name header is built like the Reference one but is 20% wide, and its button
			// fires the Name trigger.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol= new MVCViewGridHeaderColumn("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
            {
			
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                Text = new StringValueWrapper("Name"),
                DisplayOrderBy = true,
                OrderByButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Text = new StringValueWrapper("&nbsp;"),
                    OnClick =
                    {
                        nameColOrderByTrigger
                    }
                },
                Width = new Unit("20%"),
            };
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol);
			// Activation State has no sort button, so only Reference and Name can reorder the list
			// from the header row.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdActivationStateCol= new MVCViewGridHeaderColumn("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol")
            {
			
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol",
                Text = new StringValueWrapper("Activation State"),
                DisplayOrderBy = false,
                Width = new Unit("10%"),
            };
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdActivationStateCol);
			// The detail header is passed a null key and empty text; it only reserves a 1% column
			// for each row's detail link.
			MVCViewGridHeaderColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol= new MVCViewGridHeaderColumn(null)
            {
			
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                Text = new StringValueWrapper(""),
                DisplayOrderBy = false,
                Width = new Unit("1%"),
            };
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailCol);

			// The "sort" argument is appended after the column is built, because it depends on the
			// current order. It joins the field prefix with the result of SwapSortOrder for the
			// current order parameter, so clicking the header sends the swapped direction. The
			// reference column uses the prefix "Reference".
			referenceColOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Reference" + SwapSortOrder<OperationTypeSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
			// The button class reflects the current order. For example, with OrderParam
			// ReferenceAsc the Reference button gets "OrderByButtonASC" and the Name button falls
			// to the plain "OrderByButton". Any order on another field leaves both plain.
			if ( Model.SearchCriteria.Value.OrderParam.Value == OperationTypeSearchOrderParamDataContract.ReferenceAsc )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else if ( Model.SearchCriteria.Value.OrderParam.Value == OperationTypeSearchOrderParamDataContract.ReferenceDesc )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.OrderByButton.CssClass = "OrderByButtonDESC";
			}
			else
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdReferenceCol.OrderByButton.CssClass = "OrderByButton";
			}
			// The Name trigger gets its "sort" argument the same way, with the prefix "Name"
			// joined to the swapped current order.
			nameColOrderByTrigger.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder<OperationTypeSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) } });
			// The three-way choice mirrors the Reference one, checking NameAsc and NameDesc.
			// Exactly one of the three classes is set on each sortable button.
			if ( Model.SearchCriteria.Value.OrderParam.Value == OperationTypeSearchOrderParamDataContract.NameAsc )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButtonASC";
			}
			else if ( Model.SearchCriteria.Value.OrderParam.Value == OperationTypeSearchOrderParamDataContract.NameDesc )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
			}
			else
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameCol.OrderByButton.CssClass = "OrderByButton";
			}
            // The row creator is given the result node and a callback that takes a row index and
            // one item, and returns a fully built row. Each row copies the grid's IsVisible at the
            // moment the row is created.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<OperationTypeSearchQueryResultSetModelValueNode, OperationTypeSearchQueryResultSetModel>(Model.MatchingResult, (rowIdxResultList, item) =>
            {
				var resultRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
				{
					Controller = this,
					IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
				};

				// The check cell points to the check header through HeaderId, so the cell and its
				// header share the 5% column.
				var tdCheck = new MVCViewGridColumn(resultRow)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck",
                    CssClass = "GridSelectionCell"
                };
                resultRow.Columns.Add(tdCheck);

                
            // The index suffix makes each checkbox Id unique, while the shared Name groups every
            // row's checkbox under one form field. A box starts checked only when
            // OperationTypesSelected has a value and one of its entries' Value equals this item's
            // Id value. For example, with ids 4 and 9 selected, the row for id 9 is checked and
            // the row for id 7 is not.
            var tdCheckChkCheck = new MVCViewCheckBox(null)
            {
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{rowIdxResultList}",
                IsVisible = BooleanValueWrapper.TRUE,
                Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck",
                IsChecked = Model.OperationTypesSelected.HasValue && Model.OperationTypesSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value))
            };
            // Child elements are created without a parent argument, so the controller is set on
            // them explicitly before they are added to the cell.
            tdCheckChkCheck.Controller = this;
            tdCheck.Elements.Add(tdCheckChkCheck);

                // The hidden field stores the item's Id beside its checkbox under another shared
                // Name, so the posted form pairs each row with the operation type it stands for.
                var tdCheckChkCheckHdfRowValue = new MVCViewHidden(null)
                {
                    Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{rowIdxResultList}_chkCheck_hdfRowValue",
                    Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", 
                    Value = item.Value.Id
                };
                tdCheckChkCheckHdfRowValue.Controller = this;
                tdCheck.Elements.Add(tdCheckChkCheckHdfRowValue);
                // Each data cell's HeaderId ties it to the header with the same suffix, and its
                // width repeats that header's width so the header and body columns line up.
                var tdReferenceCol = new MVCViewGridColumn(resultRow)
				{
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol",
                    Width = new Unit("10%"),
				};
				resultRow.Columns.Add(tdReferenceCol);

				// The cell content comes from a per-column initializer that receives the cell, the
				// item and the row index; the Name, Activation State and Detail cells below follow
				// the same pattern.
				var tdReferenceColMatchingResultReference = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(tdReferenceCol, item, rowIdxResultList);
				tdReferenceCol.Elements.Add(tdReferenceColMatchingResultReference);
				var tdNameCol = new MVCViewGridColumn(resultRow)
				{
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                    Width = new Unit("20%"),
				};
				resultRow.Columns.Add(tdNameCol);

				// The Name cell is filled by its own initializer with the same cell, item and row
				// index inputs.
				var tdNameColMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(tdNameCol, item, rowIdxResultList);
				tdNameCol.Elements.Add(tdNameColMatchingResultName);
				var tdActivationStateCol = new MVCViewGridColumn(resultRow)
				{
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol",
                    Width = new Unit("10%"),
				};
				resultRow.Columns.Add(tdActivationStateCol);

				// The Activation State cell shows the item's state through its initializer; it has
				// no matching sort trigger.
				var tdActivationStateColMatchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultStateElement(tdActivationStateCol, item, rowIdxResultList);
				tdActivationStateCol.Elements.Add(tdActivationStateColMatchingResultState);
				var tdDetailCol = new MVCViewGridColumn(resultRow)
				{
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                    HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                    Width = new Unit("1%")
				};
				resultRow.Columns.Add(tdDetailCol);

				// The Detail cell holds only the link returned by its initializer and is 1% wide.
				var tdDetailColDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdDetailCol, item, rowIdxResultList);
				tdDetailCol.Elements.Add(tdDetailColDetailColLink);
                // The callback returns each row after all five cells have been added, in the same
                // order as the headers.
                return resultRow;
            });
	
            // An enabled result node is given a node identifier named with the grid id, and a
            // disabled or null node is left without one.
            if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                Model.MatchingResult.NodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult) { Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList" };
            }
		}
	}
}
