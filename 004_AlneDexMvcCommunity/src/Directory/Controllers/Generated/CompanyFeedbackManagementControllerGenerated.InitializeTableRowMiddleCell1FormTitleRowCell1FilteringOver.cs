/*
 * Lazily builds part of the view-element tree for the company feedback management page: the spans
 * in the grid title cell, and the search-summary row with its nested table, text cell and buttons
 * cell. Each Initialize method creates its element only while its backing field is null, setting
 * Controller, Id and ParentElement, and then builds its children. Children are built by calling
 * their Initialize methods and adding the filled fields to this element's Cells or ChildElements.
 * Each parent assigns its own field before building children, so every child's ParentElement
 * points at the live parent. Several elements are shown only after a search has run, and spans
 * whose Text is a format wrapper publish their placeholder values in a data-sentencevalues
 * attribute.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Responses;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Directory.Models;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
	{
		/// <summary>
		/// Creates the span before the grid title that reads "Filtering over: ", visible only once
		/// Model.SearchExecuted holds true.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() 
		{
			// The null check makes repeated calls harmless: the first call builds and configures
			// the span, and later calls leave the existing instance and its attributes untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same string.
				var helpText = new StringValueWrapper("Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan(
					"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") 
					{ 
						Controller = this, 
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
						CssClass = "FilteringOver",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
						HelpText = helpText, Title = helpText,
					Text = helpText,
					};
			// The sentence mapping is built only when Text is a StringFormatValueWrapper; for any
			// other wrapper type the cast gives null and no data-sentencevalues attribute is
			// written.
			var controlAsSentenceWithPlaceholders = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
			if (controlAsSentenceWithPlaceholders != null)
			{
				// Each placeholder becomes one entry in the list, in the order the wrapper yields
				// them, so client code can match values by position.
				var sentenceMapping = new List<object>();

				foreach (var placeholderWrapper in controlAsSentenceWithPlaceholders.Values)
				{
					// Keys are always empty and a placeholder without a value maps to an empty
					// string. For example, placeholders "abc" and one unset give
					// [{Key:"",Value:"abc"},{Key:"",Value:""}].
					sentenceMapping.Add(new 
					{ 
					Key = string.Empty, 
					Value = placeholderWrapper.HasValue ? placeholderWrapper.Value : string.Empty 
					});
				}

				// The list is serialized to JSON for an HTML attribute; assigning through the
				// indexer replaces any earlier data-sentencevalues value on this span.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceMapping);
			}
				
			}
		}
		
		/// <summary>
		/// Creates the grid title span, whose help text, tooltip and text all come from the
		/// perspective placeholder helpers under the key "GridTitle".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() 
		{
			// Unlike the filtering span, this one has no IsVisible rule, so its visibility does
			// not follow Model.SearchExecuted.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrTitleRow.Tdcell1.SpnGridTitle) 
                    { 
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                        HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"), Title = InitializePerspectivePlaceholderToolTip("GridTitle"),};
			// Text is assigned after construction because the helper receives the span itself as
			// an argument.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}
		
		/// <summary>
		/// Creates the span after the grid title, shown under the same SearchExecuted condition as
		/// the "Filtering over: " span, so the two appear and disappear together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() 
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrTitleRow.Tdcell1.SpnGridTitleEnd) 
					{ 
						Controller = this, 
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					};
			
			// The fixed text ")" is set after construction, and the placeholder check below then
			// runs against this wrapper.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
			// Same placeholder-to-attribute step as in the filtering span: the attribute is
			// written only if Text is a StringFormatValueWrapper.
			var controlAsSentenceWithPlaceholders = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
			if (controlAsSentenceWithPlaceholders != null)
			{
				var sentenceMapping = new List<object>();

				foreach (var placeholderWrapper in controlAsSentenceWithPlaceholders.Values)
				{
					sentenceMapping.Add(new 
					{ 
					Key = string.Empty, 
					Value = placeholderWrapper.HasValue ? placeholderWrapper.Value : string.Empty 
					});
				}

				// Overwrites any existing data-sentencevalues attribute on this span with the
				// serialized placeholder list.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceMapping);
			}
				
			}
		}
		
		/// <summary>
		/// Creates the form row holding the search summary; it has no visibility rule of its own,
		/// while the table inside it follows SearchExecuted.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
				{
				
				    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrSearchFriendlyText) 
                    { 
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                    };
				// A new cell collection is assigned before adding, so on first build the row holds
				// exactly the one cell added below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
				// The row field is already set here, so the cell built next gets this row as its
				// ParentElement.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);  
				}
			}
			
			/// <summary>
			/// Creates the single cell of the search-summary row, styled "SingleTD", which wraps
			/// the inner table.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
				{
				
				    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrSearchFriendlyText.Tdcell1) 
                    { 
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                    };
				// Starts an empty child collection that receives only the inner table below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
				// The cell field is assigned before this call, so the inner table links to it as
				// its parent.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);  
				}
			}
			
			/// <summary>
			/// Creates the inner table that lays out the summary text beside the buttons.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
			{
				// The table is visible only when Model.SearchExecuted holds true, which hides its
				// text and buttons before a search has run.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
				{
				
				    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrSearchFriendlyText.Tdcell1.TblFriendlySearchTable) 
                    { 
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                    };
				// Assigning a new collection means the table holds only the one row added below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
				// Builds the table's single row before adding it, so the row's parent reference
				// already points at this table.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);  
				}
			}
			
			/// <summary>
			/// Creates the one row of the inner table; its cells are added in order, text cell
			/// first and buttons cell second, which sets their left-to-right order.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
				{
				
				    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrSearchFriendlyText.Tdcell1.TblFriendlySearchTable.TrRow1) 
                    { 
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                    };
				// The cell collection is created fresh here, before either cell is built and
				// added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
				// The text cell is built and added first, so it precedes the buttons in the row.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);  

				// The buttons cell is built and added second, after the text cell.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);  
				}
			}
			
			/// <summary>
			/// Creates the cell styled "SearchFriendlyText" that holds the search summary span.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
				{
				
				    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrSearchFriendlyText.Tdcell1.TblFriendlySearchTable.TrRow1.TdSearchFriendlyText) 
                    { 
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                        CssClass = "SearchFriendlyText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                    };
				// The child collection is created before the span is built so it can be added
				// right after.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
				// The span is built before it is added; its ParentElement is this cell, which is
				// already assigned.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);  
				}
			}
			
			/// <summary>
			/// Creates the summary span as an ellipsis span with NumberOfCharactersToDisplay set to
			/// 150 and EllipsisSymbol set to "(...)".
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
			{
				// Built only once; later calls keep the span and any text or attributes already
				// set on it.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
				{
				    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrSearchFriendlyText.Tdcell1.TblFriendlySearchTable.TrRow1.TdSearchFriendlyText.SpnSearchResultText) 
                    { 
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
						NumberOfCharactersToDisplay = 150,
						EllipsisSymbol = "(...)"
                    };
				// Starts with an empty string as its text.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
			// Same placeholder check as the title spans: the attribute is written only if Text is
			// a StringFormatValueWrapper.
			var controlAsSentenceWithPlaceholders = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
			if (controlAsSentenceWithPlaceholders != null)
			{
				var sentenceMapping = new List<object>();

				foreach (var placeholderWrapper in controlAsSentenceWithPlaceholders.Values)
				{
					sentenceMapping.Add(new 
					{ 
					Key = string.Empty, 
					Value = placeholderWrapper.HasValue ? placeholderWrapper.Value : string.Empty 
					});
				}

				// Writes the serialized placeholder list into this span's data-sentencevalues
				// attribute, replacing any earlier value.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceMapping);
			}
				
				}
			}
			
			/// <summary>
			/// Creates the "Buttons" cell beside the summary text; it holds the reset link and then
			/// the save link, in that order.
			/// </summary>
			public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
			{
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
				{
				
				    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(Elements.CommunityDirectoryCompanyFeedbackManagement.TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrSearchFriendlyText.Tdcell1.TblFriendlySearchTable.TrRow1.TdButtons) 
                    { 
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                        CssClass = "Buttons",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                    };
				// The child collection is created before the links are built so both can be added
				// in sequence.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
				// The reset link is built and added first, so it comes before the save link among
				// the children.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);  

				// The save link is built and added second, after the reset link.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);  
				}
			}
			
	}
}
