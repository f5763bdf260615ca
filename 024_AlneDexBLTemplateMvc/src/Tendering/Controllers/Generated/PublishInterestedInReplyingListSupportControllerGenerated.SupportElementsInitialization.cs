/*
 * Builds the grid that lists the interested-parties items of the current model and, for each row,
 * the position cell. InitializeInterestedListViewElement creates the grid once and binds it to
 * Model.CurrentInterestedListToPublishItems. It adds four header columns and installs a row
 * creator that builds one row per item. Each row gets company quick-preview triggers and four
 * cells, each filled by its own Initialize method with the item and row index.
 * InitializePositionViewElement is one of these and returns the position span. When the bound
 * model nodes are enabled, they receive element identifiers named after the grid or span Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Using directives

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Validations.Attributes;
	using Fenlalio.CommonLibrary.EntitiesBase.Paging;
	using Fenlalio.CommonLibrary.EntitiesBase.Security;
	using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Converters;
	using AlneDex.BusinessItemLibrary.MVC.Helpers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.Security;
	
	using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
	using System.Web;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	
	#endregion
	/// <summary>
	/// Publish Interested In Replying List Controller generated code base
	/// </summary>
	/// <remarks>
	/// WARNING: Manual changes to this file may cause unexpected behavior in your application.
	/// </remarks>
	public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerWorkAreaModel> 
	{ 		
		#region Support elements initialization
		/// <summary>
		/// Initializes interested list view element element.
		/// </summary>
		public virtual void InitializeInterestedListViewElement()
		{
			// Lazy guard: the grid is built only on the first call and later calls leave it
			// unchanged. ParentElement takes whatever the row-cell field holds at that moment, so
			// that cell should be initialized before this method runs.
			if (_grdInterestedListView == null)
			{
				//Create translation objects
				StringValueWrapper _grdInterestedList2View_helpTextLangWrapper =
					new StringValueWrapper("".ToString());
				//Create element and apply common properties
				var grdInterestedListView = new MVCViewGrid("BusinessLine.Tendering.PublishInterestedInReplyingList.grdInterestedListView")
				{
					Controller = this, Id = "grdInterestedListView", ValueNode = () => Model.CurrentInterestedListToPublishItems, ParentElement = _frmMainFormTblContainerTableTrRowListViewTdCell1View,
							HelpText = _grdInterestedList2View_helpTextLangWrapper, Title = _grdInterestedList2View_helpTextLangWrapper, TableCssClass = "FenlalioGrid", IsSelectable = false, 
							
				};
				// The field is assigned before headers and the row creator are set up, because the
				// header additions and the row lambda both read this._grdInterestedListView rather
				// than the local variable.
				this._grdInterestedListView = grdInterestedListView;
				//Headers initialization
				MVCViewGridHeaderColumn tdPositionColumnView = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedInReplyingList.tdPositionColumnView@")
				{
					Id = String.Format("grdInterestedListView_thPositionColumnView", ""), Text = new StringValueWrapper("Position"), DisplayOrderBy = false
				};
				
				// Headers are added in the order Position, Interest Date, Company, Excluded. Each
				// row adds its cells in the same order, with HeaderId values equal to these header
				// Ids. String.Format with no placeholder returns the literal unchanged, so the ""
				// argument has no effect.
				_grdInterestedListView.HeaderColumns.Add(tdPositionColumnView);
				MVCViewGridHeaderColumn tdInterestDateColumnView = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedInReplyingList.tdInterestDateColumnView@")
				{
					Id = String.Format("grdInterestedListView_thInterestDateColumnView", ""), Text = new StringValueWrapper("Interest Date and Time"), DisplayOrderBy = false
				};
				
				_grdInterestedListView.HeaderColumns.Add(tdInterestDateColumnView);
				MVCViewGridHeaderColumn tdCompanyColumnView = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedInReplyingList.tdCompanyColumnView@")
				{
					Id = String.Format("grdInterestedListView_thCompanyColumnView", ""), Text = new StringValueWrapper("Company"), DisplayOrderBy = false
				};
				
				_grdInterestedListView.HeaderColumns.Add(tdCompanyColumnView);
				// The visibility delegate is evaluated whenever the wrapper is read, not once
				// here. The header shows only when the draft-phase flag is false, a current list
				// exists, and its RealizedLottery has a value that is true. The && chain
				// short-circuits, so RealizedLottery is read only after
				// CurrentInterestedListToPublish has a value.
				MVCViewGridHeaderColumn tdExcludedByBuyerColumnView = new MVCViewGridHeaderColumn("BusinessLine.Tendering.PublishInterestedInReplyingList.tdExcludedByBuyerColumnView@")
				{
					Id = String.Format("grdInterestedListView_thExcludedByBuyerColumnView", ""), Text = new StringValueWrapper("Included by the lottery?"), 
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsFinishProcedureDraftPhaseAvailable.Value.Value == false && Model.CurrentInterestedListToPublish.HasValue && Model.CurrentInterestedListToPublish.Value.RealizedLottery.HasValue == true && Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value.Value == true; }) , DisplayOrderBy = false
				};
				
				_grdInterestedListView.HeaderColumns.Add(tdExcludedByBuyerColumnView);
				
				// The row creator is called with a zero-based or other row index and an item, and
				// returns a fully built row. The index flows into every cell initializer so
				// per-row element Ids stay distinct.
				MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>(
					(rowIdxInterestedListView, item) =>
					{
						#region Row						
						var grdInterestedListViewtr = new MVCViewGridRow(this._grdInterestedListView, rowIdxInterestedListView, null)
						{
							Controller = this
						};
						// The row takes the grid's visibility value at the time the row is
						// created, so a hidden grid yields hidden rows.
						grdInterestedListViewtr.IsVisible = _grdInterestedListView.IsVisible;
											// Clicking a row opens the company quick preview in
											// the Marketplace application's Companies area,
											// passing the item's OwnerCompanyCode as "code". The
											// hover trigger on the next line sends the same target
											// and argument.
											grdInterestedListViewtr.OnClick.Add(new MVCViewQuickPreviewClickTrigger() { Controller = this, ApplicationName = "Marketplace", ActionName = "Index", AreaName = "Companies", ControllerName = "CompanyQuickPreview", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Name="code", Value = item.Value.OwnerCompanyCode } })  });
					grdInterestedListViewtr.OnMouseHover.Add(new MVCViewQuickPreviewTrigger() { Controller = this, ApplicationName = "Marketplace", ActionName = "Index", AreaName = "Companies", ControllerName = "CompanyQuickPreview", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument() { Name="code", Value = item.Value.OwnerCompanyCode } })  });
				
						#endregion
		
		
						#region Element element					
						// Cell Ids carry no row index, so the same cell Id repeats in every row.
						// Per-row uniqueness comes from the elements the initializers place inside
						// the cells.
						var positionColumnViewColumn = new MVCViewGridColumn(grdInterestedListViewtr, null) { Id = String.Format("grdInterestedListViewtd_thPositionColumnView", ""), HeaderId = "grdInterestedListView_thPositionColumnView"};
						grdInterestedListViewtr.Columns.Add(positionColumnViewColumn);
						var positionColumnView = this.InitializePositionViewElement(positionColumnViewColumn, item, rowIdxInterestedListView);
						positionColumnViewColumn.Elements.Add(positionColumnView);
						#endregion
		
		
						#region Element element					
						// Builds the interest-date cell through the same steps as the position
						// cell: create the column, add it to the row, build its content, and add
						// that content to the column.
						var interestDateColumnViewColumn = new MVCViewGridColumn(grdInterestedListViewtr, null) { Id = String.Format("grdInterestedListViewtd_thInterestDateColumnView", ""), HeaderId = "grdInterestedListView_thInterestDateColumnView"};
						grdInterestedListViewtr.Columns.Add(interestDateColumnViewColumn);
						var interestDateColumnViewViewsElement = this.InitializeInterestDateViewsElement(interestDateColumnViewColumn, item, rowIdxInterestedListView);
						interestDateColumnViewColumn.Elements.Add(interestDateColumnViewViewsElement);
						#endregion
		
		
						#region Element element					
						// The company cell is filled by the supplier business card element built
						// for this item and row index.
						var companyColumnViewColumn = new MVCViewGridColumn(grdInterestedListViewtr, null) { Id = String.Format("grdInterestedListViewtd_thCompanyColumnView", ""), HeaderId = "grdInterestedListView_thCompanyColumnView"};
						grdInterestedListViewtr.Columns.Add(companyColumnViewColumn);
						var companyColumnViewSupplierBusinessCardViewElement = this.InitializeCompanyColumnViewSupplierBusinessCardViewElement(companyColumnViewColumn, item, rowIdxInterestedListView);
						companyColumnViewColumn.Elements.Add(companyColumnViewSupplierBusinessCardViewElement);
						#endregion
		
		
						#region Element element					
						// This cell repeats the header's visibility condition so the cells in this
						// column hide and show together with the "Included by the lottery?"
						// header.
						var excludedByBuyerColumnViewColumn = new MVCViewGridColumn(grdInterestedListViewtr, null) { Id = String.Format("grdInterestedListViewtd_thExcludedByBuyerColumnView", ""), HeaderId = "grdInterestedListView_thExcludedByBuyerColumnView", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsFinishProcedureDraftPhaseAvailable.Value.Value == false && Model.CurrentInterestedListToPublish.HasValue && Model.CurrentInterestedListToPublish.Value.RealizedLottery.HasValue == true && Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value.Value == true; }) };
						grdInterestedListViewtr.Columns.Add(excludedByBuyerColumnViewColumn);
						var excludedByBuyerColumnViewExcludedByBuyerViewElement = this.InitializeExcludedByBuyerViewElement(excludedByBuyerColumnViewColumn, item, rowIdxInterestedListView);
						excludedByBuyerColumnViewColumn.Elements.Add(excludedByBuyerColumnViewExcludedByBuyerViewElement);
						#endregion
		
				// The row is returned with its cells in header order, so rendering can match each
				// cell to its header.
				return grdInterestedListViewtr;
				});
				
				// Rows are produced from the model collection through the row creator above. The
				// grid's rows therefore mirror CurrentInterestedListToPublishItems rather than a
				// copy built here.
				_grdInterestedListView.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModel>(Model.CurrentInterestedListToPublishItems,rowCreator);
				//Initialize @interestedListView element identifier
				if (!ReferenceEquals(Model.CurrentInterestedListToPublishItems, null) && Model.CurrentInterestedListToPublishItems.IsEnabled)
				{
					// The collection node receives an identifier only when it is non-null and
					// enabled. The identifier's name equals the grid Id, which links the node to
					// this element.
					var grdInterestedListViewElementIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentInterestedListToPublishItems);
					grdInterestedListViewElementIdentifier.Name = "grdInterestedListView";
					Model.CurrentInterestedListToPublishItems.NodeId = grdInterestedListViewElementIdentifier;
				}
			}

		}
		
		
		/// <summary>
		/// Initializes position element element.
		/// </summary>
		public virtual MVCViewSpan InitializePositionViewElement(MVCViewElement positionColumnViewColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode item, int rowIdxInterestedListView)
		{
			
			// The span Id includes the row index, so row 2 yields "spnPositionView_2". The
			// ValueNode lambda reads item.Value.Order when it is invoked, not when the span is
			// built.
			var spnPositionView = new MVCViewSpan()
			{
				Controller = this, Id = string.Format("spnPositionView_{0}", rowIdxInterestedListView), ValueNode = () => item.Value.Order, 
				
				ParentElement = positionColumnViewColumn
				
			};
			// Text is the Order node only when both the item and its Order have values; otherwise
			// it is null. A missing item or order therefore renders an empty span.
			spnPositionView.Text = item.HasValue && item.Value.Order.HasValue ? item.Value.Order : null;
			// When the text is a format wrapper, its argument values are exposed to the client as
			// a JSON array in the data-sentencevalues attribute.
			if(spnPositionView.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormat = spnPositionView.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in stringFormat.Values)
				{
					// Each value becomes an entry with an empty identifier, and a value with
					// nothing in it becomes an empty string. For format values "3" and one without
					// a value, the array is [{identifier:"",value:"3"},{identifier:"",value:""}].
					sentenceValues.Add(new { identifier = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
				}
				spnPositionView.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			//Initialize spnPositionView element identifier
			if (item.HasValue && item.Value.Order != null && item.Value.Order.IsEnabled)
			{
				var spnPositionViewElementIdentifier = new MVCViewElementNodeIdentifier(item.Value.Order);
				// The identifier name equals the span Id, for example "spnPositionView_2" for row
				// 2, tying the Order node to this row's span.
				spnPositionViewElementIdentifier.Name = string.Format("spnPositionView_{0}", rowIdxInterestedListView);
				item.Value.Order.NodeId = spnPositionViewElementIdentifier;
			}
			// The caller adds the returned span to the position column's Elements, so the span's
			// ParentElement and its container agree.
			return spnPositionView;
		}
		#endregion
		
	}
	
}
