/*
 * Lazily builds the view elements for a search page: two links that toggle between quick and
 * advanced search parameter rows, and the form separator row and title row of the main table, with
 * the title spans inside it. Each Initialize method creates its element only while its backing
 * field is null, so repeated calls reuse the first instance and add no duplicate triggers or
 * children. Row and cell initializers build the parent, create its child collection, call the
 * child's initializer and then add the child field. Because a child reads its parent's field as
 * ParentElement when it is constructed, the parent must be assigned before the child is built. The
 * two links are published to ViewData under their ids; the rows, cells and spans are only
 * reachable through their parents' collections.
 */
using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Structs;
using Fenlalio.CommonLibrary.Structs.Enums;
using Fenlalio.CommonLibrary.Translator.Extensions;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dom;
using Fenlalio.CommonLibrary.MvcLib.Execution;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PlugIns.Widgets;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Structs;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.BusinessItems;
using AlneDex.BLTemplate.Common;
using AlneDex.BLTemplate.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    ///     Class ProcedureProfileInstanceManagementControllerGenerated.
    /// </summary>
    
    public  abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
    {
        #region Generated Controller Methods
        #region ViewElements


        /// <summary>
        /// Builds the link that returns from advanced search to simple search. All setup, including
        /// the click triggers and the ViewData entry, happens only on the first call for this
        /// controller instance; later calls change nothing.
        /// </summary>
        public virtual  void  InitializeCollapseFieldsElement() 
        {
            if (_lnkCollapseFields == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible label always show the same string.
                var SentenceFormatCollapseFields_FieldsCollapseMessage_NoValue = (new StringValueWrapper( (@"(Back to simple search)") ));

                    _lnkCollapseFields = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.lnkCollapseFields")
                    {
                        Controller = this,
                        Id = (@"lnkCollapseFields"),
                        HelpText = SentenceFormatCollapseFields_FieldsCollapseMessage_NoValue, Title = SentenceFormatCollapseFields_FieldsCollapseMessage_NoValue,
                        Text = SentenceFormatCollapseFields_FieldsCollapseMessage_NoValue,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };

                    // Runs only when Text is a StringFormatValueWrapper; the plain
                    // StringValueWrapper assigned above enters this branch only if that type is
                    // one. Each format value becomes an object with an empty Literal, and a value
                    // with no content becomes an empty string.
                    if (_lnkCollapseFields.Text is StringFormatValueWrapper lnkCollapseFieldsSentence_FieldsCollapseMessageConcatenation)
                    {
                        var sentenceValues = new List<object>();
                        foreach (var item in lnkCollapseFieldsSentence_FieldsCollapseMessageConcatenation.Values)
                        {
                            sentenceValues.Add(new { Literal = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                        }

                        // The list is serialized as JSON into a data-sentencevalues attribute, so
                        // script on the page can read the sentence parts from the link's markup.
                        _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
            // Two toggleVisibility calls are added, one for each search parameter row, so a single
            // click flips both rows together. If one row starts shown and the other hidden, the
            // click swaps which set of fields is visible.
            _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = (@"toggleVisibility"),
                Arguments = new MVCViewArgumentCollection
                (
                    new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue( (@"#trQuickSearchParams") ) }
                ),
            });
            _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
            {
                MethodName = (@"toggleVisibility"),
                Arguments = new MVCViewArgumentCollection
                (
                    new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue( (@"#trAdvancedSearchParams") ) }
                ),
            });


                // Both this link and the advanced search link pass the same action key,
                // toggleadvancedsearch, together with the finished link, after its triggers have
                // been attached.
                GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkCollapseFields);


                // Stored under the same string as the link's Id, so a view can look the element up
                // by that key. The store runs only inside the null check, so it happens once per
                // controller instance.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the link that opens advanced search. It mirrors the collapse link: same lazy null
        /// check, same shared text wrapper, same two toggle triggers and same action key. It
        /// differs only in its text, its id and the AdvancedSearchText CSS class.
        /// </summary>
        public virtual  void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                var SentenceFormatAdvancedSearch_FieldsOpenMessage_NoValue = (new StringValueWrapper((@"(Advanced search)")));

                _lnkAdvancedSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.lnkAdvancedSearch")
                {
                     Controller = this,
                     Id = (@"lnkAdvancedSearch"),
                     CssClass = (@"AdvancedSearchText"),
                     HelpText = SentenceFormatAdvancedSearch_FieldsOpenMessage_NoValue,
                     Title = SentenceFormatAdvancedSearch_FieldsOpenMessage_NoValue,
                     Text = SentenceFormatAdvancedSearch_FieldsOpenMessage_NoValue,
                     OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // As in the collapse link, this runs only when Text is a StringFormatValueWrapper,
                // and missing values become empty strings in the serialized list.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper lnkAdvancedSearchSentence_FieldsOpenMessageConcatenation)
                {
                    var sentenceValues = new List<object>();
                    foreach (var item in lnkAdvancedSearchSentence_FieldsOpenMessageConcatenation.Values)
                    {
                        sentenceValues.Add(new { Literal = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger order matches the collapse link, quick search row first, then
                // advanced search row, so both links toggle the same pair of rows in the same
                // order.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = (@"toggleVisibility"),
                    Arguments = new MVCViewArgumentCollection
                (
                    new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue( (@"#trQuickSearchParams") ) }
                ),
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = (@"toggleVisibility"),
                    Arguments = new MVCViewArgumentCollection
                (
                    new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue( (@"#trAdvancedSearchParams") ) }
                ),
                });


                GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkAdvancedSearch);


                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

    
        /// <summary>
        /// Builds the separator row of the form table. Its ParentElement is whatever the form table
        /// field holds at this moment, so calling this before the table is created leaves the row
        /// with a null parent.
        /// </summary>
        public virtual  void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // Cells is created right after the row so that the Add below has a collection to
                // append to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                {Controller = this, Id = (@"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1"), ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();


                // The row field is already assigned here, so the cell built next gets this row as
                // its ParentElement.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Creates the single separator cell with the FormSeparator CSS class and no children.
        /// Called on its own before the row exists, it would keep a null ParentElement.
        /// </summary>
        public virtual  void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {Controller = this, Id = (@"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1"), CssClass = (@"FormSeparator"), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};

            }
        }

        /// <summary>
        /// Builds the title row in the same order as the separator row: create the row, create its
        /// Cells collection, build the one cell, then add it.
        /// </summary>
        public virtual  void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
                {Controller = this, Id = (@"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow"), ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();


                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the title cell with the GridTitle class and fills it with five spans. Each child
        /// initializer is followed at once by an Add of the field it set, so the children appear in
        /// the order the calls are made. Reordering the call and Add pairs changes the rendered
        /// order of the spans.
        /// </summary>
        public virtual  void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // ChildElements is created before any child initializer runs, because each
                // initializer reads this cell as its ParentElement and the Adds need the
                // collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {Controller = this, Id = (@"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1"), CssClass = (@"GridTitle"), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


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
        /// Builds the span that opens the advanced search results title. Its text ends with an open
        /// parenthesis, so it reads as the start of a longer phrase completed by the spans added
        /// after it.
        /// </summary>
        public virtual  void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                var SentenceFormatAdvancedSearchTitle_SearchLblSearchText_NoValue = (new StringValueWrapper((@"SEARCH RESULTS (")));

                    // IsVisible is a delegate, so Model is read each time visibility is checked,
                    // not when the span is built. object.Equals is true only when the inner value
                    // is a boxed true; false or null hides the span.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                    {
                        Controller = this,
                        Id = (@"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle"),
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = SentenceFormatAdvancedSearchTitle_SearchLblSearchText_NoValue, Title = SentenceFormatAdvancedSearchTitle_SearchLblSearchText_NoValue,
                        Text = SentenceFormatAdvancedSearchTitle_SearchLblSearchText_NoValue,
                    };

                    // Same optional sentence value serialization as the links; it applies only
                    // when Text is a StringFormatValueWrapper.
                    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper spnAdvancedSearchTitleSentence_SearchLblSearchTextConcatenation)
                    {
                        var sentenceValues = new List<object>();
                        foreach (var item in spnAdvancedSearchTitleSentence_SearchLblSearchTextConcatenation.Values)
                        {
                            sentenceValues.Add(new { Literal = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                        }

                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
            }
        }

        /// <summary>
        /// Builds the quick search results title span. It uses the same visibility condition as the
        /// advanced search title, so both spans are shown or hidden together on SearchExecuted.
        /// </summary>
        public virtual  void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var SentenceFormatQuickSearchTitle_SearchLblSearchText_NoValue = (new StringValueWrapper((@"SEARCH RESULTS FOR")));

                    // Like the advanced search title, this span takes the title cell as its
                    // ParentElement, which is already assigned when the cell's initializer calls
                    // this method.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                    {
                        Controller = this,
                        Id = (@"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle"),
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SearchExecuted.Value.Value, true)), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText = SentenceFormatQuickSearchTitle_SearchLblSearchText_NoValue, Title = SentenceFormatQuickSearchTitle_SearchLblSearchText_NoValue,
                        Text = SentenceFormatQuickSearchTitle_SearchLblSearchText_NoValue,
                    };

                    // Same optional serialization as the other spans; absent values in the format
                    // list are written as empty strings.
                    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper spnQuickSearchTitleSentence_SearchLblSearchTextConcatenation)
                    {
                        var sentenceValues = new List<object>();
                        foreach (var item in spnQuickSearchTitleSentence_SearchLblSearchTextConcatenation.Values)
                        {
                            sentenceValues.Add(new { Literal = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                        }

                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
            }
        }
        #endregion

        #endregion
    }
}
