/*
 * Builds the search-result grid of the procedure type validation catalog management page and
 * stores it in a controller field that other members read. The build runs only while that field is
 * still null. The grid takes its rows from Model.MatchingResult. It gets two paginators when a
 * result set exists, three sortable header columns, two narrow link columns, and a row creator
 * that turns each result item into five cells through per-column element methods. Sort, paging and
 * filter values are copied from Model.SearchCriteria into the click triggers when the grid is
 * built, so the Model must be bound before this runs.
 */
using System;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
	{
		/// <summary>
		/// Does all its work inside one null check on the cached grid field. A second call leaves
		/// the existing grid, its paginators and its sort state as they are, even if the Model has
		/// changed since. To rebuild, that field must be cleared first. Being virtual, a derived
		/// controller can replace the whole construction. The locals in the Configuration region
		/// are only handles used while building, and outside this method they are reachable only
		/// through the grid they are attached to.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			#region Configuration

			//EmptyValue (token: emptyValue)
			StringValueWrapper emptyValue;

			//PageSizeGrd (token: grdResultList)
			MVCViewNumberedPaginatorGrid pageSizeGrd;

			//PageSizeScrollGrd (token: grdResultList)
			MVCViewGradualBindPaginatorGrid pageSizeScrollGrd;

			//GrdResultListtd_thNameCol (token: GrdResultListtd_thNameCol)
			MVCViewGridHeaderColumn grdResultListtd_thNameCol;

			//lnkOrderBy (token: )
			MVCViewElementCallActionTrigger lnkOrderBy;

			//GrdResultListtd_thCatalogVersionCol (token: GrdResultListtd_thCatalogVersionCol)
			MVCViewGridHeaderColumn grdResultListtd_thCatalogVersionCol;

			//lnkOrderBy (token: )
			MVCViewElementCallActionTrigger lnkOrderBy2;

			//GrdResultListtd_thStateCol (token: GrdResultListtd_thStateCol)
			MVCViewGridHeaderColumn grdResultListtd_thStateCol;

			//lnkOrderBy (token: )
			MVCViewElementCallActionTrigger lnkOrderBy3;

			//ColumnheaderGrdResultListtd_thEditCol (token: )
			MVCViewGridHeaderColumn columnheaderGrdResultListtd_thEditCol;

			//ColumnheaderGrdResultListtd_thDetailCol (token: )
			MVCViewGridHeaderColumn columnheaderGrdResultListtd_thDetailCol;

			//GrdResultListRowCreator (token: RowsCreator)
			MVCViewGridRowCreator<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode> grdResultListRowCreator;

			//GrdResultListTreeFilter (token: TreeFilter)
			MVCViewElementNodeIdentifier grdResultListTreeFilter;

			//GrdResultList (token: grdResultList)
			MVCViewGrid grdResultList;
			#endregion

			#region ViewElement Creation

			//TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList (token: grdResultList)
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty wrapper instance is shared by the grid's HelpText and Title, so both
				// carry an empty string.
				emptyValue = new StringValueWrapper("");
                
			
				//Initializing Grid
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = grdResultList = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				{
					// The controller is set on the grid before anything else, and the same is done
					// below for each order-by button and each row.
					grdResultList.Controller = this;
					// This Id is the prefix of every header Id, row column Id and the tree filter
					// Name written as literals below. If it changes, all of those strings have to
					// change with it.
					grdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// A delegate rather than a value, so the grid reads whatever node
					// Model.MatchingResult holds at the moment it asks, not the node held at
					// construction.
					grdResultList.ValueNode = () => Model.MatchingResult;
					// Also a delegate, evaluated on each read: the grid is visible only while
					// CustomSearchMode holds false, so true hides it. The cast from bool? to bool
					// requires CustomSearchMode.Value to hold a value whenever visibility is read.
					grdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !(bool)(bool?)Model.CustomSearchMode.Value);
					// Takes whatever the form cell field holds right now. The initializer of that
					// cell therefore has to run before this method, or the grid gets a different
					// parent.
					grdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
					grdResultList.HelpText = emptyValue;
					grdResultList.Title = emptyValue;
                    grdResultList.TableCssClass = "FenlalioGrid";
					grdResultList.IsSelectable = false;
				}
				// Paginators and the paging-style link are built only when the search has produced
				// a result set. With Value null, the grid has no paginators and no
				// ChangePagingStyleButton, while the columns, sort state and row creator below are
				// still set up.
				if (Model.MatchingResult.Value != null)
				{
                    
                    //Initializing MVCViewNumberedPaginator and adding to MainPanel.TblMainTable.TrRowMiddle.TdCell1.TblForm.TrGridRow.TdCell1.GrdResultList.Paginators
					pageSizeGrd = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, grdResultList);
					{
						// The constructor just above received ChildNodesCount and
						// HasMoreChildNodes, so this paginator works from the result set as it
						// stood at build time. Its own trigger posts back to ResultListGoToPage on
						// this controller within AREA_NAME.
						pageSizeGrd.PostBackTrigger = new MVCViewElementPostBackTrigger();
						pageSizeGrd.PostBackTrigger.AreaName = AREA_NAME;
						pageSizeGrd.PostBackTrigger.ActionName = "ResultListGoToPage";
						pageSizeGrd.PostBackTrigger.ControllerName = "ProcedureTypeValidationCatalogManagement";
                        // GetAllMvcViewArguments is called once for each paginator, so each
                        // trigger holds the collection it returned at build time.
                        pageSizeGrd.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					}
					// The numbered paginator is added first and the gradual-bind one second. Both
					// stay in Paginators, and only ActivePaginator decides which one is in use.
					grdResultList.Paginators.Add(pageSizeGrd);
					//ScrollPagination paginator, which allows the application of gradual bind mechanism (token: pageSizeScrollGrd)
					pageSizeScrollGrd = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, grdResultList);
					{
						// Same trigger setup and same action as the numbered paginator. The two
						// differ only in paginator type, so one server action serves both paging
						// styles.
						pageSizeScrollGrd.PostBackTrigger = new MVCViewElementPostBackTrigger();
						pageSizeScrollGrd.PostBackTrigger.AreaName = AREA_NAME;
						pageSizeScrollGrd.PostBackTrigger.ActionName = "ResultListGoToPage";
						pageSizeScrollGrd.PostBackTrigger.ControllerName = "ProcedureTypeValidationCatalogManagement";
                        pageSizeScrollGrd.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					}
					grdResultList.Paginators.Add(pageSizeScrollGrd);
					// This method always makes the gradual-bind paginator the active one, without
					// reading Model.CurrentPagingStyle.
					grdResultList.ActivePaginator = pageSizeScrollGrd;

                    // Must run before the assignment below. It fills the paging-style link field
                    // that the assignment reads, and swapping the two would hand the grid whatever
                    // that field held before.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					grdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}

				//Initializing Column (token: GrdResultListtd_thNameCol)
				grdResultListtd_thNameCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				{
					//Setting element (token: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol)
					grdResultListtd_thNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";

					//Setting element (token: Name)
					grdResultListtd_thNameCol.Text = new StringValueWrapper("Name");
							
					//Setting element (token: True)
					grdResultListtd_thNameCol.DisplayOrderBy = true;

					//Setting element (token: lnkOrderBy)
					grdResultListtd_thNameCol.OrderByButton = new MVCViewButton(null);
					{
						// The order-by button gets the controller before its trigger is attached,
						// in the same way as the grid above.
						grdResultListtd_thNameCol.OrderByButton.Controller = this;
						// The button text is a non-breaking space entity, so it has content but no
						// label. Its look is left to the CSS class chosen in the orderby region
						// below.
						grdResultListtd_thNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

						// The trigger is created here, but its sort argument is added only in the
						// orderby region, after all three columns exist. Until then its argument
						// list lacks the sort entry.
						lnkOrderBy = new MVCViewElementCallActionTrigger();
						{
							lnkOrderBy.AreaName = AREA_NAME;
							lnkOrderBy.ControllerName = "ProcedureTypeValidationCatalogManagement";
							lnkOrderBy.ActionName = "ResultListOrderBy";
							// Marks the call as Ajax, unlike the paginators, which use post-back
							// triggers.
							lnkOrderBy.UseAjax = true;
							// Replays the current search state so the sort action can run the same
							// search again: free-text words, page number, StartIdx and EndIdx,
							// paging style, advanced-params flag, current OrderParam,
							// SearchExecuted, and the Name, State, CatalogVersion and CreateDate
							// range filters. Each value is read now and stored as a literal, so
							// later changes to SearchCriteria do not reach the trigger. The casts
							// require SearchCriteria.Value to be the indexed-search parameters
							// model, otherwise InvalidCastException is thrown here.
							lnkOrderBy.Arguments = new MVCViewArgumentCollection(new[] {										
                                        new MVCViewArgument()
							    {
								    // columnId tells the shared ResultListOrderBy action which
								    // header was clicked. The three triggers differ only in this
								    // value and in the sort argument added later.
								    Name = "columnId",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = "NameCol",	//ColumnId
                                    }
							    },
								new MVCViewArgument()
							    {
								    Name = "AllWords2Search",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = Model.SearchCriteria.Value.AllWords2Search,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "PageNumber",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }
							    },
							    new MVCViewArgument()
							    {
								    Name = "StartIdx",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).StartIdx,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "EndIdx",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).EndIdx,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CurrentPagingStyle",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }
							    },
							    new MVCViewArgument()
							    {
								    Name = "DisplayAdvancedParams",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }
							    },
								new MVCViewArgument()
								{
									Name = "OrderParam",
									Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam }
								},
							    new MVCViewArgument()
							    {
								    Name = "SearchExecuted",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }
							    },
							    new MVCViewArgument()
							    {
								    Name = "Name",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).Name }
							    },
							    new MVCViewArgument()
							    {
								    Name = "State",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).State }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CatalogVersion",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CatalogVersion }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CreateDateFrom",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CreateDateFrom,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CreateDateTo",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CreateDateTo,
								    }
							    }});
							// Adding the trigger to OnClick is what makes the header button call
							// the action. The same object is still referenced by lnkOrderBy, so
							// the sort argument added later lands in this attached trigger.
							grdResultListtd_thNameCol.OrderByButton.OnClick.Add(lnkOrderBy);
                        }
                        
						//Setting element (token: 20%)
						grdResultListtd_thNameCol.Width = new Unit("20%");
					}
					// Headers are added in display order: Name, Catalog Version, State, Edit,
					// Detail. The row creator adds its cells in the same order, and each cell's
					// HeaderId repeats the Id of its header.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListtd_thNameCol);
				}
				//Initializing Column (token: GrdResultListtd_thCatalogVersionCol)
				grdResultListtd_thCatalogVersionCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol");
				{
					//Setting element (token: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol)
					grdResultListtd_thCatalogVersionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol";

					//Setting element (token: Catalog Version)
					grdResultListtd_thCatalogVersionCol.Text = new StringValueWrapper("Catalog Version");
							
					//Setting element (token: True)
					grdResultListtd_thCatalogVersionCol.DisplayOrderBy = true;

					//Setting element (token: lnkOrderBy)
					grdResultListtd_thCatalogVersionCol.OrderByButton = new MVCViewButton(null);
					{
						// Built the same way as the Name column. Only the Id, text, width and
						// trigger variable differ.
						grdResultListtd_thCatalogVersionCol.OrderByButton.Controller = this;
						grdResultListtd_thCatalogVersionCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

						lnkOrderBy2 = new MVCViewElementCallActionTrigger();
						{
							lnkOrderBy2.AreaName = AREA_NAME;
							lnkOrderBy2.ControllerName = "ProcedureTypeValidationCatalogManagement";
							lnkOrderBy2.ActionName = "ResultListOrderBy";
							lnkOrderBy2.UseAjax = true;
							// The argument values are read from the Model again here. All three
							// triggers carry identical values only because nothing changes the
							// Model while this method runs.
							lnkOrderBy2.Arguments = new MVCViewArgumentCollection(new[] {										
                                        new MVCViewArgument()
							    {
								    // CatalogVersionCol is the suffix of this column's header Id,
								    // in the same way NameCol is for the Name column.
								    Name = "columnId",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = "CatalogVersionCol",	//ColumnId
                                    }
							    },
								new MVCViewArgument()
							    {
								    Name = "AllWords2Search",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = Model.SearchCriteria.Value.AllWords2Search,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "PageNumber",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }
							    },
							    new MVCViewArgument()
							    {
								    Name = "StartIdx",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).StartIdx,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "EndIdx",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).EndIdx,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CurrentPagingStyle",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }
							    },
							    new MVCViewArgument()
							    {
								    Name = "DisplayAdvancedParams",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }
							    },
								new MVCViewArgument()
								{
									Name = "OrderParam",
									Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam }
								},
							    new MVCViewArgument()
							    {
								    Name = "SearchExecuted",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }
							    },
							    new MVCViewArgument()
							    {
								    Name = "Name",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).Name }
							    },
							    new MVCViewArgument()
							    {
								    Name = "State",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).State }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CatalogVersion",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CatalogVersion }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CreateDateFrom",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CreateDateFrom,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CreateDateTo",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CreateDateTo,
								    }
							    }});
							// Attaches the Catalog Version trigger, which still waits for its sort
							// argument in the orderby region.
							grdResultListtd_thCatalogVersionCol.OrderByButton.OnClick.Add(lnkOrderBy2);
                        }
                        
						//Setting element (token: 10%)
						grdResultListtd_thCatalogVersionCol.Width = new Unit("10%");
					}
					// Second header, 10% wide, matching the width of the Catalog Version cell in
					// each row.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListtd_thCatalogVersionCol);
				}
				//Initializing Column (token: GrdResultListtd_thStateCol)
				grdResultListtd_thStateCol = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol");
				{
					//Setting element (token: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol)
					grdResultListtd_thStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";

					//Setting element (token: State)
					grdResultListtd_thStateCol.Text = new StringValueWrapper("State");
							
					//Setting element (token: True)
					grdResultListtd_thStateCol.DisplayOrderBy = true;

					//Setting element (token: lnkOrderBy)
					grdResultListtd_thStateCol.OrderByButton = new MVCViewButton(null);
					{
						// Third sortable header, set up like the two before it.
						grdResultListtd_thStateCol.OrderByButton.Controller = this;
						grdResultListtd_thStateCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");

						lnkOrderBy3 = new MVCViewElementCallActionTrigger();
						{
							lnkOrderBy3.AreaName = AREA_NAME;
							lnkOrderBy3.ControllerName = "ProcedureTypeValidationCatalogManagement";
							lnkOrderBy3.ActionName = "ResultListOrderBy";
							lnkOrderBy3.UseAjax = true;
							// The same fifteen arguments as the other two triggers. If a search
							// field is added to the criteria, it must be added to all three lists
							// for the sort action to receive it.
							lnkOrderBy3.Arguments = new MVCViewArgumentCollection(new[] {										
                                        new MVCViewArgument()
							    {
								    // StateCol is what the sort action receives when the State
								    // header is clicked.
								    Name = "columnId",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = "StateCol",	//ColumnId
                                    }
							    },
								new MVCViewArgument()
							    {
								    Name = "AllWords2Search",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = Model.SearchCriteria.Value.AllWords2Search,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "PageNumber",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber }
							    },
							    new MVCViewArgument()
							    {
								    Name = "StartIdx",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).StartIdx,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "EndIdx",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).EndIdx,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CurrentPagingStyle",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle }
							    },
							    new MVCViewArgument()
							    {
								    Name = "DisplayAdvancedParams",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams }
							    },
								new MVCViewArgument()
								{
									Name = "OrderParam",
									Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam }
								},
							    new MVCViewArgument()
							    {
								    Name = "SearchExecuted",
								    Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted }
							    },
							    new MVCViewArgument()
							    {
								    Name = "Name",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).Name }
							    },
							    new MVCViewArgument()
							    {
								    Name = "State",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).State }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CatalogVersion",
								    Value = new MVCViewLiteralArgumentValue { Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CatalogVersion }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CreateDateFrom",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CreateDateFrom,
								    }
							    },
							    new MVCViewArgument()
							    {
								    Name = "CreateDateTo",
								    Value = new MVCViewLiteralArgumentValue 
								    { 
									    Value = ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).CreateDateTo,
								    }
							    }});
							// Attaches the State trigger to its button.
							grdResultListtd_thStateCol.OrderByButton.OnClick.Add(lnkOrderBy3);
                        }
                        
						//Setting element (token: 10%)
						grdResultListtd_thStateCol.Width = new Unit("10%");
					}
					// Last sortable header. Only these three headers get order-by buttons.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(grdResultListtd_thStateCol);
				}
				//Initializing Column ( token: GrdResultListtd_thEditCol)
				columnheaderGrdResultListtd_thEditCol = new MVCViewGridHeaderColumn(null);
				{
					// The Edit header has a null resource key, empty text and DisplayOrderBy
					// false, so it has no order-by button and no trigger, and no sort argument is
					// added for it later.
					columnheaderGrdResultListtd_thEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					columnheaderGrdResultListtd_thEditCol.Text = new StringValueWrapper("");
					columnheaderGrdResultListtd_thEditCol.DisplayOrderBy = false;
					// 1% for each link column. Together with 20%, 10% and 10%, the declared widths
					// total 42%.
					columnheaderGrdResultListtd_thEditCol.Width = new Unit("1%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(columnheaderGrdResultListtd_thEditCol);
				}

				//Initializing Column ( token: GrdResultListtd_thDetailCol)
				columnheaderGrdResultListtd_thDetailCol = new MVCViewGridHeaderColumn(null);
				{
					// Mirrors the Edit header. Its Id must equal the HeaderId of the detail cell
					// in the row creator.
					columnheaderGrdResultListtd_thDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
					columnheaderGrdResultListtd_thDetailCol.Text = new StringValueWrapper("");
					columnheaderGrdResultListtd_thDetailCol.DisplayOrderBy = false;
                    columnheaderGrdResultListtd_thDetailCol.Width = new Unit("1%");
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(columnheaderGrdResultListtd_thDetailCol);
				}
                #region orderby argument assignation

                // The Name trigger's sort value is the literal "Name" followed by whatever
                // SwapSortOrder returns for the current OrderParam. Each of the three triggers
                // feeds SwapSortOrder the same current OrderParam, so the value a click sends
                // depends on the order in effect at build time.
                lnkOrderBy.Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "Name" + SwapSortOrder(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value)    //Property name + rotate
                    }
                });
                // Picks the Name button's class from the current OrderParam. Name gives
                // OrderByButtonASC, NameDescending gives OrderByButtonDESC, and any other value
                // gives plain OrderByButton. Example: ordered by StateDescending, this falls
                // through to OrderByButton, and only the State button below gets
                // OrderByButtonDESC.
                if( ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value ==  ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.Name)
                { 
                    grdResultListtd_thNameCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if( ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value ==  ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.NameDescending)
                { 
                    grdResultListtd_thNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    grdResultListtd_thNameCol.OrderByButton.CssClass = "OrderByButton";
                }
                // Same construction as the Name sort argument, with the prefix "CatalogVersion".
                lnkOrderBy2.Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "CatalogVersion" + SwapSortOrder(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value)    //Property name + rotate
                    }
                });
                // CatalogVersion and CatalogVersionDescending map to the ASC and DESC classes.
                // Since OrderParam holds one value, at most one of the three buttons gets a class
                // other than OrderByButton.
                if( ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value ==  ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.CatalogVersion)
                { 
                    grdResultListtd_thCatalogVersionCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if( ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value ==  ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.CatalogVersionDescending)
                { 
                    grdResultListtd_thCatalogVersionCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    grdResultListtd_thCatalogVersionCol.OrderByButton.CssClass = "OrderByButton";
                }
                // Same construction with the prefix "State", again computed from the shared
                // current OrderParam.
                lnkOrderBy3.Arguments.Add(new MVCViewArgument()
                {
                    Name = "sort",
                    Value = new MVCViewLiteralArgumentValue
                    {
                        Value = "State" + SwapSortOrder(((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value)    //Property name + rotate
                    }
                });
                // State and StateDescending map to ASC and DESC. Any other order leaves this
                // button plain.
                if( ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value ==  ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.State)
                { 
                    grdResultListtd_thStateCol.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if( ((ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)( Model.SearchCriteria.Value)).OrderParam.Value ==  ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract.StateDescending)
                { 
                    grdResultListtd_thStateCol.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    grdResultListtd_thStateCol.OrderByButton.CssClass = "OrderByButton";
                }
                #endregion 

                #region Row Creator

				// The lambda receives the row index and the result item. It is only stored here,
				// and its cells and elements are created each time the grid builds its rows, not
				// during this method.
				grdResultListRowCreator = new MVCViewGridRowCreator<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => 
				{ 
					// The row refers to the cached grid field, which holds the same grid as the
					// local grdResultList. Its IsVisible is the same wrapper object as the grid's,
					// so rows follow the CustomSearchMode delegate together with the grid.
					var row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList)
					{
						Controller = this,
						IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
					//Column (token: )
					var column = new MVCViewGridColumn(row)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
						Width = new Unit("20%")
					};
                    // The column is added to the row before its content is built, and the column
                    // itself is passed to the element method. Its HeaderId equals the Name
                    // header's Id, while its own Id uses a different spelling, so the two never
                    // collide.
                    row.Columns.Add(column);

					// Each cell's content comes from a separate per-column method that receives
					// the column, the item and the row index. Changing what a cell shows is done
					// in that method, not here.
					column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(column, item, rowIdxResultList));
 
					//Column (token: )
					column = new MVCViewGridColumn(row)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogVersionCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol",
						Width = new Unit("10%")
					};
                    // Second cell, 10% wide like its header.
                    row.Columns.Add(column);

					// Catalog Version content for this item.
					column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(column, item, rowIdxResultList));
 
					//Column (token: )
					column = new MVCViewGridColumn(row)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol",
						Width = new Unit("10%")
					};
                    // Third cell, paired with the State header through HeaderId.
                    row.Columns.Add(column);

					// State content for this item.
					column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(column, item, rowIdxResultList));

					//Column (token: )
					column = new MVCViewGridColumn(row)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
						Width = new Unit("1%")
					};
                    // Edit cell, 1% wide. Its HeaderId ties it to the unsortable Edit header.
                    row.Columns.Add(column);

					// The Edit link element is built per item, so each row gets its own link.
					column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(column, item, rowIdxResultList));
 
					//Column (token: )
					column = new MVCViewGridColumn(row)
					{
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
						HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
						Width = new Unit("1%")
					};
                    // Detail cell, the last of the five, in the same position as the Detail
                    // header.
                    row.Columns.Add(column);

					// The Detail link element is built per item, like the Edit link.
					column.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(column, item, rowIdxResultList));
					// The returned row holds five columns in header order.
					return row;
 
				});
				// Wraps Model.MatchingResult in a collection rows creator that passes each child
				// node through the lambda above. It receives the node held at this moment, unlike
				// ValueNode, which re-reads Model.MatchingResult through its delegate.
				grdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode, ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModel>(
					Model.MatchingResult,grdResultListRowCreator);

                #endregion
				#region Tree Filter Assignment

                // This null and IsEnabled check guards only the tree filter. A disabled result
                // node gets no NodeId from here, while the grid is still built on it.
                if (Model.MatchingResult != null && Model.MatchingResult.IsEnabled)
				{
					// The identifier wraps the result node and is named with the grid's Id, so
					// both the grid and the node are known by the same string.
					grdResultListTreeFilter = new MVCViewElementNodeIdentifier(Model.MatchingResult);
					grdResultListTreeFilter.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					// Writes the identifier back into the result node, linking the node to this
					// grid's Id.
					Model.MatchingResult.NodeId = grdResultListTreeFilter;
				}
                    
                #endregion
			}

        #endregion
        }
    }
}
