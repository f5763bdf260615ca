/*
 * Builds, on demand, part of a page's view element tree: a closing ")" span in a grid title cell,
 * and a search-summary row holding a nested table with a result-text span and a button cell with
 * reset and save links. Each Initialize method creates its element only while its backing field is
 * null, sets Controller, Id and ParentElement, then calls its children's initializers and adds
 * their fields to its own cell or child collection. A parent assigns its own field before calling
 * its children, so each child's ParentElement reads an already-built parent; calling a child
 * initializer first would leave that reference null. Visibility of the span and the summary table
 * is decided later, when IsVisible is read, from Model.SearchExecuted.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Videotutorial.Controllers;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{	
    public abstract partial class VideoTutorialManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
    {        
        /// <summary>
        /// Element is visible if SearchExecuted is equal to True
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // The null check makes repeated calls cheap and keeps the first element; a later call
            // neither rebuilds it nor resets its Text or attributes.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // instance is this same controller, so the field assignment made through it below
                // is identical to assigning the field directly.
                var instance = this;
        
                // The element is built in a local and stored in the field only after the whole
                // object initializer has run, so the field never holds a half-configured span.
                var element = new MVCViewSpan(null)
                { 
                    /* Setting Default Properties*/   
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",

                    IsVisible =  new DelegateValueWrapper<bool?>(delegate() 
                               { 
                                 // The delegate runs each time IsVisible is evaluated, not here,
                                 // so it reflects the Model at render time; Equals compares the
                                 // boxed value with true, so a value of false hides the span and
                                 // true shows it.
                                 return Equals(base.Model.SearchExecuted.Value.Value, true);  
                               }), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1};                                
                
                // Storing the element here is what later calls test against in the null check
                // above, making this the point where the span counts as initialized.
                instance._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = element;                
                
                // The text is a fixed closing parenthesis, which pairs with text opened by sibling
                // elements of this grid title cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(@")");  
                // This branch depends on the runtime type of Text; it does its work only when the
                // text is a format wrapper carrying placeholder values.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                { 
                    // Collects one entry per placeholder value so the client side can receive them
                    // alongside the rendered text.
                    var _sentenceValues = new List<object>();
                     StringFormatValueWrapper _sentenceText = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;   
                     foreach (IValueWrapper<string> _sentenceValue in _sentenceText.Values)
                     {
                         // A value without HasValue becomes an empty string rather than being
                         // skipped, so positions stay aligned; for example values "a" and an empty
                         // wrapper yield [{Id:"",Text:"a"},{Id:"",Text:""}].
                         _sentenceValues.Add(new {Id = string.Empty, Text = _sentenceValue.HasValue ? /* do not localize*/ _sentenceValue.Value : string.Empty});
                     }
                    // The list is serialized with the library's HTML-attribute helper and stored
                    // as data-sentencevalues, overwriting any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);       
                }
            }
        }

        /// <summary>
        /// Initialize the Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // Creates the search-summary row of the form table and, through its child initializer,
            // the single cell inside it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
                { /* Setting Default Properties*/        
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",

                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before the child cell is added just below, since
                // a new row starts with no collection assigned here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // Called after the row field is set so the new cell's ParentElement points at this
                // row rather than null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                // Adds whatever the child initializer left in its field; because both methods are
                // null-guarded, the cell is added only once, when the row itself is first created.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }

        /// <summary>
        /// Initialize the Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // Builds the single cell of the summary row; it hosts the nested friendly-search
            // table.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1	= new MVCViewTableCell(null)
                { 
        
                    /* Setting Default Properties*/        
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",

                    CssClass = "SingleTD",

                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText};                
                // A fresh child collection is needed before the nested table can be appended.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();  
                // The nested table reads this cell's field as its parent, so the field must
                // already be assigned at this point.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);               
            }
        }

        /// <summary>
        /// Element is visible if SearchExecuted is equal to True
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            // Builds the nested table whose visibility follows the same SearchExecuted test as the
            // closing span, so both appear and hide together.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                var instance = this;
        
                var element = new MVCViewTable(null)
                { 
                    /* Setting Default Properties*/   
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable",

                    IsVisible =  new DelegateValueWrapper<bool?>(delegate() 
                               { 
                                 // Evaluated lazily like the span's delegate; the surrounding row
                                 // and cell have no visibility rule of their own here, so only
                                 // this table and its contents are hidden when no search has run.
                                 return Equals(base.Model.SearchExecuted.Value.Value, true);  
                               }), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1};                                
                
                // Assigning the field before creating children gives the row created next a
                // non-null ParentElement.
                instance._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = element;                
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();  
                // Creates the table's only row; the table stores it in ChildElements rather than
                // in a cell collection.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);               
            }
        }

        /// <summary>
        /// Initialize the Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // Builds the one row of the nested table holding the result text and the buttons.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
                { /* Setting Default Properties*/        
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",

                    
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                };
                // The cell collection is created fresh, then filled in call order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The result-text cell is initialized and added first, so it renders before the
                // button cell; swapping these pairs would swap the columns.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The button cell is created second and appended after the text cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>
        /// Initialize the Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // Builds the cell that holds the search-result text span, styled with the
            // SearchFriendlyText class.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText	= new MVCViewTableCell(null)
                { 
        
                    /* Setting Default Properties*/        
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",

                    CssClass = "SearchFriendlyText",

                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1};                
                // The span is added as the cell's only child after its initializer has stored it
                // in the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();  
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);               
            }
        }

        /// <summary>
        /// Initialize the Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // Builds the span meant to show a summary of the executed search, configured with a
            // 150-character limit and "(...)" as its ellipsis symbol.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText	= new MVCViewSpanEllipsis(null)
                { 
        
                    /* Setting Default Properties*/        
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",

                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,

                    NumberOfCharactersToDisplay = 150,

                    EllipsisSymbol = "(...)"};                
        
                // The text starts as an empty string here; nothing in this method fills it with
                // search details.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@""); 
                 // Same placeholder handling as the closing span: only a format wrapper produces a
                 // data-sentencevalues attribute, with missing values written as empty strings.
                 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                 { 
                     var _sentenceValues = new List<object>();
                     StringFormatValueWrapper _sentenceText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;   
                     foreach (IValueWrapper<string> _sentenceValue in _sentenceText.Values)
                     {
                         _sentenceValues.Add(new {Id = string.Empty, Text = _sentenceValue.HasValue ? /* do not localize*/ _sentenceValue.Value : string.Empty});
                     }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);       
                }    
        
            }
        }

        /// <summary>
        /// Initialize the Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // Builds the cell with the Buttons class that holds the reset and save links.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                { 
        
                    /* Setting Default Properties*/        
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",

                    CssClass = "Buttons",

                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1};                
                // Children are added in call order, so the reset link comes before the save link
                // in the rendered cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();  
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link's initializer is called after the reset link has been added and is
                // expected to leave its element in the field appended next.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);            
            }
        }

        /// <summary>
        /// Initialize the Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Builds the reset link once; the null check also keeps the click trigger from being
            // added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by Text, Title and HelpText in the initializer,
                // so all three start with the same wording.
                var _linkText = new StringValueWrapper(@"Reset search");                
                // The constructor argument repeats the element Id prefixed with
                // "Community.Videotutorial.VideoTutorialManagement." to form a dotted key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                { 
        
                    /* Setting Default Properties*/        
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",

                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,

                    Text = _linkText,

                    Title = _linkText,

                    HelpText = _linkText,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })};                
        
                // Text is replaced with a new wrapper of the same wording, so from here Text no
                // longer shares an instance with Title and HelpText, while those two still share
                // one.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text = new StringValueWrapper(@"Reset search"); 
                 // Same placeholder handling as the other text elements; for a plain text wrapper
                 // no data-sentencevalues attribute is written.
                 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                 { 
                     var _sentenceValues = new List<object>();
                     StringFormatValueWrapper _sentenceText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;   
                     foreach (IValueWrapper<string> _sentenceValue in _sentenceText.Values)
                     {
                         _sentenceValues.Add(new {Id = string.Empty, Text = _sentenceValue.HasValue ? /* do not localize*/ _sentenceValue.Value : string.Empty});
                     }
                    // The serialized values are stored under the same attribute name used by the
                    // spans, so client code can read them the same way for links.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);       
                }    
        
                // trigger CallAction Event on Click
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "VideoTutorialManagement", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm= true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(@""+ base.Model.CurrentPerspective)}, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(@""+ base.Model.InitAction)}})});
                // The click trigger added just above calls ResetSearchAjax on this area's
                // VideoTutorialManagement controller through an Ajax GET that blocks the form,
                // passing perspective and initAction as strings built from the Model when this
                // method runs; later Model changes don't reach them, and a null value concatenates
                // to an empty string. The same controller.action key and the link are then passed
                // to GetServiceActionConfiguration, which receives the finished link with its
                // trigger already attached.
                GetServiceActionConfiguration(new string[] { "VideoTutorialManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);                        
            }
        }

    }
}
