/*
 * Builds and caches a paged grid of business units bound to Model.BUs, and a separator row for the
 * BU table. The grid is created once and stored in a field. Rows are not built here: a row-creator
 * delegate calls the two per-row initializers for each item, which makes a name span and a
 * "Select" link that posts the item's id, unique identifier and name to the SelectBU action. The
 * separator row calls its cell initializer before adding the cell, because the cell field is only
 * filled by that call.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using HttpVerbs = System.Web.Mvc.HttpVerbs;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {
		public virtual void InitializeBUsMatchingResultsElement()
		{
			// The null check makes repeat calls do nothing, so the grid, its paginator and its row
			// creator are set up only on the first call.
			if (_grdBUsMatchingResults == null)
			{
				// One empty wrapper serves as both HelpText and Title.
				var Help0 = new StringValueWrapper("");
                // ParentElement reads _tblBUTableTrRow2TdCell1 now, so the grid gets whatever that
                // field holds at this moment.
                _grdBUsMatchingResults = new MVCViewGrid("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.grdBUsMatchingResults")
				{
					Controller = this,
					Id = "grdBUsMatchingResults", 
					ValueNode = () => Model.BUs,
					ParentElement = _tblBUTableTrRow2TdCell1, 
					HelpText = Help0, 
					Title = Help0, 
					TableCssClass = "FenlalioGrid", 
					IsSelectable = false
				};
					// A paginator is attached only when the collection value exists. Its child
					// count and more-rows flag are taken from the model as it stands at
					// initialization.
					if (Model.BUs.Value != null)
                    {
                        // Page changes post back to the BUsMatchingResultsGoToPage action of this
                        // area and controller.
                        var grdBUsMatchingResultsPaginator = new MVCViewNumberedPaginatorGrid(
                            Model.BUs.Value.ChildNodesCount,
                            Model.BUs.Value.HasMoreChildNodes,
                            _grdBUsMatchingResults)
                        {
							PostBackTrigger = new MVCViewElementPostBackTrigger()
							{
							    AreaName = AREA_NAME,
								ActionName = "BUsMatchingResultsGoToPage",
                            	ControllerName = CONTROLLER_NAME
							}
                        };
                        _grdBUsMatchingResults.Paginators.Add(grdBUsMatchingResultsPaginator);
                        // Besides being registered, the same paginator is made the active one.
                        _grdBUsMatchingResults.ActivePaginator = grdBUsMatchingResultsPaginator;
                    }
					// Header Ids here match the HeaderId values of the row columns built in the
					// row creator, which ties each cell to its header.
					var grdBUsMatchingResultsHeaderbUName = new MVCViewGridHeaderColumn("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.tdBUNameP2Gen@")
					{
					    Id = "grdBUsMatchingResults_thBUName",
						Text = new StringValueWrapper("Name"),
						DisplayOrderBy = false
					};
											_grdBUsMatchingResults.HeaderColumns.Add(grdBUsMatchingResultsHeaderbUName);
					// The selector header has no resource key and empty text, so only the row
					// links show in that column.
					var grdBUsMatchingResultsHeaderSelector = new MVCViewGridHeaderColumn(null)
					{
					    Id = "grdBUsMatchingResults_thSelector",
						Text = new StringValueWrapper(""),
						DisplayOrderBy = false
					};
											_grdBUsMatchingResults.HeaderColumns.Add(grdBUsMatchingResultsHeaderSelector);
					// The delegate runs once per item with its row index. The index is appended to
					// element Ids; for row 2 they become "tdBUNameP2Gen_spnBUName_2" and
					// "lnkSelectLink1P3Gen_2", so each row's Ids stay distinct.
					MVCViewGridRowCreator<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode> ctrGrdBUsMatchingResultsRowCreator = new MVCViewGridRowCreator<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode>((int rowIdxBUsMatchingResults, GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item) =>
					{
						// Each row copies the grid's IsVisible as it is when the row is created.
						var newGridRow = new MVCViewGridRow(_grdBUsMatchingResults, rowIdxBUsMatchingResults)
						{
						    Controller = this,
							IsVisible = _grdBUsMatchingResults.IsVisible
						};
						var grdBUsMatchingResultsRowbUName = new MVCViewGridColumn(newGridRow)
						{
						    Id = "grdBUsMatchingResultstd_thBUName",
						    HeaderId = "grdBUsMatchingResults_thBUName"
						};
											newGridRow.Columns.Add(grdBUsMatchingResultsRowbUName);
						// Cells are added in the same order as the headers: name first, then
						// selector.
						var bUName0 = InitializeBUNameP2GenBUNameElement(grdBUsMatchingResultsRowbUName, item, rowIdxBUsMatchingResults);
													grdBUsMatchingResultsRowbUName.Elements.Add(bUName0);
						var grdBUsMatchingResultsRowSelector = new MVCViewGridColumn(newGridRow)
						{
						    Id = "grdBUsMatchingResultstd_thSelector",
						    HeaderId = "grdBUsMatchingResults_thSelector"
						};
											newGridRow.Columns.Add(grdBUsMatchingResultsRowSelector);
						var selectLink10 = InitializeSelectLink1P3GenElement(grdBUsMatchingResultsRowSelector, item, rowIdxBUsMatchingResults);
													grdBUsMatchingResultsRowSelector.Elements.Add(selectLink10);

						return newGridRow;
					});
	                // The collection row creator pairs Model.BUs with the per-item delegate, so
	                // rows are produced from the bound collection.
	                _grdBUsMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode, GetBusinessUnitsByCompanyCodeQueryResultSetModel>(
	                                    Model.BUs,
	                                    ctrGrdBUsMatchingResultsRowCreator);
				
				// The node identifier named "grdBUsMatchingResults" is attached to Model.BUs only
				// when the node exists and is enabled.
				if (Model.BUs != null && Model.BUs.IsEnabled)
				{
					var grdBUsMatchingResultsSearchBindingIdentifier = new MVCViewElementNodeIdentifier(Model.BUs) 
					{ 
						Name = "grdBUsMatchingResults" 
					}; 
					Model.BUs.NodeId = grdBUsMatchingResultsSearchBindingIdentifier; 
				}
			}
		}
		public virtual MVCViewSpan InitializeBUNameP2GenBUNameElement(
            MVCViewElement bUNameColumn, GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item, int rowIdxBUsMatchingResults)
        {
			// Text is the item's Name wrapper only when both the item and its name have values;
			// otherwise it is null.
			var bUName = new MVCViewSpan(null)
            {
				Controller = this,
				Id = "tdBUNameP2Gen_spnBUName_" + rowIdxBUsMatchingResults,
				ParentElement = bUNameColumn,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
			};
			// For a format wrapper, each format value becomes an object with an empty PropertyName
			// and its value. Values without a value become empty strings, and the list is written
			// as JSON into the data-sentencevalues attribute.
			if (bUName.Text is StringFormatValueWrapper)
			{
                var bUNameSentenceValues = new List<object>();
			    var pwText = bUName.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in pwText.Values)
                {
                    bUNameSentenceValues.Add(new
                    {
                        PropertyName = string.Empty,
                        PropertyValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }

                bUName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bUNameSentenceValues);
			}

			return bUName;
        }

		public virtual MVCViewLink InitializeSelectLink1P3GenElement(MVCViewElement selectorColumn, GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode item, int rowIdxBUsMatchingResults)
		{
			// One wrapper is shared by the link's help text, title and visible text.
			var actionHelpSelectLink1 = new StringValueWrapper("Select");
			var selectLink1 = new MVCViewLink("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.lnkSelectLink1P3Gen@") 
            { 
                Controller = this,
                Id = "lnkSelectLink1P3Gen" + "_" + rowIdxBUsMatchingResults,
				ParentElement = selectorColumn,
				HelpText = actionHelpSelectLink1,
				Title = actionHelpSelectLink1,
                Text = actionHelpSelectLink1,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
			};
			if (selectLink1.Text is StringFormatValueWrapper)
			{
                var selectLink1SentenceValues = new List<object>();
			    var pwText = selectLink1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in pwText.Values)
                {
                    selectLink1SentenceValues.Add(new
                    {
                        PropertyName = string.Empty,
                        PropertyValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }

                selectLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(selectLink1SentenceValues);
			}
			// A click sends an AJAX POST to SelectBU that blocks the form while it runs. The three
			// arguments come from this row's item value.
			selectLink1.OnClick
                .Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "SelectBU",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument { Name = "bUId", Value = item.Value.Id },
                        new MVCViewArgument { Name = "bUCode", Value = item.Value.UniqueIdentifier },
                        new MVCViewArgument { Name = "bUName", Value = item.Value.Name }
                    }
                });
            // Service action settings registered under this key are applied to the link.
            GetServiceActionConfiguration(new List<string>{"TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectBU"}, selectLink1);

			return selectLink1;
		}
		public virtual void InitializeBUTableRowSeparator3Element()
		{
			if (_tblBUTableTrRowSeparator3 == null)
			{
				// ParentElement reads _tblBUTable at creation time.
				_tblBUTableTrRowSeparator3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblBUTable_trRowSeparator3", 
					ParentElement = _tblBUTable
				};

				// A new cell collection is assigned before the cell is added, replacing any
				// earlier collection.
				_tblBUTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
				// This call must come before the Add; otherwise the cell field could still be null
				// when it is added.
				InitializeBUTableRowSeparator3Cell1Element();
				_tblBUTableTrRowSeparator3.Cells.Add(_tblBUTableTrRowSeparator3TdCell1);
			}
		}

		public virtual void InitializeBUTableRowSeparator3Cell1Element()
		{
			// The guard creates the cell only once. When called from the row initializer, the
			// parent row field is already set.
			if (_tblBUTableTrRowSeparator3TdCell1 == null)
			{
				_tblBUTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblBUTable_trRowSeparator3_tdCell1", 
					ParentElement = _tblBUTableTrRowSeparator3
				};
			}
		}
	}
}
