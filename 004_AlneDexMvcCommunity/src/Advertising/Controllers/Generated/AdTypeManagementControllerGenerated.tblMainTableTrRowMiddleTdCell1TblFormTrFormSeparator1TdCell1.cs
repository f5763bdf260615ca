/*
 * Builds part of the ad type management page's view element tree: the link that switches between
 * quick and advanced search, a separator row in the form table, and the title row whose cell holds
 * the search-result headings and the grid title. Each initializer fills a protected field only
 * while it is still null, so a second call does nothing and returns without rebuilding. Row and
 * cell initializers call their children's initializers and then add the resulting fields to their
 * own collections. A child reads its parent's field for ParentElement when it is created, so the
 * parent field must already be set. Visibility delegates read Model when they are evaluated, not
 * when the element is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel>
    {
		/// <summary>
		/// Cell inside the form separator row; set up by its own initializer and added to that
		/// row's Cells collection.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		/// <summary>
		/// This row will display the title for the page. Can be fixed text, or he can be 
		/// changeded depending on the user action.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// Title-row spans, added to the title cell in the order these fields are declared, which
		/// fixes their order on the page.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		
        public virtual void InitializeAdvancedSearchElement()
        {
			// The null guard builds the link once per controller instance and leaves it unchanged
			// on later calls.
			if (_lnkAdvancedSearch == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same literal.
				var tmpText = new StringValueWrapper(@"(Advanced search)");
				_lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdTypeManagement.lnkAdvancedSearch") 
				{ 
					Controller = this, 
					Id = @"lnkAdvancedSearch", 
					CssClass = @"AdvancedSearchText", 
					HelpText = tmpText, 
					Title = tmpText, 
					Text = tmpText, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// Always false, so the link opens in the same window.
						return (bool)false;
					})
				};
				// Runs only when Text is a format wrapper. Each format value becomes an entry with
				// an empty Key and either its value or an empty string, and the list is written to
				// data-sentencevalues. For example, values "a" and a missing one give two entries
				// with Values "a" and "".
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					var sfvw = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
					var format = new List<object>();
					foreach (var item in sfvw.Values)
					{
						format.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(format);
				}
				// The two triggers toggle the quick-search and advanced-search parameter rows on
				// each click. If one row starts shown and the other hidden, a click swaps them.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") }, }) });
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") }, }) });
				// Hands the toggleadvancedsearch action key and the link to the base controller's
				// service action configuration.
				GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkAdvancedSearch);
				// Stored under its Id so the view can fetch the built link from ViewData.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
        }
		
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
			// The row must be assigned before its cell initializer runs, because the cell copies
			// this field into its ParentElement.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, };
				// Cells is created before the child initializer and the Add, since Add needs an
				// existing collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// The cell initializer at the line above guarantees this field is set when the row
				// is first built, so no null cell is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
        }
		
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
			// If this is called before the separator row exists, ParentElement is fixed to null,
			// and the guard keeps that cell on later calls.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = @"FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1, };
			}
        }
		
        /// <summary>
        /// This row will display the title for the page. Can be fixed text, or he can be 
        /// changeded depending on the user action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				// Same pattern as the separator row: assign the row, create Cells, build the cell,
				// then add it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm, };
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
        }
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				// Each child span below takes this field as its ParentElement, so the cell is
				// assigned before any of them are built.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = @"GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow, };
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child is initialized before it is added, so the collection gets the built
				// span rather than a null field. The add order sets the render order:
				// advanced-search title, quick-search title, filtering-over text, grid title, grid
				// title end.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
        }
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
			// Built once, with the same null-guard pattern as the other initializers.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				var tmpText = new StringValueWrapper(@"SEARCH RESULTS (");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") 
				{ 
					Controller = this, 
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Evaluated when visibility is queried, so it follows the model's state at
						// that moment. The quick-search title and the filtering-over span use the
						// same condition, so all three show or hide together.
						return (bool?)(Model.SearchExecuted.Value.Value == true);
					}), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = tmpText, 
					Title = tmpText, 
					Text = tmpText
				};
				// Same format-value serialization as the advanced search link.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var sfvw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					var format = new List<object>();
					foreach (var item in sfvw.Values)
					{
						format.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(format);
				}
			}
        }
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
			// Built once, with the same null-guard pattern as the other initializers.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				var tmpText = new StringValueWrapper(@"SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") 
				{ 
					Controller = this, 
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Same condition as the advanced-search title, so both headings are
						// visible in the same cases.
						return (bool?)(Model.SearchExecuted.Value.Value == true);
					}), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = tmpText, 
					Title = tmpText, 
					Text = tmpText
				};
				// Same format-value serialization as the advanced search link.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var sfvw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					var format = new List<object>();
					foreach (var item in sfvw.Values)
					{
						format.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(format);
				}
			}
        }
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
			// Built once, with the same null-guard pattern as the other initializers.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				var tmpText = new StringValueWrapper(@"Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") 
				{ 
					Controller = this, 
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
					CssClass = @"FilteringOver", 
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Shares the search-executed condition with the two title spans.
						return (bool?)(Model.SearchExecuted.Value.Value == true);
					}), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
					HelpText = tmpText, 
					Title = tmpText, 
					Text = tmpText
				};
				// Same format-value serialization as the advanced search link.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var sfvw = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					var format = new List<object>();
					foreach (var item in sfvw.Values)
					{
						format.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(format);
				}
			}
        }
		
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
			// Built once, with the same null-guard pattern as the other initializers.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				// Unlike the other spans, HelpText and Title come from the perspective placeholder
				// helpers keyed by "GridTitle" instead of a literal, and Text is left unset in the
				// initializer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle"), };
				// Text is assigned after construction because the value helper takes the span
				// itself as an argument, so the span must already exist.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
        }
    }
}
