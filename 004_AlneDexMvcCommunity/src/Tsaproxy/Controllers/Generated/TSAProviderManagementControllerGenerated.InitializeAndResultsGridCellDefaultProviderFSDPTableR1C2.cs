/*
 * Builds part of a view element tree for the TSA provider management page: a table cell holding a
 * label bound to the model's Default value, and a title row whose single cell holds the spans of
 * the search-results heading. Each Initialize method creates its element only while the backing
 * field is null, so repeated calls return without rebuilding or duplicating children. Container
 * methods assign their own field first, then create the child collection, call each child
 * initializer and add that child. This order matters because children copy their ParentElement
 * from the parent's field at construction time. Several spans take their visibility from a
 * delegate that reads the model's SearchExecuted flag when evaluated, not when the element is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementControllerGenerated: CommunityManagementControllerBase<TSAProviderManagementModel>
	{

		/// <summary>
		/// Builds the second cell of the first row of the default-provider table. Its ParentElement
		/// is whatever the row field holds at this moment, so the row initializer is expected to
		/// run before this method is called.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellDefaultProviderFSDPTableR1C2Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC2 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC2 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell_fdsDefaultProviderFS_tblDPTable_trR1_tdC2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1};
				// The collection must exist before the label is added below. Without it, the Add
				// call would have nothing to add to.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is assigned, so the label's ParentElement points at
				// this cell. If the label field was already set, no new label is built and the
				// existing instance is added.
				this.InitializeDefaultProviderNameElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC2.ChildElements.Add(_lblDefaultProviderName);
			}
		}

		/// <summary>
		/// Creates the label that displays the model's Default value, using the "Field" CSS class.
		/// </summary>
		public virtual void InitializeDefaultProviderNameElement()
		{
			if (this._lblDefaultProviderName == null)
			{
				this._lblDefaultProviderName = new MVCViewLabel() {Controller = this, Id = "lblDefaultProviderName", CssClass = "Field", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCellFdsDefaultProviderFSTblDPTableTrR1TdC2};
				// Text is the model's Default wrapper itself when it has a value, otherwise null.
				// A null Text fails the type check below, so no data-sentencevalues attribute is
				// written.
				this._lblDefaultProviderName.Text = this.Model.Default.HasValue ? this.Model.Default : null;
				// Format-style text has its format arguments exposed to the client as a JSON
				// attribute. Plain text skips this block.
				if (this._lblDefaultProviderName.Text is StringFormatValueWrapper)
				{
					var jsonObjet1 = new List<Object>();
					// Each format argument becomes one entry with an empty Key. An argument
					// without a value is written as an empty string rather than null, so the JSON
					// array keeps one entry per argument in order.
					foreach (var value1 in (this._lblDefaultProviderName.Text as StringFormatValueWrapper).Values)
						jsonObjet1.Add(new { Key = "", Value = value1.HasValue ? value1.Value : "" });
					_lblDefaultProviderName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjet1);
				}
			}
		}

		/// <summary>
		/// Builds the title row of the form table with a single cell. It follows the same order as
		/// the other containers: assign the row field, create the cell collection, initialize the
		/// cell, then add it.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}

		/// <summary>
		/// Fills the title cell, styled "GridTitle", with five spans. Their order of addition is
		/// their order in the child collection: advanced-search prefix, quick-search prefix,
		/// "Filtering over" label, grid title, and closing parenthesis.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				// Assigned before any span initializer runs, because each span reads this field as
				// its ParentElement.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}

		/// <summary>
		/// Creates the heading prefix "SEARCH RESULTS (" that precedes the grid title. It is
		/// visible only when the model reports that a search was executed.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// One wrapper instance serves as help text, tooltip and visible text, so all three
				// show the same string.
				var staticTextStd = new StringValueWrapper("SEARCH RESULTS (");
				// The constructor argument is the page prefix
				// "Community.Tsaproxy.TSAProviderManagement." followed by this element's Id. The
				// visibility lambda reads SearchExecuted.Value.Value each time it is invoked, so
				// the span follows the model state at render time.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = staticTextStd, Title = staticTextStd, Text = staticTextStd};
				// Same format-argument export as the label. It applies only if the assigned text
				// is a StringFormatValueWrapper.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var jsonObjet1 = new List<Object>();
					foreach (var value1 in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper).Values)
						jsonObjet1.Add(new { Key = "", Value = value1.HasValue ? value1.Value : "" });
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjet1);
				}
			}
		}

		/// <summary>
		/// Creates the alternative heading prefix "SEARCH RESULTS FOR". It uses the same visibility
		/// condition as the advanced-search prefix, so both depend on the same SearchExecuted flag.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				var staticTextStd = new StringValueWrapper("SEARCH RESULTS FOR");
				// Key and Id follow the same pattern as the advanced-search span. No CSS class is
				// set here.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = staticTextStd, Title = staticTextStd, Text = staticTextStd};
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var jsonObjet1 = new List<Object>();
					foreach (var value1 in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper).Values)
						jsonObjet1.Add(new { Key = "", Value = value1.HasValue ? value1.Value : "" });
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjet1);
				}
			}
		}

		/// <summary>
		/// Creates the "Filtering over: " label with the "FilteringOver" CSS class, shown under the
		/// same SearchExecuted condition as the heading prefixes.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				var staticTextStd = new StringValueWrapper("Filtering over: ");
				// Help text, tooltip and text share the single static wrapper created just above.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass = "FilteringOver", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = staticTextStd, Title = staticTextStd, Text = staticTextStd};
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var jsonObjet1 = new List<Object>();
					foreach (var value1 in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper).Values)
						jsonObjet1.Add(new { Key = "", Value = value1.HasValue ? value1.Value : "" });
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjet1);
				}
			}
		}

		/// <summary>
		/// Creates the grid title span. Its help text, tooltip and text all come from the
		/// "GridTitle" perspective placeholder helpers. Unlike the other four spans, it sets no
		/// IsVisible delegate.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				// The value initializer receives the span itself, after the object initializer has
				// set its Id and ParentElement. The result becomes the span's Text.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"), Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")}; this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

		/// <summary>
		/// Creates the closing ")" span that ends the heading opened by "SEARCH RESULTS (". It is
		/// visible under the same SearchExecuted condition, so the parenthesis shows only together
		/// with the prefix.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(this.Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1};
				// Only Text is set here. This span gets no help text or tooltip, unlike the
				// static-text spans above.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// Same format-argument export as the other spans. With the plain string wrapper
				// assigned above, the outcome depends on that wrapper's type.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var jsonObjet1 = new List<Object>();
					foreach (var value1 in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper).Values)
						jsonObjet1.Add(new { Key = "", Value = value1.HasValue ? value1.Value : "" });
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObjet1);
				}
			}
		}
	}
}
