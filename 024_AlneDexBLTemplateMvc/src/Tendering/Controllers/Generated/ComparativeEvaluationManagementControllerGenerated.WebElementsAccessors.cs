/*
 * Lazily builds the view elements of a search page: two links that switch between quick and
 * advanced search, and the separator and title rows of a form table whose title cell holds several
 * spans. Each Initialize method returns at once if its field is already set, so each element is
 * built only once per controller instance. A row initializer assigns its own field before calling
 * its cell initializer, and a cell does the same before its span initializers, so each child's
 * ParentElement can read the parent field. Only the two links are stored in ViewData; the table
 * parts are reached through the field of the parent that holds them.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Automatically generated Controller to be used to create the Mvc Control Class Instance and perform actions in it, for the model Tendering.ComparativeEvaluationManagement
	/// </summary>
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
	{

		#region Web Elements Accessors

		/// <summary>
		/// Builds the "back to simple search" link and stores it in ViewData under its Id.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement()
		{
			// This early return skips everything below, including the ViewData assignment, so
			// ViewData is set only on the call that first creates the link.
			if (_lnkCollapseFields != null)
				return;

			// One wrapper instance serves as HelpText, Title and Text, so all three show the same
			// string.
			var _tempHelpTextStringValueWrapper = new StringValueWrapper("(Back to simple search)");
			_lnkCollapseFields = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.lnkCollapseFields") { Controller = this, Id = string.Intern("lnkCollapseFields"), HelpText = _tempHelpTextStringValueWrapper, Title = _tempHelpTextStringValueWrapper, Text = _tempHelpTextStringValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
			// This block runs only if Text is a StringFormatValueWrapper. It copies each format
			// value into a JSON list in the data-sentencevalues attribute, with parameterName
			// always empty and an empty string for any value whose HasValue is false. For example,
			// values "A" and one unset value give two entries with parameterValue "A" and "".
			if (_lnkCollapseFields.Text is StringFormatValueWrapper)
			{
				var _sentence_parameterList = new List<object>();
				var _sentence_stringFormatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _item in _sentence_stringFormatWrapper.Values)
					_sentence_parameterList.Add(new { parameterName = string.Empty, parameterValue = _item.HasValue ? _item.Value : String.Empty });

				_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentence_parameterList);
			}
			// Each click calls toggleVisibility once for the quick-search row and once for the
			// advanced-search row, in that order. Each row's visibility therefore flips on every
			// click.
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") }) });
			_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") }) });

			// The advanced-search link below passes the same "toggleadvancedsearch" key.
			this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
			ViewData["lnkCollapseFields"] = _lnkCollapseFields;
		}

		/// <summary>
		/// Builds the "advanced search" link. It matches the collapse link in its guard, triggers,
		/// service key and ViewData step, and differs only in its text and its AdvancedSearchText
		/// CSS class.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if (_lnkAdvancedSearch != null)
				return;

			var _tempHelpTextStringValueWrapper = new StringValueWrapper("(Advanced search)");
			_lnkAdvancedSearch = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.lnkAdvancedSearch") { Controller = this, Id = string.Intern("lnkAdvancedSearch"), HelpText = _tempHelpTextStringValueWrapper, Title = _tempHelpTextStringValueWrapper, Text = _tempHelpTextStringValueWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }), CssClass = @"AdvancedSearchText" };
			if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
			{
				var _sentence_parameterList = new List<object>();
				var _sentence_stringFormatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _item in _sentence_stringFormatWrapper.Values)
					_sentence_parameterList.Add(new { parameterName = string.Empty, parameterValue = _item.HasValue ? _item.Value : String.Empty });

				_lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentence_parameterList);
			}
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams") }) });
			_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") }) });

			this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
			ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
		}

		/// <summary>
		/// Builds the first separator row of the form table, which holds one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 != null)
				return;

			// ParentElement takes whatever the form-table field holds at this moment, so the form
			// table must be built before this call for the link to be set.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow { Controller = this, Id = string.Intern("tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1"), ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };

			// The collection must exist before the Add below. The field is assigned above, before
			// the child initializer runs, so the cell's ParentElement sees this row.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
		}

		/// <summary>
		/// Builds the separator row's only cell. It has no children and carries just the
		/// FormSeparator CSS class.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 != null)
				return;

			// If the parent row was not built first, ParentElement stays null here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell { Controller = this, Id = string.Intern("tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1"), CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
		}

		/// <summary>
		/// Builds the title row of the form table, which holds one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow != null)
				return;

			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow { Controller = this, Id = string.Intern("tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow"), ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };

			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
			InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
		}

		/// <summary>
		/// Builds the GridTitle cell and fills it with five spans.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 != null)
				return;

			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell { Controller = this, Id = string.Intern("tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"), CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };

			// The order of the Add calls below sets the order of the children: advanced-search
			// title, quick-search title, filtering-over, grid title, grid title end.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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

		/// <summary>
		/// Builds the "SEARCH RESULTS (" span, which shows only after a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle != null)
				return;

			var _tempHelpTextStringValueWrapper = new StringValueWrapper("SEARCH RESULTS (");
			// The IsVisible delegate reads Model each time its value is requested, not once at
			// construction, so visibility follows the model's current SearchExecuted state.
			// Equals(..., true) yields true only when the inner value is a boxed true; false or
			// null gives false.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this, Id = string.Intern("tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"), IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true); }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = _tempHelpTextStringValueWrapper, Title = _tempHelpTextStringValueWrapper, Text = _tempHelpTextStringValueWrapper };
			// Same sentence-values serialisation as in the links; the span is not stored in
			// ViewData.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
			{
				var _sentence_parameterList = new List<object>();
				var _sentence_stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _item in _sentence_stringFormatWrapper.Values)
					_sentence_parameterList.Add(new { parameterName = string.Empty, parameterValue = _item.HasValue ? _item.Value : String.Empty });

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentence_parameterList);
			}
		}

		/// <summary>
		/// Builds the "SEARCH RESULTS FOR" span. Its visibility condition is identical to that of
		/// the advanced-search title, so both spans appear or hide together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle != null)
				return;

			var _tempHelpTextStringValueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
			// Only the text and the Id differ from the advanced-search title span. The parent is
			// the same title cell, whose field must already be assigned.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this, Id = string.Intern("tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"), IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.SearchExecuted.Value.Value, true); }), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = _tempHelpTextStringValueWrapper, Title = _tempHelpTextStringValueWrapper, Text = _tempHelpTextStringValueWrapper };
			// Serialises any format values into data-sentencevalues in the same way as the other
			// elements.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
			{
				var _sentence_parameterList = new List<object>();
				var _sentence_stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> _item in _sentence_stringFormatWrapper.Values)
					_sentence_parameterList.Add(new { parameterName = string.Empty, parameterValue = _item.HasValue ? _item.Value : String.Empty });

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentence_parameterList);
			}
		}

		#endregion
	}
}
