/*
 * Builds, on first use, the view elements for an advanced-search link and for two rows of a nested
 * form table on a membership user management page: a separator row and a title row whose single
 * cell holds several spans. Each Initialize method checks its backing field for null, creates the
 * element with an Id and a ParentElement, and stores it, so repeated calls reuse the same
 * instance. Row and cell initializers create a child collection, call the child's initializer,
 * then add the child's field, so each child must be initialized before it is added. The form table
 * field `_tblMainTableTrRowMiddleTdCell1TblForm` is only read here, so it should be set before the
 * rows are built or their ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System.Resources;
using System.Linq.Expressions;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementModel>
    {

        #region lnkAdvancedSearch

        /// <summary>
        /// Creates and configures the advanced-search link once: shared text, CSS class, two
        /// client-side click triggers and a service action configuration, then publishes the link
        /// through ViewData.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // On a second call nothing below runs, so the OnClick triggers are not added twice and
            // ViewData is not reassigned.
            if (_lnkAdvancedSearch == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // always carry the same string.
                StringValueWrapper wrapper1805 = new StringValueWrapper("(Advanced search)");
                // The constructor receives a dotted key ending in the same name as Id, while
                // Controller ties the element back to this controller; OpenInNewWindow is a
                // delegate that returns false on every evaluation.
                _lnkAdvancedSearch = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = wrapper1805,
                    Title = wrapper1805,
                    Text = wrapper1805,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })                    
                };

                // Runs only when Text holds a StringFormatValueWrapper; for any other wrapper type
                // no data-sentencevalues attribute is written.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper){
                    List<object> values = new List<object>();
                    StringFormatValueWrapper composedValue = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    // Each composed part becomes one entry with an empty value and, as key, the
                    // part's value or an empty string when the part has none; for example, parts
                    // holding "a" and no value give two entries with keys "a" and "".
                    foreach(IValueWrapper<string> value in composedValue.Values){
                        values.Add(new 
                        {
                                value = string.Empty,
                                key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The entry list is serialized by JsonHelper into an attribute-ready string
                    // and stored under data-sentencevalues on the link.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Two triggers are added, one per row selector, so a single click calls
                // toggleVisibility once for "#trQuickSearchParams" and then once for
                // "#trAdvancedSearchParams", in the order they were added.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                    {
                        new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
                    })
                });

                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                    {
                        new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
                    })
                });
                // Called after both triggers are added, so the link it receives already carries
                // its full OnClick list, together with the single action name
                // "toggleadvancedsearch".
                GetServiceActionConfiguration(new List<string>{"toggleadvancedsearch"}, _lnkAdvancedSearch);
                // The view looks the link up under the key "lnkAdvancedSearch"; because of the
                // null guard this entry is only written when the link is first built.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        #endregion
        #region tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1

        /// <summary>
        /// Builds the separator row of the form table with exactly one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row's field is assigned here, before its cell is built, so the cell
                // initializer can read it as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the Add below, and it is replaced only while
                // the row itself is still null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // Sets the cell field; adding before this call would add null when the cell was
                // not built yet.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// When called on its own before the separator row exists, the cell gets a null
        /// ParentElement and keeps it, because the null guard stops any rebuild.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }
        #endregion
        #region tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow

        /// <summary>
        /// Builds the title row with one cell, following the same order as the separator row:
        /// assign the row, create the collection, initialize the cell, add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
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
        /// Builds the title cell and fills it with five spans; the order of the Add calls fixes
        /// their child order: advanced title, quick title, filtering label, grid title, closing
        /// span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // A new collection is created here, so child elements are only set up when this
                // cell is first built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span initializer runs before its Add so that the field passed to Add is
                // already set; if the span existed already, the initializer skips and the existing
                // instance is added.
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
        /// Builds the advanced-search title span, whose text is fixed and whose visibility is
        /// decided at render time.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                StringValueWrapper wrapper1414 = new StringValueWrapper("SEARCH RESULTS (");
                // IsVisible is a delegate, so Model is read when visibility is evaluated rather
                // than here; object.Equals against true makes it true only when SearchExecuted's
                // inner value is true, and false or null yields false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = wrapper1414,
                    Title = wrapper1414,
                    Text = wrapper1414
                };

                // Same composed-text handling as the link: one entry per part with an empty value
                // and the part's value or an empty string as key.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper){
                    List<object> values = new List<object>();
                    StringFormatValueWrapper composedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in composedValue.Values){
                        values.Add(new 
                        {
                                value = string.Empty,
                                key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds the quick-search title span; it uses the same visibility test as the advanced
        /// title, so under this code both spans are shown or hidden together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper wrapper1416 = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = wrapper1416,
                    Title = wrapper1416,
                    Text = wrapper1416
                };

                // Writes data-sentencevalues only when Text is a StringFormatValueWrapper, using
                // the same entry shape as above.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper){
                    List<object> values = new List<object>();
                    StringFormatValueWrapper composedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in composedValue.Values){
                        values.Add(new 
                        {
                                value = string.Empty,
                                key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds the "Filtering over" label span with its own CSS class and the same
        /// SearchExecuted visibility test as the two title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper wrapper1417 = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return object.Equals(Model.SearchExecuted.Value.Value, true); }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = wrapper1417,
                    Title = wrapper1417,
                    Text = wrapper1417
                };

                // Same composed-text step as the other spans; with another wrapper type the
                // attribute is left unset.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper){
                    List<object> values = new List<object>();
                    StringFormatValueWrapper composedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in composedValue.Values){
                        values.Add(new 
                        {
                                value = string.Empty,
                                key = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Builds the grid title span, whose help text, tooltip and text all come from the
        /// perspective placeholder helpers keyed "GridTitle" rather than from fixed strings, and
        /// which gets no data-sentencevalues attribute.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is set after construction because the helper takes the span itself as an
                // argument, and the span cannot be passed from inside its own object initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        #endregion
    }
}
