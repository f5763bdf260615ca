/*
 * Builds, on demand, the first row of the friendly-search table in the CompaniesManagement view:
 * one cell holding a search-result text span and one cell holding the reset and save links. Each
 * initializer creates its element only while its backing field is null and sets Controller, Id and
 * ParentElement on it. Parent initializers assign their own field first, then call each child
 * initializer and add the child's field to their Cells or ChildElements collection, so children
 * can read the parent field as ParentElement. The reset link also gets an Ajax GET click trigger
 * carrying the model's current perspective and init action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    #region Class "CompaniesManagementControllerGenerated"

    /// <summary>
    /// Controller for the view "CompaniesManagement". Generated via the ViewGenerator.
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>
    {
        #region Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1" element.
        /// <summary>
        /// Creates the row and fills it with its two cells in a fixed order: search text first,
        /// buttons second.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
        
            // The null check makes repeated calls do nothing, so the existing row, its cells and
            // their children are kept rather than rebuilt.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // ParentElement reads the friendly-search table field at this moment, so that
                // table must be initialized before this method runs; otherwise the row's parent is
                // null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
                            {
                                Controller = this, 
                                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1", 
                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                            };
                // The collection is created before any child initializer runs, so the Add calls
                // below always have a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The child initializer uses this row's field as its ParentElement, which is why
                // the row is assigned above before this call.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                // Adds whatever the field holds after the call; if the cell already existed, the
                // call skipped creation and that existing cell is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
        #endregion

        #region Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText" element.
        /// <summary>
        /// Creates the cell that wraps the search-result span; its CSS class is
        /// "SearchFriendlyText".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
        
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
                            {
                                Controller = this, 
                                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText", 
                                CssClass = @"SearchFriendlyText", 
                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                            };
                // ChildElements is created before the span initializer runs, so the span can be
                // added right after it is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        #endregion

        #region Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText" element.
        /// <summary>
        /// Creates the span for the search-result text, starting with empty text and the
        /// sentence-value attribute only when the text is a format wrapper.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
        
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span type is given NumberOfCharactersToDisplay of 150 and an EllipsisSymbol
                // of "(...)", set once here when the span is first built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
                            {
                                Controller = this, 
                                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText", 
                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText, 
                                NumberOfCharactersToDisplay = 150, 
                                EllipsisSymbol = @"(...)"
                            };
                // The text starts as an empty plain wrapper; this method does not fill in any
                // search result.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");
                // The sentence-value attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the span gets no
                // data-sentencevalues attribute.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var textValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    foreach(var valueWrapper in textValue.Values)
                    {
                        // Each format value becomes one entry with an empty TextContext; a value
                        // whose HasValue is false is stored as an empty string. For example,
                        // format values "Acme" and one without a value give two entries with
                        // TextValue "Acme" and "".
                        sentenceValues.Add(new { TextContext = string.Empty, TextValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    // The list keeps the order of textValue.Values and is serialized by JsonHelper
                    // into the data-sentencevalues attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion

        #region Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons" element.
        /// <summary>
        /// Creates the "Buttons" cell and fills it with the reset link first and the save link
        /// second.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
        
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                            {
                                Controller = this, 
                                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", 
                                CssClass = @"Buttons", 
                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                            };
                // The collection exists before either link initializer runs; the Add order below
                // decides the links' order in the cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion

        #region Initializes "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch" element.
        /// <summary>
        /// Creates the reset link, its text attributes and its click trigger once; every step
        /// inside the null check runs only on first creation.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
        
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "Reset search" string.
                var WrapperReset_search = new StringValueWrapper(@"Reset search");
                // The constructor argument is "Community.Companies.CompaniesManagement" followed
                // by the element id, unlike the span and cells, which are constructed with null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                            {
                                Controller = this, 
                                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", 
                                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
                                HelpText = WrapperReset_search, 
                                Title = WrapperReset_search, 
                                Text = WrapperReset_search, 
                                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{
                        // The delegate always returns false, so OpenInNewWindow is false every
                        // time it is evaluated.
                        return false;
                    })

                            };
                // Same sentence-value step as for the span: only a StringFormatValueWrapper text
                // produces the data-sentencevalues attribute.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var textValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach(var valueWrapper in textValue.Values)
                    {
                        sentenceValues.Add(new { TextContext = string.Empty, TextValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            
                                // The trigger is added to the link's existing OnClick collection,
                                // not to a new one.
                                MVCViewElementTriggerCollection viewMVCTriggersTDND_25 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
                                
                                    // The click calls ResetSearchAjax on CompaniesManagement in
                                    // AREA_NAME as an Ajax GET request, with BlockForm set to
                                    // true.
                                    var triggerTDND_25 = new MVCViewElementCallActionTrigger();
                                    triggerTDND_25.AreaName = AREA_NAME;
                                    triggerTDND_25.ControllerName = "CompaniesManagement";
                                    triggerTDND_25.ActionName = "ResetSearchAjax";
                                    triggerTDND_25.UseAjax = true;
                                    triggerTDND_25.BlockForm = true;
                                    triggerTDND_25.Method = HttpVerbs.Get;
                                    // ToString runs on Model.CurrentPerspective and
                                    // Model.InitAction now, when the link is built, so Model must
                                    // already be set; the arguments carry the values the model had
                                    // at that moment.
                                    triggerTDND_25.Arguments = new MVCViewArgumentCollection() 
                                    {
                                        new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                        new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                                    };
                                    // Because this code sits inside the null check, the trigger is
                                    // added once per link; repeated calls do not stack duplicate
                                    // click handlers.
                                    viewMVCTriggersTDND_25.Add(triggerTDND_25);
                        // Passes the action key "CompaniesManagement.ResetSearchAjax" and the link
                        // to GetServiceActionConfiguration after the trigger is attached, again
                        // only on first creation.
                        this.GetServiceActionConfiguration(new string[] {  "CompaniesManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

            }}
        #endregion
    }

    #endregion
}
