using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using Fenlalio.CommonLibrary.Helpers;



namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Defines the base methods for the MVC controller implemented by human resource to support the management of tr_recognized_cert.
    /// </summary>
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
    
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the span that contains the Label "Filtering over: " localized in English language and the amount of filtering options over which the search is performed.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement() {
    		// Builds the span only once. Later calls find the field set and return without
    		// changing it.
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
    			// One wrapper instance serves as HelpText, Title and Text, so all three always
    			// show the same value.
    			StringValueWrapper helpTextPlaceHolder = new StringValueWrapper("Filtering over: ");
    			RecognizedCertificateManagementBulkActionControllerGenerated currentController = this;
    			
    			// This local has the same name as the field and hides it, so the null check above
    			// uses "this." and the final store goes through currentController.
    			MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
    				CssClass = "FilteringOver",
    				IsVisible = new DelegateValueWrapper<bool?>(delegate() {
    					// Wrapped in a delegate so visibility is checked against Model when it is
    					// read, not once here. A value that is not true, including null, makes
    					// Equals return false and hides the span.
    					return Equals(Model.SearchExecuted.Value.Value, true);
    				}),
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
    				HelpText = helpTextPlaceHolder,
    				Title = helpTextPlaceHolder,
    				Text = helpTextPlaceHolder
    			}; 
    			
    			// Only a format wrapper has values to expose. A plain string text skips this step
    			// and gets no data-sentencevalues attribute.
    			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper) {
    				List<object> sentenceValues = new List<object>();
    				StringFormatValueWrapper formattedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> value in formattedValue.Values) {
    					// Each format value becomes one entry with an empty label. A value that is
    					// missing is written as an empty string, so the entry count always equals
    					// the value count.
    					sentenceValues.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
    				}
    				// The list is serialized into an HTML attribute so the page can read the
    				// sentence values along with the rendered text.
    				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    			}
    			
    			// The field is assigned only after the attribute step, so a second call while this
    			// block is running would still see null and build the span again.
    			currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the span that outputs the number of records returned by the query.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement() {
    		// Builds the record-total span only once. After the first call, the field keeps the
    		// span built then.
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
    			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
    				HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
    				Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
    			};
    			
    			// Text is set after the span is built because the placeholder lookup takes the
    			// span itself as an argument.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
    			InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the span that contains the close parenthesis.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement() {
    		// Builds the closing-parenthesis span only once. Later calls leave the stored span as
    		// it is.
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null) {
    			RecognizedCertificateManagementBulkActionControllerGenerated currentController = this;
    			
    			MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
    				IsVisible = new DelegateValueWrapper<bool?>(delegate() {
    					// Uses the same check as the "Filtering over" span, so the closing
    					// parenthesis shows and hides together with it.
    					return Equals(Model.SearchExecuted.Value.Value, true);
    				}),
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
    			}; 
    			// The field is stored before Text is set, so anything reading the field in between
    			// sees a span with no text yet.
    			currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
    			
    			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
    			
    			// Text was just set to a plain string wrapper, so this block only runs if that
    			// wrapper is also a StringFormatValueWrapper.
    			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper) {
    				List<object> sentenceValues = new List<object>();
    				StringFormatValueWrapper formattedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> value in formattedValue.Values) {
    					sentenceValues.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
    				}
    				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    			}
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the row that contains a friendly text that describes the query that is being executed (i.e. Showing XX of XX Updates and Deletes in Cpvdictionary that contain something).
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement() {
    		// Builds the summary row and, through its cell, every element under it, only once.
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null) {
    			// The row is stored in the field before its cell is built, because the cell takes
    			// this field as its ParentElement.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
    			};
    			
    			//Initialize the collection of cells
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
    			
    			// Each Initialize call must run before the Add that follows it. Until then the
    			// child field is null, and the Add would insert null.
    			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the cell that contains the friendly text and the table that has the reset and save search buttons.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element() {
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null) {
    			// Stored before the child table is built, because the table reads this field as
    			// its parent.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
    				CssClass = "SingleTD",
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
    			};
    			
    			//Initialize the collection of child elements
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
    			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the table that contains the friendly text and the reset and save search buttons.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement() {
    		// Builds the table for the summary and buttons only once. Its visibility is checked
    		// later through the delegate below.
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null) {
    			RecognizedCertificateManagementBulkActionControllerGenerated currentController = this;
    			
    			MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
    				IsVisible = new DelegateValueWrapper<bool?>(delegate() {
    					// Hiding this table hides both the summary text and the reset and save
    					// buttons until a search has run.
    					return Equals(Model.SearchExecuted.Value.Value, true);
    				}),
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
    			}; 
    			// Stored before the row below is built, because that row takes this field as its
    			// ParentElement.
    			currentController._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
    			
    			//Initialize the collection of child elements
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
    			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the table row that contains the friendly text and the reset and save search buttons.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null) {
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
    			};
    			
    			//Initialize the collection of cells
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
    			
    			// Cells are added in this order, so the summary cell comes before the buttons cell
    			// in the row.
    			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
    			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the cell that contains the message, which allows the user to discern what search was executed.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null) {
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
    				CssClass = "SearchFriendlyText",
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
    			};
    			
    			//Initialize the collection of child elements
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
    			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the span that outputs the message, which allows the user to discern what search was executed.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null) {
    			// The summary is set to show up to 150 characters, with "(...)" as the ellipsis
    			// marker.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, NumberOfCharactersToDisplay = 150, EllipsisSymbol = "(...)",
    			};
    			// The summary starts as an empty string. Because it is a plain string wrapper, the
    			// sentence-values step below adds nothing unless the wrapper is also a
    			// StringFormatValueWrapper.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
    			
    			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) {
    				List<object> sentenceValues = new List<object>();
    				StringFormatValueWrapper formattedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> value in formattedValue.Values) {
    					sentenceValues.Add(new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty });
    				}
    				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    			}
    		}
    		return;
    	}
    	
    	/// <summary>
    	/// Holds a reference to the UI element that was generated based on the HTML of the cell that contains the reset and save search buttons.
    	/// </summary>
    	public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
    		if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null) {
    			// Stored before the buttons are built, because both links take this cell as their
    			// parent.
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell() {
    				Controller = this,
    				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
    				CssClass = "Buttons",
    				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
    			};
    			
    			//Initialize the collection of child elements
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    			
    			// Reset is added before save, so the buttons appear in that order inside the cell.
    			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
    			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
    			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
    		}
    		return;
    	}
    	
    }
}
