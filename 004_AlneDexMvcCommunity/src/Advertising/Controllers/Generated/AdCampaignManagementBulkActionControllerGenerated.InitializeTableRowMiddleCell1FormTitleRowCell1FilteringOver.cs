/*
 * Builds part of a page's nested view-element tree on demand: a title cell's "Filtering over: "
 * label, grid title and closing span, and a search-summary row that holds a table with a
 * result-text cell and a buttons cell. Each Initialize method checks its own backing field and
 * creates the element only while that field is null. It links the element to its parent by reading
 * the parent's field. Container methods assign their own field first, then call each child's
 * initializer and add the child's field to their Cells or ChildElements, so the call order sets
 * the child order. The construction and the Add both sit inside the null check, so a repeated call
 * changes nothing.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	

	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;    
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    using AlneDex.Mvc.Community.Advertising.Models;
	
	using AlneDex.Mvc.Community.Advertising.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
		
		/// <summary>
		/// Creates the filtering label span. ParentElement is read from the title-row cell field,
		/// so that field should be set before this runs. Otherwise the span keeps a null parent,
		/// because the null check stops it from ever being rebuilt.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				
				// A single wrapper instance serves as HelpText, Title and Text, so the span's help
				// text, tooltip and visible text are always the same string.
				var __tkBasicTextValueWrapper_text = new StringValueWrapper("Filtering over: ");
								
				// The visibility lambda reads the model whenever it is invoked, not when the span
				// is built. object.Equals against a boxed true is true only for a boolean true, so
				// a false or null value hides the span.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver"){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass = "FilteringOver",IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),ParentElement= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,  HelpText = __tkBasicTextValueWrapper_text, Title = __tkBasicTextValueWrapper_text, Text = __tkBasicTextValueWrapper_text
				};
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper. For any other wrapper type the cast gives null and the
				// span gets no such attribute.
				var __tkBasicTextValueWrapper_text_Values = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper); 
				if(__tkBasicTextValueWrapper_text_Values != null) {
					var __tkBasicTextValueWrapper_values_Tokenized = new List<object>(); 
					var __tkBasicTextValueWrapper_TokenWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
					foreach(var __tkBasicTextValueWrapper_formatValues in __tkBasicTextValueWrapper_TokenWrapper.Values)
					{		
						// Each format value becomes an entry with an empty type, and a missing
						// value is stored as an empty string. For example, values "5" and one with
						// no value serialize as two entries, value "5" and value "".
						__tkBasicTextValueWrapper_values_Tokenized.Add(new {type = string.Empty, value = __tkBasicTextValueWrapper_formatValues.HasValue ? __tkBasicTextValueWrapper_formatValues.Value : string.Empty});	
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tkBasicTextValueWrapper_values_Tokenized);
				}
			}
		}

		/// <summary>
		/// Creates the grid title span, whose help text, tooltip and text all come from the
		/// perspective placeholder helpers keyed by "GridTitle". It sets no IsVisible, so unlike
		/// the spans before and after it, it is not tied to the SearchExecuted rule.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
								_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",ParentElement= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,  HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle")
				};
				// Text is assigned after the object initializer because the helper takes the span
				// itself as an argument, and the span exists only once construction has finished.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

		/// <summary>
		/// Creates the ")" span that closes the text opened by the filtering label. Its visibility
		/// expression is identical to that label's, so keep the two in step if you want them to
		/// show and hide together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),ParentElement= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
				};
			// The text is set after construction. The serialization block below then follows the
			// same rule as the filtering label: it runs only if this wrapper is a
			// StringFormatValueWrapper.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
			var __tkBasicTextValueWrapper_text_Values = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper); 
				if(__tkBasicTextValueWrapper_text_Values != null) {
					var __tkBasicTextValueWrapper_values_Tokenized = new List<object>(); 
					var __tkBasicTextValueWrapper_TokenWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
					foreach(var __tkBasicTextValueWrapper_formatValues in __tkBasicTextValueWrapper_TokenWrapper.Values)
					{		
						__tkBasicTextValueWrapper_values_Tokenized.Add(new {type = string.Empty, value = __tkBasicTextValueWrapper_formatValues.HasValue ? __tkBasicTextValueWrapper_formatValues.Value : string.Empty});	
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tkBasicTextValueWrapper_values_Tokenized);
				}
			}
		}

		/// <summary>
		/// Creates the search-summary row of the form table and its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				// The row field is assigned before the child initializer runs because the child
				// cell reads this field as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The Cells collection must exist before the Add below. The child initializer only
				// builds the cell, and the row itself inserts it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				// Creates the one cell of the summary row, styled SingleTD, which holds the
				// friendly search table.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
				};
				// The collection is created before the child initializer so that the table can be
				// added to it right after that call returns.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				
				// The table carries the same SearchExecuted visibility rule as the title spans.
				// The row and cells built under it set no IsVisible of their own.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)),ParentElement= _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
				};
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
				};
				// The cells are added in call order: the search-text cell first, then the buttons
				// cell. Swapping the two initializer-and-Add pairs swaps their position in Cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}

		/// <summary>
		/// Creates the cell styled SearchFriendlyText that wraps the search result text span. It
		/// has no visibility rule of its own.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					CssClass = "SearchFriendlyText", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				// Creates an ellipsis span set to NumberOfCharactersToDisplay 150 with "(...)" as
				// its EllipsisSymbol. Like the grid title, it is constructed with a null name
				// argument.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",ParentElement= _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, NumberOfCharactersToDisplay = 150, EllipsisSymbol = "(...)"
				};
				// The span starts out holding an empty string wrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
				
			// As in the other spans, the sentence values are serialized only when the text is a
			// StringFormatValueWrapper. Each missing format value becomes an empty string.
			if((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper) != null){
					var __tkBasicTextValueWrapper_values_Tokenized = new List<object>(); 
					var __tkBasicTextValueWrapper_TokenWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper);
					foreach(var __tkBasicTextValueWrapper_formatValues in __tkBasicTextValueWrapper_TokenWrapper.Values)
					{		
						__tkBasicTextValueWrapper_values_Tokenized.Add(new {type = string.Empty, value = __tkBasicTextValueWrapper_formatValues.HasValue ? __tkBasicTextValueWrapper_formatValues.Value : string.Empty});	
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tkBasicTextValueWrapper_values_Tokenized);
				}
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
			{
				// Creates the Buttons cell. Its ParentElement is the row field, which the row
				// initializer assigns before calling this method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null){
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					CssClass = "Buttons", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The reset-search link is added first and the save-search link second. The order
				// of these pairs is the order of the links in ChildElements.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

    }
}
