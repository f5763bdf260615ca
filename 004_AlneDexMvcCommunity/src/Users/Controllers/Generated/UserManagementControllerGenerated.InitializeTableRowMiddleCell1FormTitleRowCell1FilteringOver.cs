/*
 * Builds, on first use, part of the user management page's view tree: three spans in the form's
 * title row and a search-summary row holding a nested table with a text cell and a button cell.
 * Each Initialize method creates its element only while its backing field is null, then sets
 * Controller, Id and ParentElement. A container method creates its child collection, calls the
 * child's Initialize method and then adds the child's field. Calling the child first means the
 * field holds an element when it is added, and a repeated call reuses that element.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Helper;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel> {
	    /// <summary>
	    /// Creates the "Filtering over: " label span once. It is shown only after a search, and a
	    /// format-based Text also gets its arguments copied into a data attribute.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null) {
            
				// A single wrapper instance backs HelpText, Title and Text, so the tooltip, help
				// and visible text all show the same literal.
				var FilteringOverConst = new StringValueWrapper(@"Filtering over: ");
				// The lambda in IsVisible reads the model each time it is invoked, not once at
				// build time. Equals boxes both values, so a null or false SearchExecuted value
				// hides the span and only true shows it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass = "FilteringOver",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(base.Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = FilteringOverConst,
					Title = FilteringOverConst,
					Text = FilteringOverConst,
				};

				// Add data-sentencevalues
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper) {
					// Despite its name this is a list, not a dictionary: one anonymous entry per
					// format argument, in argument order.
					var sentencevaluesDictionary = new List<object>();
					// The "is" check above guarantees this cast is not null.
					var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (var arg in valueWrapper.Values) {
						// A missing argument becomes an empty string, so the list always has one
						// entry per argument. For example, arguments "5" and a missing value
						// become [{Name:"",Value:"5"},{Name:"",Value:""}].
						sentencevaluesDictionary.Add(new {
							Name = string.Empty,
							Value = arg.HasValue ? arg.Value : string.Empty
						});
					}
					// The serialized list is stored as the data-sentencevalues attribute. An
					// existing value under that key is overwritten.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesDictionary);
				}
            }
	    }
	    /// <summary>
	    /// Creates the grid title span, whose help text, tooltip and text all come from the
	    /// perspective placeholder helpers under the "GridTitle" key. Unlike its siblings it has no
	    /// IsVisible rule here.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null) {
             
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
				};

				// Text is set after construction because the helper is given the span itself,
				// which does not exist yet inside the object initializer.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
	    }
	    /// <summary>
	    /// Creates the span that holds the closing parenthesis after the grid title. It uses the
	    /// same SearchExecuted visibility rule as the "Filtering over: " label.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null) {
            
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(base.Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				};
				// The text is a plain literal, so the data-sentencevalues block below only applies
				// if this assignment is changed to a format wrapper.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");

				// Add data-sentencevalues
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper) {
					// Builds the same one-entry-per-argument list as the label span, with empty
					// strings for missing arguments.
					var sentencevaluesDictionary = new List<object>();
					var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach (var arg in valueWrapper.Values) {
						sentencevaluesDictionary.Add(new {
							Name = string.Empty,
							Value = arg.HasValue ? arg.Value : string.Empty
						});
					}
					// Stored under the same attribute key the other spans use.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesDictionary);
				}
            }
	    }
	    /// <summary>
	    /// Creates the table row for the search summary and attaches its single cell. The row
	    /// itself has no visibility rule; the nested table inside the cell carries it.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null) {
            
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The Cells collection must exist before Add below, otherwise Add would run on a
				// null collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				// Fills the cell field first so the Add below receives an element rather than
				// null.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
				
            }
	    }
	    /// <summary>
	    /// Creates the single "SingleTD" cell of the summary row, which holds the nested summary
	    /// table.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null) {
            
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
				};
				// ChildElements is created before the nested table is built and added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
				
            }
	    }
	    /// <summary>
	    /// Creates the nested summary table. Like the title spans, it is visible only when the
	    /// model's SearchExecuted value equals true.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null) {
            
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(base.Model.SearchExecuted.Value.Value, true)),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
				};
				// A table holds its rows through ChildElements, not a Cells collection as rows do.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds row 1 before adding it, the same child-first order used throughout.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
				
            }
	    }
	    /// <summary>
	    /// Creates the nested table's only row, which holds the summary text cell and the button
	    /// cell.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null) {
            
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
				};
				// The collection must exist before either cell is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The text cell is added first and the buttons cell second, so this call order
				// sets their left-to-right order in the row.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				// Each cell's initializer runs immediately before its own Add, so neither Add
				// receives an unset field.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
				
            }
	    }
	    /// <summary>
	    /// Creates the "SearchFriendlyText" cell that wraps the summary text span.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null) {
            
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
					CssClass = "SearchFriendlyText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
				};
				// The child collection exists before the span is built and added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
				
            }
	    }
	    /// <summary>
	    /// Creates the summary span as an ellipsis span, with a 150-character display limit and
	    /// "(...)" as the ellipsis symbol.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null) {
            
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
					NumberOfCharactersToDisplay = 150,
					EllipsisSymbol = "(...)",
				};
				// The text starts as an empty literal; the summary content itself is not assigned
				// in this method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");

				// Add data-sentencevalues
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) {
					// The same argument-to-entry list as the other spans, used only if Text is a
					// format wrapper.
					var sentencevaluesDictionary = new List<object>();
					var valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
					foreach (var arg in valueWrapper.Values) {
						sentencevaluesDictionary.Add(new {
							Name = string.Empty,
							Value = arg.HasValue ? arg.Value : string.Empty
						});
					}
					// Writes the serialized arguments to data-sentencevalues on the summary span.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesDictionary);
				}
            }
	    }
	    /// <summary>
	    /// Creates the "Buttons" cell and fills it with the reset-search and save-search links.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement(){
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null) {
            
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
					CssClass = "Buttons",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
				};
				// The collection exists before either link is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The reset link is built and added before the save link, so it comes first in
				// ChildElements.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
				// The save link's initializer runs just before its Add, matching the child-first
				// order used for the reset link.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				
            }
	    }
	    
    }
}
