/*
 * Builds one part of the receipt management view's element tree. It covers the grid title span, a
 * closing ")" span, and the search-friendly-text row, which holds a nested table with a
 * result-text cell and a buttons cell. Each Initialize…Element method creates one MVC view element
 * only while its backing field is null, stores it in that field, and points ParentElement at the
 * parent's field. Container methods then create their child collection, call each child's
 * initializer, and add the child's field in that order. The parent field must already be set when
 * a child initializer runs; parents outside this chain must be initialized first, or the child
 * gets a null ParentElement.
 */
#pragma warning disable 108, 1591
#region AA
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Xml.Serialization;
	
	using Fenlalio.BI.MvcLib.ViewElements.Elements;
	using Fenlalio.BI.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Fluent;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Localization;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.Workflow;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using SystemExceptions = System.Exception;
	
	
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
	{
	
		/// <summary>
		/// Creates the grid title span under the title row's first cell. Its help text, tooltip and
		/// text all come from the "GridTitle" perspective placeholder.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			// This null check makes the method idempotent: once the field holds an element, later
			// calls leave it, and any changes made to it, untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewSpan element = new MVCViewSpan(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				element.HelpText = InitializePerspectivePlaceholderHelpText("GridTitle");
				element.Title = InitializePerspectivePlaceholderToolTip("GridTitle");
				// The field is assigned before Text is computed because the next line passes the
				// field itself to InitializePerspectivePlaceholderValue; doing it afterwards would
				// pass null.
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = element;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
		/// <summary>
		/// Creates the span that renders a literal ")" after the grid title. It is hidden until a
		/// search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewSpan element = new MVCViewSpan(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
				// The lambda reads the model each time the wrapper is evaluated, not when the
				// element is built, so visibility follows the current SearchExecuted value.
				// Object.Equals returns true only for a boxed true, so a null or false value hides
				// the span.
				element.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.SearchExecuted.Value.Value, true));
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = element;
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// This block runs only when Text is a StringFormatValueWrapper. In that case each
				// format value becomes an object with an empty t and a v holding the value, or an
				// empty string when HasValue is false. The list is serialized into the
				// data-sentencevalues attribute, so two values, one missing, give two entries with
				// the second v empty.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper) {
					var sentenceItems = new List<Object>();
					var compositeStr = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
					foreach (var value in compositeStr.Values) {
						sentenceItems.Add(new { t = String.Empty, v = (value.HasValue ? value.Value : String.Empty) });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
			}
		}
		
		/// <summary>
		/// Creates the form table row that carries the search summary. It builds its single cell
		/// through the cell initializer and appends it to Cells.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewTableRow element = new MVCViewTableRow(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = element;
				{
					// Cells must exist before the Add below. It is created only on the first
					// build, together with the row.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection()
					;
					// The child initializer runs after the row field is set, so the cell's
					// ParentElement picks up this row rather than null.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1)
					;
				}
			}
		}
		
		/// <summary>
		/// Creates the row's only cell, styled SingleTD, and fills its ChildElements with the
		/// friendly search table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewTableCell element = new MVCViewTableCell(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
				element.CssClass = "SingleTD";
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = element;
				{
					// ChildElements is created here, before the child is built and added, because
					// the table's initializer does not create it.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>()
					;
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable)
					;
				}
			}
		}
		
		/// <summary>
		/// Creates the nested table holding the search summary and its buttons. The table uses the
		/// same SearchExecuted condition as the closing ")" span, so both show or hide together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewTable element = new MVCViewTable(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
				element.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.SearchExecuted.Value.Value, true));
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = element;
				{
					// The table gets a single child, its first row, built by the row initializer
					// and added only after that call has set the row field.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>()
					;
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1)
					;
				}
			}
		}
		
		/// <summary>
		/// Creates the nested table's single row with two cells, added in this order: the summary
		/// text cell first, then the buttons cell. Swapping the Add calls swaps their order in
		/// Cells.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewTableRow element = new MVCViewTableRow(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = element;
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection()
					;
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
					;
					// This Add uses the field set by the call just above. Adding before that call
					// would insert null.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText)
					;
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons)
					;
				}
			}
		}
		
		/// <summary>
		/// Creates the cell with class SearchFriendlyText, whose only child is the search result
		/// text span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewTableCell element = new MVCViewTableCell(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
				element.CssClass = "SearchFriendlyText";
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = element;
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>()
					;
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText)
					;
				}
			}
		}
		
		/// <summary>
		/// Creates the span for the search result text. NumberOfCharactersToDisplay and
		/// EllipsisSymbol are set here, while how they shorten long text is left to
		/// MVCViewSpanEllipsis.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewSpanEllipsis element = new MVCViewSpanEllipsis(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
				// 150 is the character count handed to the ellipsis span, and "(...)" is the
				// symbol it is given.
				element.NumberOfCharactersToDisplay = 150;
				element.EllipsisSymbol = "(...)";
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = element;
				// The text starts as an empty StringValueWrapper. The data-sentencevalues block
				// below runs only if Text is a StringFormatValueWrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) {
					var sentenceItems = new List<Object>();
					var compositeStr = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper);
					foreach (var value in compositeStr.Values) {
						sentenceItems.Add(new { t = String.Empty, v = (value.HasValue ? value.Value : String.Empty) });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
			}
		}
		
		/// <summary>
		/// Creates the cell with class Buttons. It holds two links, reset search first and save
		/// search second, each built by its own initializer before being added.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				ReceiptManagementControllerGenerated instance = this;
				MVCViewTableCell element = new MVCViewTableCell(null);
				element.Controller = this;
				element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
				element.CssClass = "Buttons";
				element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = element;
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>()
					;
					// Each link initializer must run before its Add, since the Add reads the link
					// field that the call has just set.
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch)
					;
					InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
					;
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch)
					;
				}
			}
		}
		
	}
}
#endregion
