/*
 * Builds, on first call, a grid row inside the form table: one cell holding a hidden paging-style
 * link and a selectable, multi-selection results grid bound to Model.MatchingResult. Each
 * Initialize method checks its backing field for null, creates the element with references to this
 * controller and to its parent element, then calls the next initializer down and adds the field it
 * filled to its own collection. The row method starts the chain, and the cell method builds the
 * link and then the grid. The grid method adds paginators only when the result set has a value,
 * defines the header columns, plugs in a row creator and tags the model node with the grid's id.
 * Parent fields such as the form table are read here, not created, so they should be set before
 * the row is initialized.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
		public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated:Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Models.DataSheetTemplateManagementBulkActionModel>
		{
			/// <summary>
			/// Initialize <see cref="_tblMainTableTrRowMiddleTdCell1TblForm"/> MVCViewTableRow 'trGridRow' row.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
			{
				// The null guard makes the method idempotent: later calls keep the first row and
				// do not rebuild or re-add its cell.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
				{
					// ParentElement takes whatever _tblMainTableTrRowMiddleTdCell1TblForm holds at
					// this moment, because that field is not assigned in this method.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
					{
						Controller = this
						,Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"
						,ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                        
                    };
                    // The Cells collection must exist before the Add two lines down.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                    // The cell initializer has to run before the Add, because the Add reads the
                    // field it fills. If the cell already exists, this call does nothing and the
                    // existing instance is added.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
				}
			}
			
			/// <summary>
			/// Initialize <see cref="_tblMainTableTrRowMiddleTdCell1TblForm"/>.<see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow"/> MVCViewTableRowCell 'tdCell1' row cell.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
			{
				// Same one-time guard as the row: once built, the cell and its children are never
				// recreated here.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
				{
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
					{
						Controller = this
						,Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1"
						,CssClass = @"SingleTD"
						,ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                        
                    };
                    // The order of the initialize-and-add pairs below sets child order: the link
                    // comes first and the grid second.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				}
			}

			/// <summary>
			/// Initialize <see cref="_tblMainTableTrRowMiddleTdCell1TblForm"/>.<see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow"/>.<see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1"/> LINK 'lnkLinkChangePagingStyle' link child element.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
			{
				// This runs once per controller instance. A second call leaves the existing link
				// and its click trigger untouched, so the trigger is not added twice.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
				{
                    // One wrapper instance is shared by HelpText, Title and Text, so all three
                    // show the same string.
                    var text_LnkLinkChangePagingStyle = new StringValueWrapper(@"Change paging style");
                        
					// The dotted key passed to the constructor is a separate value from the
					// shorter Id set below. The IsVisible delegate returns false, so the link is
					// created and wired but evaluates as not visible.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink(@"BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
					{
						Controller = this
						,Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle"
						,IsVisible = new DelegateValueWrapper<bool?>(() => false)
						,ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
						,HelpText = text_LnkLinkChangePagingStyle
						,Title = text_LnkLinkChangePagingStyle
						,Text = text_LnkLinkChangePagingStyle
						,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
                    // The JSON attribute is written only when Text is a StringFormatValueWrapper.
                    // With the plain StringValueWrapper assigned above, this branch depends on how
                    // those two types relate.
                    if(this.	_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                    {
                        var arguments_LnkLinkChangePagingStyle = new List<object>();
                        var __arguments = (this.	_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                        foreach (IValueWrapper<string>  argument in __arguments.Values)
                        {
                            // Each format argument becomes an object with an empty Id and its
                            // value. An argument without a value becomes an empty string, so it
                            // still takes its place in the list.
                            arguments_LnkLinkChangePagingStyle.Add(new { Id = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
                        } 
                        // The argument list is stored as serialized JSON in the
                        // data-sentencevalues HTML attribute.
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments_LnkLinkChangePagingStyle);
					}
					

					// Clicking posts by Ajax to the ChangePagingStyle action of
					// DataSheetTemplateManagementBulkAction in the DataSheet area, and blocks the
					// form while the request runs.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(
						new MVCViewElementCallActionTrigger()
						{
							AreaName = @"DataSheet"
							,ControllerName = @"DataSheetTemplateManagementBulkAction"
							,ActionName = @"ChangePagingStyle"
							,UseAjax = true
							,BlockForm = true
							,Method = HttpVerbs.Post
						});
						// The key follows the pattern Controller.Action and matches the trigger
						// just added. It is passed together with the link to
						// GetServiceActionConfiguration.
						this.GetServiceActionConfiguration(new [] { "DataSheetTemplateManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

				}
			}
			
			/// <summary>
			/// Initialize <see cref="_tblMainTableTrRowMiddleTdCell1TblForm"/>.<see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow"/>.<see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1"/> GRID 'grdResultList' child element.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
			{
				// Guarded like the other elements: paginators, columns and the row creator are
				// added only on the first build.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
				{
                    // An empty text wrapper is shared by HelpText and Title.
                    var text_GrdResultList = new StringValueWrapper(@"");
                        
					// ValueNode is a lambda, so the grid reads Model.MatchingResult when the
					// lambda runs, not when the grid is constructed.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid(@"BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
					{
						Controller = this
						,Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"
						,ValueNode = () => this.Model.MatchingResult
						,ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
						,HelpText = text_GrdResultList
						,Title = text_GrdResultList
						,TableCssClass = @"FenlalioGrid"
						,IsSelectable = true
						,IsMultiSelection = true
					};

					// The check on Value happens once. Because of the guard above, a grid first
					// built while Value is null keeps no paginators and no paging-style button,
					// even if later calls find a value.
					if (this.Model.MatchingResult.Value != null)
					{
										// The numbered paginator takes the node count and the
										// more-nodes flag. Its postback goes to ResultListGoToPage
										// with arguments captured from GetAllMvcViewArguments at
										// build time.
										this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
						{
							PostBackTrigger = new MVCViewElementPostBackTrigger()
							{
								AreaName = @"DataSheet"
								,ActionName = @"ResultListGoToPage"
								,ControllerName = @"DataSheetTemplateManagementBulkAction"
								,Arguments = this.GetAllMvcViewArguments()
							}
						});
						// This builds a second paginator from the same count, flag and postback
						// target as the numbered one.
						var gradualBindPaginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
						{
							PostBackTrigger = new MVCViewElementPostBackTrigger()
							{
								AreaName = @"DataSheet"
								,ActionName = @"ResultListGoToPage"
								,ControllerName = @"DataSheetTemplateManagementBulkAction"
								,Arguments = this.GetAllMvcViewArguments()
							}
						};
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginator);
						// Both paginators are in the list, but the gradual-bind one is added
						// second and made active.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginator;
                        // This fills a separate link field for the grid's ChangePagingStyleButton.
                        // It is not the hidden link placed in the cell.
                        this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

					}
					// The six header columns are 5%, 30%, 20%, 25%, 15% and 1% wide, which adds up
					// to 96%. This first column has an empty header and no order-by link.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(@"checkHeaderColumn")
					{
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck"
							,Text = new StringValueWrapper(string.Empty)
							,DisplayOrderBy = false
							,Width = new Unit("5%")
						});
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(@"BusinessLine.DataSheet.DataSheetTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateNameCol")
					{
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTemplateNameCol"
							,Text = new StringValueWrapper(@"Name")
							,DisplayOrderBy = false
							,Width = new Unit("30%")
						});
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(@"BusinessLine.DataSheet.DataSheetTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateTypeCol")
					{
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTemplateTypeCol"
							,Text = new StringValueWrapper(@"Type")
							,DisplayOrderBy = false
							,Width = new Unit("20%")
						});
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(@"BusinessLine.DataSheet.DataSheetTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateCreateDateCol")
					{
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTemplateCreateDateCol"
							,Text = new StringValueWrapper(@"Creation Date")
							,DisplayOrderBy = false
							,Width = new Unit("25%")
						});
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(@"BusinessLine.DataSheet.DataSheetTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTemplateStatus")
					{
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTemplateStatus"
							,Text = new StringValueWrapper(@"Status")
							,DisplayOrderBy = false
							,Width = new Unit("15%")
						});
					// The last column is created with a null key, unlike the keyed columns above
					// it.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(new MVCViewGridHeaderColumn(null)
					{
							Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDataSheetTemplateDisplayCol"
							,Text = new StringValueWrapper(@"")
							,DisplayOrderBy = false
							,Width = new Unit("1%")
						});
						// Each node of the result set is turned into a grid row by
						// CreateResultListGridRow.
						var rowCreator = new MVCViewGridRowCreator<DataSheetTemplateIndexedSearchQueryResultSetModelValueNode>(this.CreateResultListGridRow);
						// The rows creator gets base.Model.MatchingResult itself, so it holds the
						// node object present at build time, not a lambda.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DataSheetTemplateIndexedSearchQueryResultSetModelValueNode, DataSheetTemplateIndexedSearchQueryResultSetModel>(base.Model.MatchingResult,rowCreator);
						//Model node mapping
						if (!object.ReferenceEquals(this.Model.MatchingResult,null) && this.Model.MatchingResult.IsEnabled)
						{
							// Mapping runs only when MatchingResult is non-null and enabled. The
							// identifier's Name equals the grid's Id, which ties the model node to
							// this grid.
							var identifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
							identifier.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
							this.Model.MatchingResult.NodeId = identifier;
						}
					}
			}
		}
}
