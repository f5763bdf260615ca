/*
 * Builds, on first request, the view-element tree for the display-mode marketplace row of a
 * tip-filter table: a table row holding a cell, which holds a div, which holds a
 * marketplace-configuration grid and a label. Each Initialize...Element method creates its element
 * only while its backing field is null, sets Controller, Id and ParentElement, then calls its
 * child's initializer before adding that child's field to its own collection. Calling the row
 * initializer therefore builds the whole subtree top-down, and later calls reuse the same
 * instances. The grid gets its rows from the model's MarketplaceConfigurations through a per-item
 * row-creator delegate, and each row's name cell holds a span whose Id carries the row index.
 */
using AlneDex.Mvc.Community.Administration.Models;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.LogManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Startup;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Models;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Advertising.Models;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
	{
						/// <summary>
						/// Builds the name span for one grid row; the row index in the Id keeps
						/// spans distinct, so row 3 gets the suffix "_3".
						/// </summary>
						public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMarketplaceConfigurationNameColumnP2GenMarketplaceConfigurationNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement marketplaceConfigurationNameColumnColumn, MarketplaceConfigurationModelValueNode item, int rowIdxMarketplaceConfigurationsGrid)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ske = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("tdMarketplaceConfigurationNameColumnP2Gen_spnMarketplaceConfigurationName_{0}", rowIdxMarketplaceConfigurationsGrid), ParentElement = marketplaceConfigurationNameColumnColumn }; 
			// Text is the item's Name wrapper only when both the item and its Name hold a value;
			// otherwise Text is null, and the type test below fails.
			ske.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : (IValueWrapper<string>)null);
			// Only a StringFormatValueWrapper gets the extra attribute; a plain wrapper or null
			// Text leaves Attributes untouched.
			if (ske.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var list = new List<object>();
				var svw = ske.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var arg in svw.Values)
				{
					// One entry is added per format argument, in order, so the serialized list
					// keeps the argument positions; an argument with no value gets an empty Value
					// rather than being skipped.
					list.Add(new { ElementId = "", Value = arg.HasValue ? arg.Value : "" });
				}
				// The list is serialized into an HTML-attribute-ready JSON string on the span.
				ske.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			return ske;
		}
		public virtual void InitializeTipFiltersMarketplaceTableRow3DisplayElement()
		{
						// The null guard makes the method idempotent: a second call neither
						// rebuilds the row nor adds its cell twice.
						if (_fdsTipFiltersTblMarketplaceTableTrRow3Display == null)
			{
// Visibility is a delegate, so the perspective is checked when IsVisible is read, not now; the row
// shows only in the Display perspective.
_fdsTipFiltersTblMarketplaceTableTrRow3Display = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = @"fdsTipFilters_tblMarketplaceTable_trRow3Display", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.CurrentPerspective, SmartyTipEditPerspectiveEnum.Display); }), ParentElement = _fdsTipFiltersTblMarketplaceTable };
			_fdsTipFiltersTblMarketplaceTableTrRow3Display.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The cell initializer must run before the Add below, because it is what fills the
			// field being added.
			InitializeTipFiltersMarketplaceTableRow3DisplayCell1Element();
			_fdsTipFiltersTblMarketplaceTableTrRow3Display.Cells.Add(_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1);

			}
		}
		public virtual void InitializeTipFiltersMarketplaceTableRow3DisplayCell1Element()
		{
						if (_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1 == null)
			{
_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = @"fdsTipFilters_tblMarketplaceTable_trRow3Display_tdCell1", ParentElement = _fdsTipFiltersTblMarketplaceTableTrRow3Display };
			_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// Same order rule: the div field is filled by this call before it is added to
			// ChildElements.
			InitializeTipFiltersMarketplaceTableRow3DisplayCell1MafketplaceDisplayElement();
			_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1.ChildElements.Add(_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay);

			}
		}
		public virtual void InitializeTipFiltersMarketplaceTableRow3DisplayCell1MafketplaceDisplayElement()
		{
						if (_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay == null)
			{
_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = @"fdsTipFilters_tblMarketplaceTable_trRow3Display_tdCell1_divMafketplaceDisplay", ParentElement = _fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1 };
			_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The grid goes in before the label, so it precedes it in the div's child order.
			InitializeMarketplaceConfigurationsGridDisplayElement();
			_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay.ChildElements.Add(_grdMarketplaceConfigurationsGridDisplay);
			InitializeNotSelectedMarketplaceDisplayElement();
			_fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay.ChildElements.Add(_lblNotSelectedMarketplaceDisplay);

			}
		}
		public virtual void InitializeMarketplaceConfigurationsGridDisplayElement()
		{
						if (_grdMarketplaceConfigurationsGridDisplay == null)
			{
				// One wrapper instance is shared as both HelpText and Title of the grid.
				var emptyStringWrapperGridDisplay = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
// ValueNode and IsVisible are lambdas read later against the current Model; the grid shows only
// when the current tip's ByMarketplace flag is true.
_grdMarketplaceConfigurationsGridDisplay = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Advertising.SmartyTipEdit.grdMarketplaceConfigurationsGridDisplay") { Controller = this, Id = @"grdMarketplaceConfigurationsGridDisplay", ValueNode = () => { return this.Model.MarketplaceConfigurations; }, Width = new Unit(@"50%"), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return this.Model.CurrentSmartyTip.Value.ByMarketplace.Value.Value; }), ParentElement = _fdsTipFiltersTblMarketplaceTableTrRow3DisplayTdCell1DivMafketplaceDisplay, HelpText = emptyStringWrapperGridDisplay, Title = emptyStringWrapperGridDisplay };
			_grdMarketplaceConfigurationsGridDisplay.TableCssClass = @"FenlalioGrid";
			_grdMarketplaceConfigurationsGridDisplay.IsSelectable = false;
			// A paginator is attached only when the collection already has a value; otherwise the
			// grid has no paginator and no ActivePaginator.
			if (Model.MarketplaceConfigurations.Value != null)
			{
				// The paginator is sized from the collection's child count and its
				// HasMoreChildNodes flag.
				var marketplaceConfigurationsGridDisplayPaginator = new MVCViewNumberedPaginatorGrid(this.Model.MarketplaceConfigurations.Value.ChildNodesCount, this.Model.MarketplaceConfigurations.Value.HasMoreChildNodes, _grdMarketplaceConfigurationsGridDisplay);
				// Page changes post back to the MarketplaceConfigurationsGridDisplayGoToPage
				// action of the SmartyTipEdit controller in the Advertising area, as set on the
				// three lines below.
				marketplaceConfigurationsGridDisplayPaginator.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
				marketplaceConfigurationsGridDisplayPaginator.PostBackTrigger.AreaName = @"Advertising";
				marketplaceConfigurationsGridDisplayPaginator.PostBackTrigger.ActionName = @"MarketplaceConfigurationsGridDisplayGoToPage";
				marketplaceConfigurationsGridDisplayPaginator.PostBackTrigger.ControllerName = @"SmartyTipEdit";
				_grdMarketplaceConfigurationsGridDisplay.Paginators.Add(marketplaceConfigurationsGridDisplayPaginator);
				_grdMarketplaceConfigurationsGridDisplay.ActivePaginator = marketplaceConfigurationsGridDisplayPaginator;
			}
			// This header Id matches the HeaderId given to each row's column below, which links
			// cells to this header; DisplayOrderBy is false, so the column offers no ordering.
			var marketplaceConfigurationNameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Advertising.SmartyTipEdit.tdMarketplaceConfigurationNameColumnP2GenDisplay@") { Id = @"grdMarketplaceConfigurationsGridDisplay_thMarketplaceConfigurationNameColumnDisplay", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Marketplace"), DisplayOrderBy = false };
			marketplaceConfigurationNameColumn.Attributes.Add(@"style", @"text-align:left;");
			_grdMarketplaceConfigurationsGridDisplay.HeaderColumns.Add(marketplaceConfigurationNameColumn);
			// The delegate receives a row index and an item, and returns one fully built row per
			// item.
			MVCViewGridRowCreator<MarketplaceConfigurationModelValueNode> marketplaceConfigurationsGridDisplayRowCreator = new MVCViewGridRowCreator<MarketplaceConfigurationModelValueNode>(((int rowIdxMarketplaceConfigurationsGridDisplay, MarketplaceConfigurationModelValueNode item) => {
			// The row reuses the grid's IsVisible wrapper, so rows are hidden whenever the grid
			// is.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow marketplaceConfigurationsGridDisplayRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdMarketplaceConfigurationsGridDisplay, rowIdxMarketplaceConfigurationsGridDisplay, null) { Controller = this, IsVisible = _grdMarketplaceConfigurationsGridDisplay.IsVisible };
			// Every row's column gets the same fixed Id; only the span inside it carries the row
			// index.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn marketplaceConfigurationNameColumnDisplayColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(marketplaceConfigurationsGridDisplayRow, null) { Id = @"grdMarketplaceConfigurationsGridDisplaytd_thMarketplaceConfigurationNameColumnDisplay", HeaderId = @"grdMarketplaceConfigurationsGridDisplay_thMarketplaceConfigurationNameColumnDisplay" };
			marketplaceConfigurationNameColumnDisplayColumn.Attributes.Add(@"style", @"text-align:left;");
			marketplaceConfigurationsGridDisplayRow.Columns.Add(marketplaceConfigurationNameColumnDisplayColumn);
			// The span is built by the Display variant, whose Id prefix differs from that of the
			// other span builder.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan marketplaceConfigurationNameColumnElement = InitializeMarketplaceConfigurationNameColumnP2GenDisplayMarketplaceConfigurationNameElement(marketplaceConfigurationNameColumnDisplayColumn, item, rowIdxMarketplaceConfigurationsGridDisplay);
			marketplaceConfigurationNameColumnDisplayColumn.Elements.Add(marketplaceConfigurationNameColumnElement);
			
			 
								return marketplaceConfigurationsGridDisplayRow;
				}));
			// The collection node and the per-item delegate are combined here into the grid's
			// RowCreator.
			_grdMarketplaceConfigurationsGridDisplay.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>(this.Model.MarketplaceConfigurations, marketplaceConfigurationsGridDisplayRowCreator);
			// The collection is tagged only when it is non-null and enabled; otherwise its NodeId
			// stays unchanged.
			if (!ReferenceEquals(this.Model.MarketplaceConfigurations, null) && this.Model.MarketplaceConfigurations.IsEnabled)
			{
									var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MarketplaceConfigurations);
			// The identifier is named after the grid's Id, tying the model node to this grid.
			identifier.Name = "grdMarketplaceConfigurationsGridDisplay";
			this.Model.MarketplaceConfigurations.NodeId = identifier;
			}
			

			}
		}
		/// <summary>
		/// Same logic as the other span builder, differing only in the Id prefix; for row 0 the Id
		/// ends in "_spnMarketplaceConfigurationName_0".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMarketplaceConfigurationNameColumnP2GenDisplayMarketplaceConfigurationNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement marketplaceConfigurationNameColumnDisplayColumn, MarketplaceConfigurationModelValueNode item, int rowIdxMarketplaceConfigurationsGridDisplay)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ske = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("tdMarketplaceConfigurationNameColumnP2GenDisplay_spnMarketplaceConfigurationName_{0}", rowIdxMarketplaceConfigurationsGridDisplay), ParentElement = marketplaceConfigurationNameColumnDisplayColumn }; 
			// Null Text results when the item or its Name has no value.
			ske.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : (IValueWrapper<string>)null);
			if (ske.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var list = new List<object>();
				var svw = ske.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each format argument becomes one list entry with an empty ElementId, in argument
				// order.
				foreach (var arg in svw.Values)
				{
					list.Add(new { ElementId = "", Value = arg.HasValue ? arg.Value : "" });
				}
				ske.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
			}
			// The caller, the row creator above, adds this span to the row's name column.
			return ske;
		}
	}
}
#pragma warning restore 1591
