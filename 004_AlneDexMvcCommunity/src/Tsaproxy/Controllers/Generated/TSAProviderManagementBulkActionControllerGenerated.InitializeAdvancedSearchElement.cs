/*
 * Builds, on first call only, part of the view-element tree for the TSA provider bulk action page:
 * an advanced-search toggle link, a separator row and a title row of the form table inside the
 * main table, and the spans of that title row. Each Initialize method checks its backing field for
 * null, creates the element with Controller set to this controller, and stores it in the field, so
 * repeated calls return without changing anything. Row and cell methods create an empty child
 * collection, call the child initializer, then add the child field, so calling a parent builds its
 * whole subtree. Each child takes its ParentElement from the parent field as it stands when the
 * child is built, so parents must be initialized before their children.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.CommonBusiness.Mvc.Extensions;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel> {
        /// <summary>
        /// Builds the link that switches the page between quick and advanced search, wires its
        /// client-side click behaviour, and publishes it to the view.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Everything below, including the click triggers and the ViewData entry, happens only
            // on the first call; a second call cannot add duplicate triggers.
            if ( _lnkAdvancedSearch == null )
            {
                // One wrapper instance is shared as help text, title and visible text, so all
                // three show the same string.
                var lbAdvanced_SearchLabelText = new StringValueWrapper("(Advanced search)");
                // The constructor receives a dotted identifier made of area, page and element id,
                // while Id carries only the short id used as the HTML id.
                _lnkAdvancedSearch = new MVCViewLink("Community.Tsaproxy.TSAProviderManagementBulkAction.lnkAdvancedSearch") {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = lbAdvanced_SearchLabelText,
                    Title = lbAdvanced_SearchLabelText,
                    Text = lbAdvanced_SearchLabelText,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
                };

                // Runs only when the text is a format wrapper; each placeholder becomes an entry
                // with an empty id and its value, or an empty string when the placeholder has no
                // value. For two placeholders, one holding "X" and one unset, the list is
                // [{id:"",value:"X"},{id:"",value:""}].
                if( _lnkAdvancedSearch.Text is StringFormatValueWrapper )
                {
                    var sentenceValues = new List<object>(); 
                    var text = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<String> placeholderValue in text.Values)
                    {
                        sentenceValues.Add(new { id = String.Empty, value =  placeholderValue.HasValue ? placeholderValue.Value : String.Empty});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so page
                    // script can read the placeholder values from the element.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // First click trigger calls the client-side toggleVisibility with the literal
                // selector of the quick-search parameters row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{
                            MethodName="toggleVisibility",
                            Arguments=new MVCViewArgumentCollection(
                                new MVCViewArgument{Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}
                            )
                        });

                // Second trigger toggles the advanced-search parameters row; triggers are added in
                // this order, so one click toggles the quick row and then the advanced row.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{
                            MethodName="toggleVisibility",
                            Arguments=new MVCViewArgumentCollection(
                                new MVCViewArgument{Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}
                            )
                        });

                // Passes the action key toggleadvancedsearch and the link to
                // GetServiceActionConfiguration after the triggers are attached, so that call sees
                // the link fully wired.
                GetServiceActionConfiguration(new[]{ "toggleadvancedsearch" }, _lnkAdvancedSearch);

                // The view reads the link from ViewData under this key; it is stored only when the
                // link is first built.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;

            }
        }

        /// <summary>
        /// Builds the separator row of the form table; its parent is the form table field as it
        /// stands now, which is null unless that table was initialized first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection must exist before the Add below, and the cell initializer
                // must run before the Add so a non-null cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the single separator cell, styled FormSeparator and with no child elements; call
        /// it after the row method so its ParentElement is the row, not null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                    
                };

            }
        }

        /// <summary>
        /// Builds the form's title row holding one cell, following the same create, initialize
        /// child, add sequence as the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the title cell, styled GridTitle, that holds the title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // Spans are added in this order: advanced-search title, quick-search title,
                // filtering-over label, grid title, grid title end; each initializer runs just
                // before its field is added so the added field is set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Builds the "SEARCH RESULTS (" span, shown only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null )
            {
                var lbLabelText = new StringValueWrapper("SEARCH RESULTS (") ;
                // IsVisible is a delegate, so Model.SearchExecuted is read when visibility is
                // evaluated, not here; it needs Model, SearchExecuted and its inner value to be
                // present at that time, and is true only when that value equals true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = lbLabelText,
                    Title = lbLabelText,
                    Text = lbLabelText

                };

                // Same placeholder serialization as for the advanced-search link, applied only if
                // this span's text is a format wrapper.
                if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper )
                {
                    var sentenceValues = new List<object>(); 
                    var text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<String> placeholderValue in text.Values)
                    {
                        sentenceValues.Add(new { id = String.Empty, value =  placeholderValue.HasValue ? placeholderValue.Value : String.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Builds the "SEARCH RESULTS FOR" span; it uses the same visibility condition as the
        /// advanced-search title, so both titles show or hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null )
            {
                var lbLabelText = new StringValueWrapper("SEARCH RESULTS FOR") ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = lbLabelText,
                    Title = lbLabelText,
                    Text = lbLabelText

                };

                // Adds data-sentencevalues only for a format-wrapper text, with empty strings for
                // missing ids and unset values.
                if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper )
                {
                    var sentenceValues = new List<object>(); 
                    var text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<String> placeholderValue in text.Values)
                    {
                        sentenceValues.Add(new { id = String.Empty, value =  placeholderValue.HasValue ? placeholderValue.Value : String.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Builds the "Filtering over: " label span, shown under the same search-executed condition
        /// and given the extra FilteringOver CSS class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null )
            {
                var lbLabelText = new StringValueWrapper("Filtering over: ") ;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value.Value == true), 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = lbLabelText,
                    Title = lbLabelText,
                    Text = lbLabelText
                    ,CssClass = "FilteringOver"

                };

                // Serializes placeholder values into data-sentencevalues only when the label text
                // is a format wrapper.
                if( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper )
                {
                    var sentenceValues = new List<object>(); 
                    var text = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach( IValueWrapper<String> placeholderValue in text.Values)
                    {
                        sentenceValues.Add(new { id = String.Empty, value =  placeholderValue.HasValue ? placeholderValue.Value : String.Empty});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Builds the grid title span, whose help text, tooltip and text all come from the
        /// perspective placeholder helpers under the key GridTitle instead of a fixed string.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if ( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null )
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(){
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                    
                };
                // Text is assigned after construction because the helper takes the span itself as
                // an argument, and the span exists only once the initializer has finished.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle",_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle",_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }

    }
}
