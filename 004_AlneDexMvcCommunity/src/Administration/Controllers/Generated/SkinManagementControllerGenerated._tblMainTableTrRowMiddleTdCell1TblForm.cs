/*
 * Builds, on first use, the search link and the title row of the skin management grid's form
 * table, and the spans inside that row, as view elements owned by this controller. Each Initialize
 * method checks its own field for null, so calling it again returns early and keeps the element
 * already built. A container method assigns its own field first, creates its child collection,
 * then calls each child's initializer and adds the resulting field. That order lets every child
 * pick up the parent from its field as its ParentElement. The link also gets two client-side click
 * triggers and is published to ViewData under "lnkAdvancedSearch".
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewResult;
    using Fenlalio.CommonLibrary.Security.Authentication;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Paging;
    using Fenlalio.CommonLibrary.Translator;

    using AlneDex.Mvc.Community.Administration.Models;

    /// <summary>
    /// Represents generated version of SkinManagementController class.
    /// </summary>
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        #region Rendered element declaration

        /// <summary>
        /// Form table that the two rows declared below name as their ParentElement; rows read this
        /// field at the moment they are built, so if it is still null then, their ParentElement
        /// stays null.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        /// <summary>
        /// Link that toggles between the quick and advanced search parameter rows; it is built by
        /// InitializeAdvancedSearchElement and is the only element in this file stored in ViewData.
        /// </summary>
        protected MVCViewLink _lnkAdvancedSearch;
        /// <summary>
        /// Separator row of the form table and its single cell; the row holds the cell in its Cells
        /// collection and the cell names the row as its parent.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        /// <summary>
        /// Title row of the form table and its single cell, whose ChildElements hold the five spans
        /// below in the order they are declared.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        /// <summary>
        /// Title spans; the first three are shown only when Model.SearchExecuted holds true, and
        /// the grid title span takes its text from the "GridTitle" perspective placeholder.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        #endregion

        /// <summary>
        /// Initialization of AdvancedSearch element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // A non-null field means the link is already built, so triggers are not added a second
            // time and ViewData is not overwritten.
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance serves as Text, Title and HelpText, so all three show the
                // same literal.
                StringValueWrapper textAndTitleAndHelpText = new StringValueWrapper("(Advanced search)");
                // The first constructor argument is a dotted key made of area, controller and
                // element id, while Id is the bare element id used in the markup.
                _lnkAdvancedSearch = new MVCViewLink("Community.Administration.SkinManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = textAndTitleAndHelpText,
                    Title = textAndTitleAndHelpText,
                    Text = textAndTitleAndHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Add sentense values into element if StringFormatValueWrapper was used at creation
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    // Runs only when Text is a format wrapper; each format value becomes one
                    // entry, so a wrapper with the values "x" and a missing one yields [{type:"",
                    // value:"x"}, {type:"", value:""}].
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        // A value without content is written as an empty string rather than
                        // skipped, which keeps entries in the same positions as the format
                        // placeholders.
                        sentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // client side can read the format values from the rendered element.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The first click trigger calls the client toggleVisibility function with the
                // quick search parameter row selector; triggers are added in this order, quick row
                // first.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(
                        new[]
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                            },
                        })
                });
                // The second click trigger toggles the advanced search parameter row; since each
                // click flips both rows, one starts visible and the other hidden in the page.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(
                        new[]
                        {
                            new MVCViewArgument
                            {
                                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                            },
                        })
                });
                // Get service actions configuration for bound task action(s)
                GetServiceActionConfiguration(new List<string> { @"toggleadvancedsearch" }, _lnkAdvancedSearch);

                // Stored in ViewData after the triggers and the service action configuration for
                // "toggleadvancedsearch" are attached, so the view receives the finished link.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
    
        /// <summary>
        /// Initialization of MainTableRowMiddleCell1FormFormSeparator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Guard keeps the separator row and its cell from being created twice and from being
            // added twice to Cells.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // Passes null as the key, unlike the text elements, since the row carries no text
                // of its own.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };

                 
                // Cells must exist before the Add below, which would otherwise fail on a null
                // collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
            
                // The row field is assigned before this call, so the cell picks up the row as its
                // ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Adds the field the call above filled; if the cell was already built earlier, the
                // existing instance is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
    
        /// <summary>
        /// Initialization of MainTableRowMiddleCell1FormFormSeparator1Cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // Builds the single cell of the separator row, styled by the "FormSeparator" CSS
            // class; it has no children.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // Reads the separator row field for ParentElement, so this method expects
                // InitializeMainTableRowMiddleCell1FormFormSeparator1Element to have assigned it
                // first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };

                 
            }
        }
    
        /// <summary>
        /// Initialization of MainTableRowMiddleCell1FormTitleRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Guard for the title row; the same row-then-cell order as the separator row applies
            // here.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };

                 
                // Created before the cell initializer runs so the Add below has a collection to
                // add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
            
                // The title row is already in its field here, so the cell gets it as its parent.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
    
        /// <summary>
        /// Initialization of MainTableRowMiddleCell1FormTitleRowCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Builds the title cell and fills ChildElements with five spans, each initialized just
            // before it is added.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // ChildElements is created in the initializer so the Add calls below have a
                // collection; the cell is styled by "GridTitle".
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };

                // The cell field is assigned above, so each span receives this cell as its
                // ParentElement; the add order sets the order the spans appear in.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
    
        /// <summary>
        /// Initialization of MainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Builds the "SEARCH RESULTS (" span, once only.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                StringValueWrapper textAndTitleAndHelpText = new StringValueWrapper("SEARCH RESULTS (");
                
                // Visibility is a delegate, so Model.SearchExecuted is read each time IsVisible is
                // evaluated rather than once here; Equals with true makes the span visible only
                // when the value is true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>(bool?)(Equals((Model.SearchExecuted.Value.Value), true))),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = textAndTitleAndHelpText,
                    Title = textAndTitleAndHelpText,
                    Text = textAndTitleAndHelpText,
                };


                // Add sentense values into element if StringFormatValueWrapper was used at creation
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Same sentence value handling as for the link: one {type, value} entry per
                    // format value, with a missing value as an empty string.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The entries go into data-sentencevalues of this span as a serialized HTML
                    // attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    
        /// <summary>
        /// Initialization of MainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Builds the "SEARCH RESULTS FOR" span, once only.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper textAndTitleAndHelpText = new StringValueWrapper("SEARCH RESULTS FOR");
                
                // Uses the same SearchExecuted visibility delegate as the advanced search title,
                // so both spans are shown or hidden together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>(bool?)(Equals((Model.SearchExecuted.Value.Value), true))),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = textAndTitleAndHelpText,
                    Title = textAndTitleAndHelpText,
                    Text = textAndTitleAndHelpText,
                };


                // Add sentense values into element if StringFormatValueWrapper was used at creation
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        // Each format value maps to one entry with an empty type; a missing value
                        // becomes an empty string.
                        sentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    
        /// <summary>
        /// Initialization of MainTableRowMiddleCell1FormTitleRowCell1FilteringOver element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // Builds the "Filtering over: " span, once only.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper textAndTitleAndHelpText = new StringValueWrapper("Filtering over: ");
                
                // Same visibility rule as the other two title spans, and styled by the
                // "FilteringOver" CSS class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>(bool?)(Equals((Model.SearchExecuted.Value.Value), true))),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = textAndTitleAndHelpText,
                    Title = textAndTitleAndHelpText,
                    Text = textAndTitleAndHelpText,
                };


                // Add sentense values into element if StringFormatValueWrapper was used at creation
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    // Collects the format values into {type, value} entries when Text is a format
                    // wrapper.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // Written to data-sentencevalues, the same attribute the other text elements
                    // use.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    
        /// <summary>
        /// Initialization of MainTableRowMiddleCell1FormTitleRowCell1GridTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // Builds the grid title span; its help text, tooltip and text all come from the
            // "GridTitle" perspective placeholder rather than a literal.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // Null key, since the text is not a fixed literal but comes from the placeholder.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                };

                // Text is set after construction because the placeholder call takes the span
                // itself as an argument, which must exist first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
    }
}
