/*
 * Builds, on demand, part of the view element tree for the controller over
 * AdminIpsManagementModel: the spans around the grid title in the title row, and a row holding the
 * friendly search summary next to a cell of buttons. Each initializer creates its element only
 * while its backing field is still null, sets Controller, Id and ParentElement, then calls its
 * children's initializers and adds them to its own collection, so one call on a row or table
 * builds the whole branch below it. A parent's field must be assigned before its children are
 * initialized, because each child reads that field for ParentElement. Three of the elements share
 * a visibility delegate that shows them only once a search has run.
 */
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// The generated base class for <see cref="AdminIpsManagementModel"/> controller.
	/// </summary>
	public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
	{
		#region Html Elements

		/// <summary>
		/// Creates the span shown before the grid title while a search is in effect. Its text is a
		/// fixed string that is also used as its help text and tooltip.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			// The null guard makes repeated calls harmless: a second call keeps the first element,
			// with its first text and attributes, so a rebuild needs the field cleared first.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				StringValueWrapper spanText;
				// ParentElement reads the title-row cell field at this moment, so that field must
				// already hold the cell or the span gets a null parent. IsVisible wraps a
				// delegate, so SearchExecuted is read when visibility is asked for, not here. One
				// StringValueWrapper instance is assigned to HelpText, Title and Text, so all
				// three show the same string.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver
					= new MVCViewSpan("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
						CssClass = "FilteringOver",
						IsVisible = new DelegateValueWrapper<bool?>(()=>(bool?)Model.SearchExecuted.Value.Value == true),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
						HelpText = spanText = new StringValueWrapper("Filtering over: "),
						Title = spanText,
						Text = spanText
					};
				// Only a Text that is a StringFormatValueWrapper has placeholder values to expose;
				// for any other wrapper type the span gets no data-sentencevalues attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					var placeHolders = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					// Each placeholder becomes an entry with an empty key and its value, or an
					// empty string when it has none. For example, two placeholders, one holding
					// "x" and one unset, give two entries with values "x" and "".
					foreach (var item in placeHolders.Values)
						valuesList.Add(new  { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					// The list is serialized with JsonHelper into the data-sentencevalues HTML
					// attribute, which overwrites any earlier value under that key.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
		}

		/// <summary>
		/// Creates the span that holds the grid title. Its help text, tooltip and text all come
		/// from the perspective placeholder helpers under the "GridTitle" key.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle
					= new MVCViewSpan()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
						HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
						Title = InitializePerspectivePlaceholderToolTip("GridTitle")
					};
				// Text is assigned after construction, not in the initializer, because
				// InitializePerspectivePlaceholderValue is given the span itself, which exists
				// only once the constructor expression has finished.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

		/// <summary>
		/// Creates the span that follows the grid title. It is visible under the same
		/// search-executed rule as the span before the title.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
					= new MVCViewSpan()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
						IsVisible = new DelegateValueWrapper<bool?>(()=>(bool?)Model.SearchExecuted.Value.Value == true),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
					};
				// The text is a fixed closing parenthesis, set after construction and before the
				// placeholder check below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// Same placeholder export as for the span before the title: it runs only when Text
				// is a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					var placeHolders = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (var item in placeHolders.Values)
						valuesList.Add(new  { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
		}

		/// <summary>
		/// Creates the form row that carries the friendly search summary. Its cell collection
		/// starts empty and gets exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
					= new MVCViewTableRow()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
						Cells = new MVCViewTableCellCollection()
					};
				// The cell initializer runs after the row field is assigned, so the cell's
				// ParentElement points at this row.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

		/// <summary>
		/// Creates the single cell of that row, styled "SingleTD", which wraps the friendly search
		/// table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
					= new MVCViewTableCell()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
						CssClass = "SingleTD",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
				// Building the nested table here means one call on the row builds the table, its
				// row and both of its cells.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

		/// <summary>
		/// Creates the inner table. Its IsVisible delegate hides it, and with it the summary text
		/// and buttons, until a search has run.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
					= new MVCViewTable()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
						IsVisible = new DelegateValueWrapper<bool?>(()=>(bool?)Model.SearchExecuted.Value.Value == true),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
				// The inner table gets exactly one row, added after it is fully built.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}

		/// <summary>
		/// Creates the inner table's only row, with the summary cell on one side and the buttons
		/// cell on the other.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
					= new MVCViewTableRow()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
						Cells = new MVCViewTableCellCollection()
					};
				// Cells are added in call order, so the summary cell comes before the buttons cell
				// in the row's collection; swapping these pairs swaps their order.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}

		/// <summary>
		/// Creates the cell, styled "SearchFriendlyText", that holds the search result text span.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
					= new MVCViewTableCell()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
						CssClass = "SearchFriendlyText",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}

		/// <summary>
		/// Creates the span for the search result text. It is a MVCViewSpanEllipsis with a limit of
		/// 150 characters and "(...)" as its ellipsis symbol.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText
					= new MVCViewSpanEllipsis()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
						NumberOfCharactersToDisplay = 150,
						EllipsisSymbol = "(...)"
					};
				// The text starts as an empty string.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(string.Empty);
				// Same placeholder export as the other spans: the data-sentencevalues attribute is
				// set only when Text is a StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					List<object> valuesList = new List<object>();
					var placeHolders = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach (var item in placeHolders.Values)
						valuesList.Add(new  { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
			}
		}

		/// <summary>
		/// Creates the cell, styled "Buttons", that holds the reset and save search links.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
					= new MVCViewTableCell()
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
						CssClass = "Buttons",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
						ChildElements = new MVCViewElementCollection<MVCViewElement>()
					};
				// Each link's initializer runs before the link's field is added, so the field
				// added is never the null it held before the call. Reset comes before save in the
				// child collection.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		#endregion


	}
}
