/*
 * Builds, on first call, the controller's view elements for two rows of the form table: a title
 * row whose one cell holds five text spans, and a search-friendly-text row whose one cell holds a
 * nested table. The objects are table rows, table cells and spans, each kept in a field of the
 * partial controller. Each initializer returns at once if its field is already set. Otherwise it
 * creates the element with its Id and parent link, calls its children's initializers, and appends
 * the fields they set to its Cells or ChildElements collection. A parent's field is assigned
 * before its children are built, so each child can read it as ParentElement. Four title spans take
 * their visibility from a delegate over Model.SearchExecuted. The grid title span gets its help
 * text, tooltip and text from the perspective placeholder helpers.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
    {
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
        //child elements of type table row
        //contains elements: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Because of the null check, a second call leaves the existing row, its Cells
            // collection and its cell untouched; to rebuild this subtree the field has to be set
            // back to null first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {

                // The row is stored in its field before the cell initializer runs, because that
                // initializer reads this field for the cell's ParentElement; built in the other
                // order, the cell would get null. ParentElement here copies whatever
                // _tblMainTableTrRowMiddleTdCell1TblForm holds at this moment, so the form table
                // must be initialized before this method for the link to exist.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
                   (null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };

                //Define Cells
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

                //Elements
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();

                //Add Cells
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
                //End Cells


            }
        }
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
        //child elements of type table cell
        //contains elements: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle,
        //_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle,
        //_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver,
        //_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle,
        //_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Each child initializer below has its own null check. If a span was built earlier,
            // that existing span is appended here without being recreated, and it keeps the
            // ParentElement it got then. The spans are appended in a fixed order: advanced-search
            // title, quick-search title, filtering-over, grid title and grid title end, so
            // ChildElements holds them in that sequence.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {

                // Ids add one underscore segment per nesting level to the parent's Id. For
                // example, the row "..._tblForm_trTitleRow" gives this cell
                // "..._tblForm_trTitleRow_tdCell1", and the cell gives its span
                // "..._tdCell1_spnGridTitle". A new child keeps this scheme by adding its own
                // segment.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell
                   (null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
CssClass =  "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };

                //Define ChildElements
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Elements
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();

                //Add ChildElements
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                //Elements
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();

                //Add ChildElements
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                //Elements
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();

                //Add ChildElements
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                //Elements
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();

                //Add ChildElements
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                //Elements
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();

                //Add ChildElements
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
                //End ChildElements


            }
        }
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle
        //child elements of type text
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Same null check. This span's text is a fixed literal that ends with "(", and its
            // visibility follows the model's search flag.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // One wrapped literal feeds HelpText, Title and Text below, so the help text and
                // tooltip read the same as the visible text.
                StringValueWrapper valueString00 = new StringValueWrapper("SEARCH RESULTS (");


                // The lambda reads Model.SearchExecuted when the delegate runs, not when the span
                // is built. Object.Equals against true gives true only for a boxed true. For
                // example, an inner value of false or null yields false, so IsVisible evaluates to
                // false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan
                   ("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = ( /*expr statement and type: bool  */new DelegateValueWrapper<bool?>( () => Object.Equals(Model.SearchExecuted.Value.Value,true)) /**/),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                     HelpText = valueString00,
                    Title = valueString00,
                    Text = valueString00,

                };


                // Only when Text is a StringFormatValueWrapper does the span get a
                // data-sentencevalues attribute; otherwise Attributes is left as it is.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var obj = new List<object>();
                    var prevObj = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in the same order. Value is always
                    // empty, and FormattedValue falls back to an empty string when an item has no
                    // value. For example, items holding "a" and nothing give
                    // [{Value:"",FormattedValue:"a"},{Value:"",FormattedValue:""}]. An empty
                    // Values list gives an empty list.
                    foreach (var item in prevObj.Values)
                    {
                        obj.Add(
                            new
                            {
                                Value = "",
                                FormattedValue = (item.HasValue) ? item.Value : System.String.Empty
                            }
                            );
                    }
                    // The list of anonymous objects is serialized with the HTML-attribute helper
                    // and stored under the data-sentencevalues key of this span's Attributes.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(obj);
                }
            }
        }
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle
        //child elements of type text
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Same null check and build steps as the advanced-search title, with its own literal,
            // key string and Id.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper valueString00 = new StringValueWrapper("SEARCH RESULTS FOR");


                // The IsVisible expression is the same as the advanced-search title's, so for any
                // value of the flag both titles evaluate to the same visibility.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan
                   ("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = ( /*expr statement and type: bool  */new DelegateValueWrapper<bool?>( () => Object.Equals(Model.SearchExecuted.Value.Value,true)) /**/),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                     HelpText = valueString00,
                    Title = valueString00,
                    Text = valueString00,

                };


                // Same conditional attribute step as the advanced-search title, applied to this
                // span's Text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var obj = new List<object>();
                    var prevObj = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var item in prevObj.Values)
                    {
                        obj.Add(
                            new
                            {
                                Value = "",
                                FormattedValue = (item.HasValue) ? item.Value : System.String.Empty
                            }
                            );
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(obj);
                }
            }
        }
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver
        //child elements of type text
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // Same null check and build steps as the two title spans, with the literal "Filtering
            // over: ".
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper valueString00 = new StringValueWrapper("Filtering over: ");


                // This span differs from the two titles only by its literal, key, Id and the
                // FilteringOver CssClass; it uses the same search-flag visibility.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan
                   ("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
CssClass =  "FilteringOver",
                    IsVisible = ( /*expr statement and type: bool  */new DelegateValueWrapper<bool?>( () => Object.Equals(Model.SearchExecuted.Value.Value,true)) /**/),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                     HelpText = valueString00,
                    Title = valueString00,
                    Text = valueString00,

                };


                // Same conditional attribute step, mapping each format value to an entry with an
                // empty Value and its formatted text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var obj = new List<object>();
                    var prevObj = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var item in prevObj.Values)
                    {
                        obj.Add(
                            new
                            {
                                Value = "",
                                FormattedValue = (item.HasValue) ? item.Value : System.String.Empty
                            }
                            );
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(obj);
                }
            }
        }
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle
        //child elements of type text
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // Unlike the other four spans, this one sets no IsVisible, so its visibility does not
            // depend on the search flag.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {


                // No key string is passed, and instead of a literal, HelpText and Title come from
                // the placeholder helpers with the key "GridTitle". The span sits between the "("
                // that ends the advanced-search title and the ")" of the grid title end.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan
                   (null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                     HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                };
                // Text is assigned after construction because the helper takes the span itself. By
                // this point the span is in its field and has its Id, parent and the other
                // properties set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
        //child elements of type text
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Same null check. This span holds only the closing bracket and uses the same
            // search-flag visibility as the titles.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {


                // As with the grid title, no key string is passed, and Text is set after the
                // initializer instead of inside it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan
                   (null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = ( /*expr statement and type: bool  */new DelegateValueWrapper<bool?>( () => Object.Equals(Model.SearchExecuted.Value.Value,true)) /**/),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                };
                // This ")" matches the "(" that ends the advanced-search title, with the grid
                // title between them in the cell's ChildElements order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");


                // Same conditional attribute step as the other text spans, run on the bracket
                // text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    var obj = new List<object>();
                    var prevObj = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (var item in prevObj.Values)
                    {
                        obj.Add(
                            new
                            {
                                Value = "",
                                FormattedValue = (item.HasValue) ? item.Value : System.String.Empty
                            }
                            );
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(obj);
                }
            }
        }
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
        //child elements of type table row
        //contains elements: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // This second row is a sibling of the title row: both take
            // _tblMainTableTrRowMiddleTdCell1TblForm as ParentElement, so the same rule holds and
            // that table must be built first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {

                // As with the title row, the field is assigned before the cell initializer runs,
                // so the cell can read it as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow
                   (null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };

                //Define Cells
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();

                //Elements
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();

                //Add Cells
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
                //End Cells


            }
        }
        //main element: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
        //child elements of type table cell
        //contains elements: _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // Null check as above. Its single child comes from
            // InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement,
            // and the field that method sets is read right after it returns.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {

                // SingleTD is the CssClass of this cell. Its only child is the friendly-search
                // table, appended once after the child initializer has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell
                   (null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1",
CssClass =  "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText,
                };

                //Define ChildElements
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Elements
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();

                //Add ChildElements
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
                //End ChildElements


            }
        }
    }
}
