/*
 * Builds, on first use, part of a management page's view-element tree: three title-row spans (a
 * "Filtering over: " label, a placeholder-driven grid title and a closing ")") and a row holding a
 * search summary table with a text cell and a buttons cell. Each Initialize method checks its
 * backing field for null, creates the element with its Id, controller and parent, and for
 * containers creates the child collection, calls the child's initializer and then adds the child's
 * field to it. Because ParentElement is read from the parent's field when a child is created, a
 * container's initializer has to assign its own field before it calls its children. Several
 * elements are visible only when the model reports that a search was executed.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Web.Mvc;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Dispatches;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	public abstract partial class CategoriesGroupsManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementModel>
	{ 
	 
	 
	 
	 
	 
	 
	 
	 
	 
	 
	 
	 
	 
	 

	 
        /// <summary>
        /// Creates the label span once, and a single wrapper serves as its help text, title and
        /// text, so all three show the same string. Visibility is a delegate, so it is evaluated
        /// when read rather than fixed here, and it follows Model.SearchExecuted after
        /// construction; any value other than true hides the span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {      
            // The null guard makes repeated calls cheap and keeps the first instance, so settings
            // made to it later are not overwritten.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = helpText, Title = helpText, Text = helpText
                };
                
                // The format branch runs only when Text is a StringFormatValueWrapper, which lets
                // the client rebuild a sentence from its parts through the data-sentencevalues
                // attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> tempValues = new List<object>();
                    StringFormatValueWrapper textElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    // Every format value yields one entry with an empty Name, and a value without
                    // HasValue becomes String.Empty, so the list always has as many entries as
                    // Values. For example, the values "Groups" and one with no value give
                    // [{Name:"",Value:"Groups"},{Name:"",Value:""}].
                    foreach (var value in textElement.Values)
                        tempValues.Add(new
                        {
                            Name = "",
                            Value = value.HasValue ? value.Value : String.Empty
                        });
                    // The list is serialized through the HTML-attribute helper, so the JSON can be
                    // placed in the attribute as it is.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tempValues);
                }
            }
            
        }
	 
        /// <summary>
        /// Builds the grid title span, whose help text, tooltip and text all come from the
        /// perspective placeholder helpers under the key "GridTitle" instead of fixed strings.
        /// Unlike its neighbours it has no visibility delegate.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
				// Help text and title are resolved inside the object initializer, but Text cannot
				// be, because its helper needs the finished span as an argument.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
				{
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText  = InitializePerspectivePlaceholderHelpText("GridTitle"), Title   = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // The span is passed in so that the placeholder value is resolved for this element
                // once the span exists and has its parent set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }    
        }
	 
        /// <summary>
        /// Builds the closing-parenthesis span. It uses the same SearchExecuted condition as the
        /// "Filtering over: " span, so the two are shown or hidden together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {      
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
                {
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                // Text is a plain wrapper assigned after construction, and no help text or title
                // is set, so only the ")" itself is supplied.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                
                // The same sentence-value serialization as the filtering label applies if Text is
                // a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    List<object> tempValues = new List<object>();
                    StringFormatValueWrapper textElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (var value in textElement.Values)
                        tempValues.Add(new
                        {
                            Name = "",
                            Value = value.HasValue ? value.Value : String.Empty
                        });
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tempValues);
                }
            }
            
        }
	 
        /// <summary>
        /// Builds the form row that carries the search summary. It holds exactly one cell, which
        /// this method creates and adds.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection must exist before the Add below, and the row field is
                // already assigned, so the cell initializer can take it as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
    
                // The child initializer runs before Add so the cell field is populated; if that
                // field was already set, the existing cell is added instead of a new one.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
	 
        /// <summary>
        /// Builds the single cell, styled SingleTD, that wraps the search summary table. Its own
        /// field is assigned before the table initializer runs, so the table receives this cell as
        /// its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
				{
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", 
                    CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
                };
                // Cells keep their children in ChildElements, unlike rows, which use Cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
	 
        /// <summary>
        /// Builds the search summary table. Its visibility depends on SearchExecuted, while the row
        /// and cell around it carry no condition, so those two stay in the tree when no search has
        /// run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {      
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null)
                {
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
                };
                // The table stores its row in ChildElements, not in a table-specific collection,
                // so the row is added as a generic view element.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
            }
            
        }
	 
        /// <summary>
        /// Builds the table's only row, which has two cells whose order is set by the Add calls:
        /// the summary text cell first, then the buttons cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
				{
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
    
                // Each cell initializer is called just before its Add, so the field it fills is
                // the one added, and the row field it reads as parent is already set.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
	 
        /// <summary>
        /// Builds the cell styled SearchFriendlyText, which holds the summary span as its only
        /// child.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
				{
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", 
                    CssClass = "SearchFriendlyText", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
	 
        /// <summary>
        /// Builds the summary span as an ellipsis span whose limit is set to 150 characters and
        /// whose ellipsis symbol is "(...)". It has no visibility delegate of its own and depends
        /// on the enclosing table for that.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
				{
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, NumberOfCharactersToDisplay = 150, EllipsisSymbol = "(...)"
                };
                // The text starts as an empty verbatim string. A plain StringValueWrapper is
                // assigned here, so the format branch below acts only if Text is a
                // StringFormatValueWrapper.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
                
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    List<object> tempValues = new List<object>();
                    StringFormatValueWrapper textElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty Name, and a missing value
                    // is stored as String.Empty, keeping the entry count equal to Values.
                    foreach (var value in textElement.Values)
                        tempValues.Add(new
                        {
                            Name = "",
                            Value = value.HasValue ? value.Value : String.Empty
                        });
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(tempValues);
                }
            }
            
        }
	 
        /// <summary>
        /// Builds the cell styled Buttons, which holds the reset link and then the save link, in
        /// the order of the Add calls.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
				{
                    Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", 
                    CssClass = "Buttons", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                // The reset link initializer runs first and fills its field, which is then added,
                // so it comes before the save link in ChildElements.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link is built and added second. Its initializer can read this cell as
                // its parent because the cell field was assigned above.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
    }
}
