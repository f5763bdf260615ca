/*
 * Builds the search-results grid for annual purchasing plans on the first call and stores it in
 * _grdGridAPP, so later calls reuse that grid. The grid reads its rows from Model.ResultsAPP and
 * is shown only while the search target is Purchased. When a result set exists, a numbered
 * paginator is attached whose page changes post to GridAPPGoToPage. The method then adds ten
 * header columns and installs a row delegate that builds the ten matching cells for each result
 * item through the per-cell Initialize…Element methods. Last, it tags the result node with the
 * grid's Id when that node is enabled.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.ReferenceData.Mvc.Client;


namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
	{
        
		/// <summary>
		/// Virtual, so a derived controller can replace the whole grid setup. Nothing is returned:
		/// the result is the _grdGridAPP field, which the rest of the controller reads.
		/// </summary>
		public virtual void InitializeGridAPPElement()
		{
			// The body runs only while the field is null, so the grid is built once. Settings
			// computed here, such as the sort-button CSS class, keep the value they had on that
			// first call. ValueNode and IsVisible are lambdas, so they read the current Model each
			// time they are used.
			if ( _grdGridAPP== null )
			{
				// One empty wrapper instance serves as both HelpText and Title, so the grid
				// renders with neither.
				var placeHolder = new StringValueWrapper("");
				// IsVisible is a delegate, so it is evaluated whenever it is read. The grid shows
				// only while SelectedSearchFor is Purchased.
				_grdGridAPP = new MVCViewGrid("Community.App.AnnualPurchasingPlanManagementPublic.grdGridAPP")
				{
					Controller=this,				
					Id="grdGridAPP",
					ValueNode= () => Model.ResultsAPP,
					IsVisible= new DelegateValueWrapper<bool?>(() => Model.SelectedSearchFor != null && Model.SelectedSearchFor.HasValue && Model.SelectedSearchFor.Value.Equals(SupplierSearchForDataContract.Purchased)),
					ParentElement=_frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv,
					HelpText=placeHolder,
					Title=placeHolder,
					TableCssClass="FenlalioGrid",
					IsSelectable=false
				};
								
				// With no result set value there is nothing to page. No paginator is added, and
				// the grid keeps whatever paginator setup it has by default.
				if (Model.ResultsAPP.Value != null)
				{
					// The paginator is sized from the result node: ChildNodesCount gives the item
					// count and HasMoreChildNodes says whether more pages lie beyond it. The grid
					// is passed in so the paginator knows which grid it drives.
					MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(
					    Model.ResultsAPP.Value.ChildNodesCount,
					    Model.ResultsAPP.Value.HasMoreChildNodes,
					    _grdGridAPP
					    );
					// The trigger's area, action and controller name the endpoint that page clicks
					// post back to. For this grid that is GridAPPGoToPage on
					// AnnualPurchasingPlanManagementPublic in AREA_NAME.
					paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
				    paginator.PostBackTrigger.AreaName = AREA_NAME;
					paginator.PostBackTrigger.ActionName = "GridAPPGoToPage";
				    paginator.PostBackTrigger.ControllerName = "AnnualPurchasingPlanManagementPublic";;

					// The paginator is both added to the collection and made active. The active
					// one is the instance that was just configured.
					_grdGridAPP.Paginators.Add(paginator);
					_grdGridAPP.ActivePaginator = paginator;
				}

				//create headers

    			MVCViewGridHeaderColumn gderColumnIconHeaderColumn   = new MVCViewGridHeaderColumn(null);
                // Header columns are added in display order. Each header Id must equal the
                // HeaderId that the matching row cell sets inside the row delegate below. The icon
                // header is built with null instead of a resource-style string and given empty
                // text, so the column has no title.
                gderColumnIconHeaderColumn.Id="grdGridAPP_thGridAppColumnIcon";
                gderColumnIconHeaderColumn.Text = new StringValueWrapper(string.Empty);
				gderColumnIconHeaderColumn.DisplayOrderBy = false;
                _grdGridAPP.HeaderColumns.Add(gderColumnIconHeaderColumn);

    			// The titled headers pass a string built from the screen path and the cell name
    			// and ending in "@". Their Text holds the English label that is set next.
    			MVCViewGridHeaderColumn gridAppColumnEntityHeaderColumn   = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAppColumnEntity@" );
                gridAppColumnEntityHeaderColumn.Id="grdGridAPP_thGridAppColumnEntity";
                gridAppColumnEntityHeaderColumn.Text = new StringValueWrapper("Entity");
				gridAppColumnEntityHeaderColumn.DisplayOrderBy = false;
                _grdGridAPP.HeaderColumns.Add(gridAppColumnEntityHeaderColumn);

    			MVCViewGridHeaderColumn gridAppColumnYearHeaderColumn   = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAppColumnYear@" );
                gridAppColumnYearHeaderColumn.Id="grdGridAPP_thGridAppColumnYear";
                gridAppColumnYearHeaderColumn.Text = new StringValueWrapper("Year");
				gridAppColumnYearHeaderColumn.DisplayOrderBy = false;
				// Year, Global value and Version right-align both the header and the cell, since
				// each row cell adds the same style attribute.
				gridAppColumnYearHeaderColumn.Attributes.Add("style", "text-align:right;");
                _grdGridAPP.HeaderColumns.Add(gridAppColumnYearHeaderColumn);

    			MVCViewGridHeaderColumn gridAppColumnPublishingDateHeaderColumn   = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAppColumnPublishingDate@" );
                gridAppColumnPublishingDateHeaderColumn.Id="grdGridAPP_thGridAppColumnPublishingDate";
                gridAppColumnPublishingDateHeaderColumn.Text = new StringValueWrapper("Publishing date");
				// This is one of two sortable columns. Only Publishing date and Modified set
				// DisplayOrderBy to true and get an OrderByButton.
				gridAppColumnPublishingDateHeaderColumn.DisplayOrderBy = true;
				gridAppColumnPublishingDateHeaderColumn.OrderByButton = new MVCViewButton(null);
				gridAppColumnPublishingDateHeaderColumn.OrderByButton.CssClass="OrderByButton";
				
				// Picks the button's CSS class from the stored sort direction. For example, a
				// GridAPPSortOrder of "DESC" gives OrderByButtonDESC. A missing value, or any
				// value other than "ASC" or "DESC", leaves the base OrderByButton class set just
				// above.
				if (Model.GridAPPSortOrder!=null && Model.GridAPPSortOrder.HasValue)
				{
					if (Model.GridAPPSortOrder.Value.Equals("ASC"))
					{
						gridAppColumnPublishingDateHeaderColumn.OrderByButton.CssClass="OrderByButtonASC";
					} else		if (Model.GridAPPSortOrder.Value.Equals("DESC"))
					{
						gridAppColumnPublishingDateHeaderColumn.OrderByButton.CssClass="OrderByButtonDESC";
					}
				}
				// The button needs the controller reference, as the grid and rows get it, before
				// it can carry triggers. Its label is only an HTML non-breaking space.
				gridAppColumnPublishingDateHeaderColumn.OrderByButton.Controller=this;
				gridAppColumnPublishingDateHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				// A click calls the GridAPPOrderBy action via Ajax instead of a full postback.
				MVCViewElementCallActionTrigger gridAppColumnPublishingDateOnClickTrigger=new MVCViewElementCallActionTrigger();
				    gridAppColumnPublishingDateOnClickTrigger.AreaName = AREA_NAME;
				gridAppColumnPublishingDateOnClickTrigger.ControllerName = "AnnualPurchasingPlanManagementPublic";
				gridAppColumnPublishingDateOnClickTrigger.ActionName = "GridAPPOrderBy";
				 gridAppColumnPublishingDateOnClickTrigger.UseAjax = true;
				// The literal columnId argument tells GridAPPOrderBy which column was clicked. Its
				// value is "GridAppColumnPublishingDate", not the header Id
				// "grdGridAPP_thGridAppColumnPublishingDate", so the action must expect this short
				// form. The Modified button sends "GridAppColumnModified" the same way.
				gridAppColumnPublishingDateOnClickTrigger.Arguments = new MVCViewArgumentCollection(
						                     
													new MVCViewArgument
														{		Name = "columnId", Value =new MVCViewLiteralArgumentValue { Value = "GridAppColumnPublishingDate" } }
						                    
											);
				// The trigger is added to the button's OnClick list, and only then is the header
				// added to the grid.
				gridAppColumnPublishingDateHeaderColumn.OrderByButton.OnClick.Add(gridAppColumnPublishingDateOnClickTrigger);
                _grdGridAPP.HeaderColumns.Add(gridAppColumnPublishingDateHeaderColumn);

    			MVCViewGridHeaderColumn gridAppColumnGlobalValueHeaderColumn   = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAppColumnGlobalValue@" );
                gridAppColumnGlobalValueHeaderColumn.Id="grdGridAPP_thGridAppColumnGlobalValue";
                gridAppColumnGlobalValueHeaderColumn.Text = new StringValueWrapper("Global value");
				gridAppColumnGlobalValueHeaderColumn.DisplayOrderBy = false;
				gridAppColumnGlobalValueHeaderColumn.Attributes.Add("style", "text-align:right;");
                _grdGridAPP.HeaderColumns.Add(gridAppColumnGlobalValueHeaderColumn);

    			MVCViewGridHeaderColumn gridAppColumnVersionHeaderColumn   = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAppColumnVersion@" );
                gridAppColumnVersionHeaderColumn.Id="grdGridAPP_thGridAppColumnVersion";
                gridAppColumnVersionHeaderColumn.Text = new StringValueWrapper("Version");
				gridAppColumnVersionHeaderColumn.DisplayOrderBy = false;
				gridAppColumnVersionHeaderColumn.Attributes.Add("style", "text-align:right;");
                _grdGridAPP.HeaderColumns.Add(gridAppColumnVersionHeaderColumn);

    			MVCViewGridHeaderColumn gridAppColumnModifiedHeaderColumn   = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAppColumnModified@" );
                gridAppColumnModifiedHeaderColumn.Id="grdGridAPP_thGridAppColumnModified";
                gridAppColumnModifiedHeaderColumn.Text = new StringValueWrapper("Modified");
				// Mirrors the Publishing date setup step for step. The same ASC/DESC check chooses
				// the CSS class, and the same action is called with this column's own columnId.
				gridAppColumnModifiedHeaderColumn.DisplayOrderBy = true;
				gridAppColumnModifiedHeaderColumn.OrderByButton = new MVCViewButton(null);
				gridAppColumnModifiedHeaderColumn.OrderByButton.CssClass="OrderByButton";
				
				if (Model.GridAPPSortOrder!=null && Model.GridAPPSortOrder.HasValue)
				{
					if (Model.GridAPPSortOrder.Value.Equals("ASC"))
					{
						gridAppColumnModifiedHeaderColumn.OrderByButton.CssClass="OrderByButtonASC";
					} else		if (Model.GridAPPSortOrder.Value.Equals("DESC"))
					{
						gridAppColumnModifiedHeaderColumn.OrderByButton.CssClass="OrderByButtonDESC";
					}
				}
				gridAppColumnModifiedHeaderColumn.OrderByButton.Controller=this;
				gridAppColumnModifiedHeaderColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				MVCViewElementCallActionTrigger gridAppColumnModifiedOnClickTrigger=new MVCViewElementCallActionTrigger();
				    gridAppColumnModifiedOnClickTrigger.AreaName = AREA_NAME;
				gridAppColumnModifiedOnClickTrigger.ControllerName = "AnnualPurchasingPlanManagementPublic";
				gridAppColumnModifiedOnClickTrigger.ActionName = "GridAPPOrderBy";
				 gridAppColumnModifiedOnClickTrigger.UseAjax = true;
				gridAppColumnModifiedOnClickTrigger.Arguments = new MVCViewArgumentCollection(
						                     
													new MVCViewArgument
														{		Name = "columnId", Value =new MVCViewLiteralArgumentValue { Value = "GridAppColumnModified" } }
						                    
											);
				gridAppColumnModifiedHeaderColumn.OrderByButton.OnClick.Add(gridAppColumnModifiedOnClickTrigger);
                _grdGridAPP.HeaderColumns.Add(gridAppColumnModifiedHeaderColumn);

    			// The State header has a title but no alignment or sort button.
    			MVCViewGridHeaderColumn gridAppColumnStateHeaderColumn   = new MVCViewGridHeaderColumn("Community.App.AnnualPurchasingPlanManagementPublic.tdGridAppColumnState@" );
                gridAppColumnStateHeaderColumn.Id="grdGridAPP_thGridAppColumnState";
                gridAppColumnStateHeaderColumn.Text = new StringValueWrapper("State");
				gridAppColumnStateHeaderColumn.DisplayOrderBy = false;
                _grdGridAPP.HeaderColumns.Add(gridAppColumnStateHeaderColumn);

    			// Detail and Download have empty header text because their cells hold links, not
    			// data.
    			MVCViewGridHeaderColumn gridAppColumnDetailHeaderColumn   = new MVCViewGridHeaderColumn(null);
                gridAppColumnDetailHeaderColumn.Id="grdGridAPP_thGridAppColumnDetail";
                gridAppColumnDetailHeaderColumn.Text = new StringValueWrapper(string.Empty);
				gridAppColumnDetailHeaderColumn.DisplayOrderBy = false;
                _grdGridAPP.HeaderColumns.Add(gridAppColumnDetailHeaderColumn);

    			MVCViewGridHeaderColumn gridAppColumnDownloadHeaderColumn   = new MVCViewGridHeaderColumn(null);
                gridAppColumnDownloadHeaderColumn.Id="grdGridAPP_thGridAppColumnDownload";
                gridAppColumnDownloadHeaderColumn.Text = new StringValueWrapper(string.Empty);
				gridAppColumnDownloadHeaderColumn.DisplayOrderBy = false;
                _grdGridAPP.HeaderColumns.Add(gridAppColumnDownloadHeaderColumn);


				// The row factory gets the row's zero-based index and its result item. It builds
				// one row whose ten cells follow the header order above. Each cell helper is
				// passed the cell, the item and the index, so the content can be bound to that one
				// item.
				var gridAPPGridRow= delegate(int rowIdxGridAPP, Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode item)
					{
						
						// The row is created against _grdGridAPP, which is set by this point
						// because the delegate runs only after the grid exists.
						MVCViewGridRow row= new MVCViewGridRow(_grdGridAPP,rowIdxGridAPP );
						row.Controller=this;
						// The row takes the grid's visibility wrapper, so rows are hidden together
						// with the grid when the search target is not Purchased.
						row.IsVisible=_grdGridAPP.IsVisible;
						
				        // The cells are built with null as the second argument, and their Ids
				        // repeat on every row. The row index passed to the helpers is what tells
				        // one row's content from another's.
				        MVCViewGridColumn tdGridAppColumnIconColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnIconColumn.Id="grdGridAPPtd_thGridAppColumnIcon";
                        // HeaderId ties this cell to the header with the same Id above. If one
                        // side is renamed, the other must be renamed too.
                        tdGridAppColumnIconColumn.HeaderId = "grdGridAPP_thGridAppColumnIcon";
                        row.Columns.Add(tdGridAppColumnIconColumn);

						// Each helper's element is added to the cell's Elements in call order,
						// which is the order the cell holds its content.
						MVCViewImage tdGridAppColumnIconImgInfo=InitializeGridAppColumnIconImgInfoElement(tdGridAppColumnIconColumn,item,rowIdxGridAPP);
				        tdGridAppColumnIconColumn.Elements.Add(tdGridAppColumnIconImgInfo);
                        
				        MVCViewGridColumn tdGridAppColumnEntityColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnEntityColumn.Id="grdGridAPPtd_thGridAppColumnEntity";
                        tdGridAppColumnEntityColumn.HeaderId = "grdGridAPP_thGridAppColumnEntity";
                        row.Columns.Add(tdGridAppColumnEntityColumn);

						// Entity, Year, Version and State each hold two spans.
						MVCViewSpan tdGridAppColumnEntitySpan1=InitializeGridAppEntitySpan1Element(tdGridAppColumnEntityColumn,item,rowIdxGridAPP);
				        tdGridAppColumnEntityColumn.Elements.Add(tdGridAppColumnEntitySpan1);
						
						MVCViewSpan tdGridAppColumnEntitySpan2=InitializeGridAppEntitySpan2Element(tdGridAppColumnEntityColumn,item,rowIdxGridAPP);
				        tdGridAppColumnEntityColumn.Elements.Add(tdGridAppColumnEntitySpan2);
				        MVCViewGridColumn tdGridAppColumnYearColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnYearColumn.Id="grdGridAPPtd_thGridAppColumnYear";
                        tdGridAppColumnYearColumn.HeaderId = "grdGridAPP_thGridAppColumnYear";
						tdGridAppColumnYearColumn.Attributes.Add("style", "text-align:right;");
                        row.Columns.Add(tdGridAppColumnYearColumn);

						MVCViewSpan tdGridAppColumnYearSpan1=InitializeGridAppYearSpan1Element(tdGridAppColumnYearColumn,item,rowIdxGridAPP);
				        tdGridAppColumnYearColumn.Elements.Add(tdGridAppColumnYearSpan1);
						
						MVCViewSpan tdGridAppColumnYearSpan2=InitializeGridAppYearSpan2Element(tdGridAppColumnYearColumn,item,rowIdxGridAPP);
				        tdGridAppColumnYearColumn.Elements.Add(tdGridAppColumnYearSpan2);
				        MVCViewGridColumn tdGridAppColumnPublishingDateColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnPublishingDateColumn.Id="grdGridAPPtd_thGridAppColumnPublishingDate";
                        tdGridAppColumnPublishingDateColumn.HeaderId = "grdGridAPP_thGridAppColumnPublishingDate";
                        row.Columns.Add(tdGridAppColumnPublishingDateColumn);

						// Publishing date and Modified each hold a date box followed by a span.
						MVCViewDateBox tdGridAppColumnPublishingDateBox1=InitializeGridAppPublishingDateBox1Element(tdGridAppColumnPublishingDateColumn,item,rowIdxGridAPP);
				        tdGridAppColumnPublishingDateColumn.Elements.Add(tdGridAppColumnPublishingDateBox1);
						
						MVCViewSpan tdGridAppColumnPublishingDateSpan2=InitializeGridAppPublishingDateSpan2Element(tdGridAppColumnPublishingDateColumn,item,rowIdxGridAPP);
				        tdGridAppColumnPublishingDateColumn.Elements.Add(tdGridAppColumnPublishingDateSpan2);
				        MVCViewGridColumn tdGridAppColumnGlobalValueColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnGlobalValueColumn.Id="grdGridAPPtd_thGridAppColumnGlobalValue";
                        tdGridAppColumnGlobalValueColumn.HeaderId = "grdGridAPP_thGridAppColumnGlobalValue";
						tdGridAppColumnGlobalValueColumn.Attributes.Add("style", "text-align:right;");
                        row.Columns.Add(tdGridAppColumnGlobalValueColumn);

						// Global value holds a nested table instead of spans.
						MVCViewTable tdGridAppColumnGlobalValueGlobalValueTable=InitializeGridAppColumnGlobalValueGlobalValueTableElement(tdGridAppColumnGlobalValueColumn,item,rowIdxGridAPP);
				        tdGridAppColumnGlobalValueColumn.Elements.Add(tdGridAppColumnGlobalValueGlobalValueTable);
				        MVCViewGridColumn tdGridAppColumnVersionColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnVersionColumn.Id="grdGridAPPtd_thGridAppColumnVersion";
                        tdGridAppColumnVersionColumn.HeaderId = "grdGridAPP_thGridAppColumnVersion";
						tdGridAppColumnVersionColumn.Attributes.Add("style", "text-align:right;");
                        row.Columns.Add(tdGridAppColumnVersionColumn);

						MVCViewSpan tdGridAppColumnVersionSpan1=InitializeGridAppVersionSpan1Element(tdGridAppColumnVersionColumn,item,rowIdxGridAPP);
				        tdGridAppColumnVersionColumn.Elements.Add(tdGridAppColumnVersionSpan1);
						
						MVCViewSpan tdGridAppColumnVersionSpan2=InitializeGridAppVersionSpan2Element(tdGridAppColumnVersionColumn,item,rowIdxGridAPP);
				        tdGridAppColumnVersionColumn.Elements.Add(tdGridAppColumnVersionSpan2);
				        MVCViewGridColumn tdGridAppColumnModifiedColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnModifiedColumn.Id="grdGridAPPtd_thGridAppColumnModified";
                        tdGridAppColumnModifiedColumn.HeaderId = "grdGridAPP_thGridAppColumnModified";
                        row.Columns.Add(tdGridAppColumnModifiedColumn);

						MVCViewDateBox tdGridAppColumnModifiedDateBox1=InitializeGridAppModifiedDateBox1Element(tdGridAppColumnModifiedColumn,item,rowIdxGridAPP);
				        tdGridAppColumnModifiedColumn.Elements.Add(tdGridAppColumnModifiedDateBox1);
						
						MVCViewSpan tdGridAppColumnModifiedDateSpan2=InitializeGridAppModifiedDateSpan2Element(tdGridAppColumnModifiedColumn,item,rowIdxGridAPP);
				        tdGridAppColumnModifiedColumn.Elements.Add(tdGridAppColumnModifiedDateSpan2);
				        MVCViewGridColumn tdGridAppColumnStateColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnStateColumn.Id="grdGridAPPtd_thGridAppColumnState";
                        tdGridAppColumnStateColumn.HeaderId = "grdGridAPP_thGridAppColumnState";
                        row.Columns.Add(tdGridAppColumnStateColumn);

						MVCViewSpan tdGridAppColumnStateSpan1=InitializeGridAppStateSpan1Element(tdGridAppColumnStateColumn,item,rowIdxGridAPP);
				        tdGridAppColumnStateColumn.Elements.Add(tdGridAppColumnStateSpan1);
						
						MVCViewSpan tdGridAppColumnStateSpan2=InitializeGridAppStateSpan2Element(tdGridAppColumnStateColumn,item,rowIdxGridAPP);
				        tdGridAppColumnStateColumn.Elements.Add(tdGridAppColumnStateSpan2);
				        MVCViewGridColumn tdGridAppColumnDetailColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnDetailColumn.Id="grdGridAPPtd_thGridAppColumnDetail";
                        tdGridAppColumnDetailColumn.HeaderId = "grdGridAPP_thGridAppColumnDetail";
                        row.Columns.Add(tdGridAppColumnDetailColumn);

						// Detail and Download each hold a single link built for this row's item.
						MVCViewLink tdGridAppColumnDetailLink=InitializeGridAppDetailLinkElement(tdGridAppColumnDetailColumn,item,rowIdxGridAPP);
				        tdGridAppColumnDetailColumn.Elements.Add(tdGridAppColumnDetailLink);
				        MVCViewGridColumn tdGridAppColumnDownloadColumn   = new MVCViewGridColumn(row,null  )                        ;
                        tdGridAppColumnDownloadColumn.Id="grdGridAPPtd_thGridAppColumnDownload";
                        tdGridAppColumnDownloadColumn.HeaderId = "grdGridAPP_thGridAppColumnDownload";
                        row.Columns.Add(tdGridAppColumnDownloadColumn);

						MVCViewLink tdGridAppColumnDownloadLink=InitializeGridAppDownloadLinkElement(tdGridAppColumnDownloadColumn,item,rowIdxGridAPP);
				        tdGridAppColumnDownloadColumn.Elements.Add(tdGridAppColumnDownloadLink);
						return row;
				};
					
			
				// Wraps the delegate in a creator typed on the result value node, so it can be
				// called once per item.
				var rowsCreator = new MVCViewGridRowCreator<Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode>(gridAPPGridRow);
			
                // The collection rows creator pairs Model.ResultsAPP with the per-item creator.
                // Its two type arguments, the value node and its model, must match the node type
                // the delegate accepts.
                _grdGridAPP.RowCreator=new MVCViewGridCollectionValueNodeRowsCreator<Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModelValueNode, Community.App.Models.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetModel>(Model.ResultsAPP,rowsCreator);
				
			    // ReferenceEquals tests for null without going through any overloaded == on the
			    // node type. The node is named only when it exists and is enabled.
			    if (!ReferenceEquals(Model.ResultsAPP, null) && Model.ResultsAPP.IsEnabled) 
				{
				   var nameNode = new MVCViewElementNodeIdentifier(Model.ResultsAPP);
				   // The node's name matches the grid's Id "grdGridAPP", which links the result
				   // data to this grid element.
				   nameNode.Name = "grdGridAPP";
				   Model.ResultsAPP.NodeId = nameNode;
				}
			}
		}
	}
}
