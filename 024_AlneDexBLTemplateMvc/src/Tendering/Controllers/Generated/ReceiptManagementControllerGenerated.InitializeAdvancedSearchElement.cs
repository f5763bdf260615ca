/*
 * Lazily builds the view elements for part of the receipt management page: an "(Advanced search)"
 * link, a form separator row with one cell, and a title row whose cell holds search-result spans.
 * Each Initialize method checks its backing field for null, creates the element, sets its
 * Controller, Id and ParentElement, and stores it in that field, so repeat calls reuse the
 * existing element. Row and cell initializers store their own field before calling their
 * children's initializers, then add each child to their collection, so one call builds the whole
 * subtree. The title spans show only after a search, which the model reports through
 * SearchExecuted.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Model;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using Fenlalio.CommonLibrary.EntitiesBase.DataContracts;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using AlneDex.Archive.Azure.Storage;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.Common.Serialization;
	using Fenlalio.BI.MvcLib.Controls;
	
	
	/// <summary>
	///Controller - on the Controller we controll what would be displayed. From Controller is called service layer if you are getting some data.<br />
	///</summary>
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
	{
		/// <summary>
		/// Creates the link, its two click triggers and its ViewData entry only once; because of
		/// the null guard, a later call does not add a second copy of the triggers.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
		{
			if((_lnkAdvancedSearch == null))
			{
				// The same wrapper instance serves as HelpText, Title and Text, so all three show
				// the same string.
				var text = new StringValueWrapper("(Advanced search)");
				var view = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.lnkAdvancedSearch");
				view.Controller = this;
				view.Id = "lnkAdvancedSearch";
				view.CssClass = "AdvancedSearchText";
				view.HelpText = text;
				view.Title = text;
				view.Text = text;
				// The delegate returns false on every evaluation, so the link opens in the current
				// window.
				view.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				_lnkAdvancedSearch = view;
				// Runs only when Text is a StringFormatValueWrapper; the link's other settings are
				// the same either way.
				if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an object with an empty resourceName and its
					// sentenceValue, or an empty string when that value is unset; for example,
					// values "A" and unset become [{resourceName:"", sentenceValue:"A"},
					// {resourceName:"", sentenceValue:""}], stored in the data-sentencevalues
					// attribute.
					var arguments = new List<object>(); var formatObject = (_lnkAdvancedSearch.Text as StringFormatValueWrapper); if(formatObject != null) {foreach (IValueWrapper<string> item in formatObject.Values){arguments.Add(new {resourceName = string.Empty, sentenceValue = item.HasValue? item.Value : string.Empty });}} _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// Two toggleVisibility calls run on click in this order, first on the quick search
				// row, then on the advanced search row; when one row starts hidden and the other
				// shown, each click swaps which one appears.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = ("toggleVisibility"), Arguments = (new MVCViewArgumentCollection(new[] { new MVCViewArgument()
						{ 
							Value = (new MVCViewLiteralArgumentValue("#trQuickSearchParams"))
						}}))});
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = ("toggleVisibility"), Arguments = (new MVCViewArgumentCollection(new[] { new MVCViewArgument()
						{ 
							Value = (new MVCViewLiteralArgumentValue("#trAdvancedSearchParams"))
						}}))});
				// Called after both triggers are attached, passing the finished link together with
				// the action key "toggleadvancedsearch".
				GetServiceActionConfiguration(new string[] {"toggleadvancedsearch"}, _lnkAdvancedSearch);
				// The ViewData key matches the link's Id; it is written only on the first build.
				ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		
		/// <summary>
		/// Creates the separator row under the form table; that table's field is read at this
		/// point, so if it is still null the row gets no parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
			{
				var view = new MVCViewTableRow(null);
				view.Controller = this;
				view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
				view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = view;
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = (new MVCViewTableCellCollection());
				// The cell initializer must run before Add so that the cell field is set; if the
				// cell already exists, the existing instance is added.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		/// <summary>tdCell1 - Cell of the table.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
			{
				var view = new MVCViewTableCell(null);
				view.Controller = this;
				view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
				view.CssClass = "FormSeparator";
				// The row method assigns its own field before calling this method, so the cell
				// gets the row as its parent.
				view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = view;
			}
		}
		
		/// <summary>trTitleRow - ITPE Row with Title Row, which can be used for transformation of the row. It is render
		///  like simple row table and you can change contents of this row.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			// Builds the title row and, through its cell, all the title spans in a single call.
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
			{
				var view = new MVCViewTableRow(null);
				view.Controller = this;
				view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
				view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// Assigned before the cell is initialized, because the cell reads this field as
				// its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = view;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = (new MVCViewTableCellCollection());
				// The row has exactly one cell, added after its initializer has filled the field.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		
		/// <summary>tdCell1 - Cell of the table.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
			{
				var view = new MVCViewTableCell(null);
				view.Controller = this;
				view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
				view.CssClass = "GridTitle";
				view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = view;
				// A new child collection is created; the five spans below are added in this order:
				// advanced search title, quick search title, filtering-over text, grid title, grid
				// title end.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = (new MVCViewElementCollection<MVCViewElement>());
				// Each child initializer runs before its Add, so that the field passed to Add
				// already holds the span.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
			}
		}
		/// <summary>SEARCH RESULTS (Hidden span showing search results)</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null))
			{
				// The literal text ends with an opening parenthesis.
				var text = new StringValueWrapper("SEARCH RESULTS (");
				var view = new MVCViewSpan("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
				view.Controller = this;
				view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
				// The delegate is evaluated when visibility is read, not here; object.Equals with
				// true gives false for a null or false value, so the span stays hidden until a
				// search has been executed.
				view.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true));
				view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				view.HelpText = text;
				view.Title = text;
				view.Text = text;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = view;
				// Same format-value serialization as on the link; runs only for a
				// StringFormatValueWrapper Text.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>(); var formatObject = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper); if(formatObject != null) {foreach (IValueWrapper<string> item in formatObject.Values){arguments.Add(new {resourceName = string.Empty, sentenceValue = item.HasValue? item.Value : string.Empty });}} _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
			}
		}
		/// <summary>SEARCH RESULTS FOR (Hidden span showing search results)</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null))
			{
				// Unlike the advanced search title, this text has no trailing parenthesis.
				var text = new StringValueWrapper("SEARCH RESULTS FOR");
				var view = new MVCViewSpan("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
				view.Controller = this;
				view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
				// Uses the same SearchExecuted condition as the advanced search title, so both
				// spans show or hide together.
				view.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true));
				view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				view.HelpText = text;
				view.Title = text;
				view.Text = text;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = view;
				// Serializes the format values into data-sentencevalues only when Text is a format
				// wrapper.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>(); var formatObject = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper); if(formatObject != null) {foreach (IValueWrapper<string> item in formatObject.Values){arguments.Add(new {resourceName = string.Empty, sentenceValue = item.HasValue? item.Value : string.Empty });}} _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
			}
		}
		/// <summary>Filtering over: (Hidden span showing which filters are applied.)</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null))
			{
				// The trailing space in the literal separates it from any text placed after it.
				var text = new StringValueWrapper("Filtering over: ");
				var view = new MVCViewSpan("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
				view.Controller = this;
				view.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
				// The only title span in this code that sets a CSS class.
				view.CssClass = "FilteringOver";
				// Shares the SearchExecuted condition with the two title spans, so all three
				// appear together once a search has run.
				view.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true));
				view.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				view.HelpText = text;
				view.Title = text;
				view.Text = text;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = view;
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					// Builds the same data-sentencevalues array as above, with unset values
					// written as empty strings.
					var arguments = new List<object>(); var formatObject = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper); if(formatObject != null) {foreach (IValueWrapper<string> item in formatObject.Values){arguments.Add(new {resourceName = string.Empty, sentenceValue = item.HasValue? item.Value : string.Empty });}} _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
			}
		}
	}
}
