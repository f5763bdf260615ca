/*
 * Builds one branch of a page's view-element tree on demand. It covers a closing-parenthesis span
 * in the grid title, and a row that holds a search summary table with a span limited to 150
 * characters plus a buttons cell with reset and save links. Each Initialize method works only
 * while its backing field is null. It creates the element and sets Controller, Id and
 * ParentElement, then calls its child initializers and appends the fields they fill to its Cells
 * or ChildElements. A parent's field must be assigned before its children are created, because
 * each child copies ParentElement when it is constructed. Visibility delegates read
 * Model.SearchExecuted each time they are evaluated. The reset link also gets an Ajax GET click
 * trigger whose arguments are taken from Model when the link is built.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Environment;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Helpers;

using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
    {

        #region Methods
       
        /// <summary>
        /// Инициализация на елемент от тип Span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // The null check means only the first call builds the span. Later calls leave the
            // existing instance, its Text and its attributes untouched, so running initialization
            // again never swaps out an element that is already in the tree.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // ParentElement copies whatever the title cell field holds at this moment, so that
                // cell must already be created or the span gets a null parent. IsVisible wraps a
                // delegate, so Model.SearchExecuted is read when visibility is evaluated, not
                // here. The span counts as visible only when that value equals true.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible= new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals((Model.SearchExecuted).Value.Value, true); }),
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
                };
                						// Text is a fixed literal closing parenthesis. It is
                						// assigned after construction because the type test below
                						// inspects it.
                						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
                System.Collections.Generic.List<object> _sentenceValue;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _strFormatValue;
                // The sentence-values attribute is built only when Text is a
                // StringFormatValueWrapper. For any other wrapper type, the element gets no
                // data-sentencevalues attribute at all.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // A new list is made for each element, so entries from one element never leak
                    // into another element's attribute.
                    _sentenceValue = new System.Collections.Generic.List<object>();
                    _strFormatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Produces one entry per format value, in the order Values enumerates them.
                    // Value is always empty, and Overwrite carries the wrapped string, or an empty
                    // string when the wrapper has no value. Example: values "5" and an unset
                    // wrapper yield [{Value:"",Overwrite:"5"},{Value:"",Overwrite:""}].
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _item in _strFormatValue.Values)
                    {
                        _sentenceValue.Add(new {
                            Value=string.Empty,
                            Overwrite = _item.HasValue ? _item.Value : string.Empty
                        
                        });
                    }
                    // The list is serialized with the helper for HTML attributes and stored under
                    // data-sentencevalues. If Values is empty, the attribute is still written and
                    // holds an empty list.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValue);
                }				
            }
        }
        
        /// <summary>
        /// Инициализация на елемент от тип TableRow.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // Uses the same lazy guard as the other initializers. The row, its Cells collection
            // and its single cell are created together on the first call only.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // ParentElement is the form table field, which must already be assigned when this
                // runs; otherwise the row is linked to null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow()
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
				
                //MVCViewTableCell
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child initializer runs after this row is assigned, so the cell it creates
                // gets this row as its parent. The Add that follows must come after the call,
                // because it adds whatever the cell field holds, and before the call that is null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);	
            }
        }
            
               
        
        /// <summary>
        /// Инициализация на елемент от тип TableCell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                // CssClass is set to SingleTD, and the parent is the row built by the caller.
                // Calling this method before that row exists would leave the cell without a
                // parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell()
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
                    CssClass="SingleTD",
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                };
				
                //MVCViewElement
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Builds the search summary table, then appends it as the only child of this cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);	
            }
        }
            
               
        
        /// <summary>
        /// Инициализация на елемент от тип Table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                // The table uses the same visibility test as the closing-parenthesis span: it is
                // shown only when Model.SearchExecuted's value equals true. Both delegates read
                // the model separately at evaluation time, so they stay in step without sharing
                // state.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable()
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",
                    IsVisible= new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals((Model.SearchExecuted).Value.Value, true); }),
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1,
                };
				
                //MVCViewElement
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Creates the table's single row and adds it. Any change to the row's field name
                // must be made both in the row initializer and in this Add.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);	
            }
        }
            
               
        
        /// <summary>
        /// Инициализация на елемент от тип TableRow.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
                };
				
                //MVCViewTableCell
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row's cell order follows the Add order: the search-text cell comes first,
                // then the buttons cell. Each initializer runs just before its Add so that the
                // field being added is already filled.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell is created after the text cell is added. Both initializers only
                // read this row's field, so swapping the pairs changes only the cell order, not
                // the parent links.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);	
            }
        }
            
               
        
        /// <summary>
        /// Инициализация на елемент от тип TableCell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                // CssClass is set to SearchFriendlyText, and the parent is the first row of the
                // search summary table.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                    CssClass="SearchFriendlyText",
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
				
                //MVCViewElement
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Builds the span and adds it as the cell's only child.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);	
            }
        }
            
               
        
        /// <summary>
        /// Инициализация на елемент от тип SpanEllipsis.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span is configured to display at most 150 characters, with the marker
                // "(...)" as its ellipsis symbol. It uses the same Controller and parent wiring as
                // the plain span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
					NumberOfCharactersToDisplay=150,
					EllipsisSymbol="(...)"
                };
				
                // Text starts as an empty literal string, so the span has no content of its own
                // when it is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                System.Collections.Generic.List<object> _sentenceValue;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _strFormatValue;
                // Repeats the sentence-values construction used for the closing-parenthesis span.
                // Each entry has an empty Value and an Overwrite taken from the matching format
                // value, or an empty string when that value is unset.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    _sentenceValue = new System.Collections.Generic.List<object>();
                    _strFormatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _item in _strFormatValue.Values)
                    {
                        _sentenceValue.Add(new {
                            Value=string.Empty,
                            Overwrite = _item.HasValue ? _item.Value : string.Empty
                        
                        });
                    }
                    // The attribute is written only inside the type test, so a span whose Text is
                    // not a format wrapper carries no data-sentencevalues attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValue);
                }				
			
            }
        }
            
               
        
        /// <summary>
        /// Инициализация на елемент от тип TableCell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // CssClass is set to Buttons. This cell is the second cell of the summary row,
                // next to the search-text cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass="Buttons",
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                };
				
                //MVCViewElement
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The reset link is added before the save link, and that Add order fixes their
                // order among the cell's children. Each initializer fills its field before the
                // matching Add reads it.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);	
            }
        }
            
               
        
        /// <summary>
        /// Инициализация на елемент от тип Link.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Because of the guard, the click trigger below is registered only on the first call.
            // Repeated calls never add a second trigger or a second service configuration for this
            // link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance, holding "Reset search", is created once here and reused
                // for the help text, title and visible text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Reset_search=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
                // The constructor string is the element Id prefixed with
                // "Community.Advertising.SmartyTipManagement.". OpenInNewWindow wraps a delegate
                // that always returns false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller=this,
                    Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Reset_search,
                    Title=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Reset_search,
                    Text=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_Reset_search,
                    OpenInNewWindow= new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; }),
                };
                
                System.Collections.Generic.List<object> _sentenceValue;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _strFormatValue;
                // Text is the shared "Reset search" wrapper, so this block runs only if that
                // wrapper is a StringFormatValueWrapper. Otherwise, no sentence-values attribute
                // is written for the link.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    _sentenceValue = new System.Collections.Generic.List<object>();
                    _strFormatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _item in _strFormatValue.Values)
                    {
                        _sentenceValue.Add(new {
                            Value=string.Empty,
                            Overwrite = _item.HasValue ? _item.Value : string.Empty
                        
                        });
                    }
                    // When the attribute is written, its entries mirror the format values in
                    // enumeration order, as in the span initializers.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValue);
                }				
                //Triggers
                	Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearcholickTriggerCollection = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;					
                    // Adds to the link's existing OnClick collection instead of replacing it, so
                    // any triggers already present are kept. The new trigger calls ResetSearchAjax
                    // on SmartyTipManagement in the area named by AREA_NAME. It uses Ajax with
                    // HTTP GET and has BlockForm set.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearcholickTriggerCollection.Add(
                        new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName="SmartyTipManagement",
                            ActionName="ResetSearchAjax",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
                            { 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    // Argument values are captured at build time. ToString runs
                                    // during initialization, and the resulting strings are fixed
                                    // inside the wrappers. Later changes to
                                    // Model.CurrentPerspective or Model.InitAction are therefore
                                    // not seen by a link that has already been built.
                                    Name = "perspective",
                                    Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.CurrentPerspective).ToString())
                                },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "initAction",
                                    Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this.Model.InitAction).ToString())
                                }
                            })
                        });
                    // The key passed here joins the controller and action names as
                    // "SmartyTipManagement.ResetSearchAjax", the same pair the trigger above
                    // targets. If the action is renamed, both places must change together, and the
                    // link itself is passed in alongside the key.
                    this.GetServiceActionConfiguration(new string[]{"SmartyTipManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion // Methods
    }
}
