/*
 * Builds, on demand, the view elements of a certificate-request bulk-action page for the
 * controller, each exactly once per controller instance. Every Initialize method checks its
 * backing field for null, creates the element with this controller as owner, and fills in its
 * children by calling the matching child Initialize method before adding the child. The two
 * search-toggle links are also stored in ViewData, while the title-row spans are reached only
 * through their parent cell's ChildElements. Parent rows must be created before their cells so
 * that each child's ParentElement captures a non-null reference.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
    {












        /// <summary>
        /// Creates the link that returns from advanced search to simple search. A later call,
        /// including one from a subclass override calling base, leaves the existing link untouched,
        /// so its triggers are never added twice.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // This null check is the only guard against rebuilding, so any code that resets the
            // field to null causes a fresh link, fresh triggers and a new ViewData entry on the
            // next call.
            if (_lnkCollapseFields == null)
            {
                // The same caption serves as help text, tooltip title and visible text, but each
                // gets its own wrapper instance.
                StringValueWrapper _user_selected_helpText = new StringValueWrapper("(Back to simple search)");
                StringValueWrapper _user_selected_title = new StringValueWrapper("(Back to simple search)");
                StringValueWrapper _user_selected_text = new StringValueWrapper("(Back to simple search)");
                // The string argument is a key passed to the link constructor and is separate from
                // the Id, which is the value the page scripts target.
                _lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = _user_selected_helpText,
                    Title = _user_selected_title,
                    Text = _user_selected_text,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                    {
                        // Links never open in a new window, yet the value is still evaluated
                        // through a delegate wrapper rather than stored as a constant.
                        return false;
                    })
                };
                // The branch runs only when Text is a format wrapper, since only that kind carries
                // the separate Values that a client-side sentence needs.
                if (_lnkCollapseFields.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatWrapper = (_lnkCollapseFields.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in strFormatWrapper.Values)
                    {
                        // Each pair has an empty first item, and a wrapper without a value becomes
                        // an empty string. For example, two values "3" and unset give [("", "3"),
                        // ("", "")].
                        sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    // Storing the list in a data attribute lets client code rebuild the sentence;
                    // it is serialized with the HTML-attribute helper so it can sit inside the
                    // attribute.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // One click fires two toggleVisibility calls in the order added, first the
                // quick-search row and then the advanced-search row, so a click that starts with
                // one row visible ends with the other visible.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
									Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
								}})
                });
                // Without this second trigger the click would hide or show the quick-search row
                // alone and leave the advanced-search row as it was.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
									Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
								}})
                });
                // Passes the link to the base's service-action configuration under the name
                // "toggleadvancedsearch", the same name used by the advanced-search link, so both
                // links are configured alike.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch"}, _lnkCollapseFields);
                // Stored only after all triggers and attributes are set, so the view always
                // receives a fully configured link under the key "lnkCollapseFields".
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Creates the link that opens advanced search. It mirrors the collapse link, with the same
        /// two toggle targets and action name, and differs only in caption, CssClass
        /// "AdvancedSearchText" and ViewData key.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Lazy creation as for the collapse link; nothing here depends on the collapse link
            // existing.
            if (_lnkAdvancedSearch == null)
            {
                StringValueWrapper _user_selected_helpText = new StringValueWrapper("(Advanced search)");
                StringValueWrapper _user_selected_title = new StringValueWrapper("(Advanced search)");
                StringValueWrapper _user_selected_text = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.CertificateRequestManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = _user_selected_helpText,
                    Title = _user_selected_title,
                    Text = _user_selected_text,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                if (_lnkAdvancedSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatWrapper = (_lnkAdvancedSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in strFormatWrapper.Values)
                    {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Triggers the same two row toggles as the collapse link, so either link flips
                // whichever of the two rows is currently showing.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
									Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
								}})
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {
									Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
								}})
                });
                // Same action name as the collapse link; changing it here alone would configure
                // the two links differently.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch"}, _lnkAdvancedSearch);
                // The view reads this link from ViewData under "lnkAdvancedSearch", so renaming
                // the key requires the same change in the view.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the separator row of the form table, with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row's parent is whatever the form-table field holds at this moment; if that
                // table has not been created yet the parent stays null, because a later call will
                // not rebuild the row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned before this call because the cell takes it as its
                // ParentElement; reversing the order would leave the cell's parent null.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The child Initialize method ensures the cell field is set before it is added,
                // including when the cell already existed from an earlier direct call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Creates the single separator cell with CssClass "FormSeparator" and no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // If this method runs before the separator row exists, the cell keeps a null
                // ParentElement permanently, since the null check prevents it from being
                // recreated.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
            }
        }

        /// <summary>
        /// Builds the title row of the form table, following the same row-then-cell order as the
        /// separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Assigned before the cell is initialized so the title cell captures this row as
                // its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initializes the title cell, which in turn builds its five title spans.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the "GridTitle" cell and fills its ChildElements with five spans, calling each
        /// span's Initialize method before adding that span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The cell field is set before any span is built, because every span names this
                // cell as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };
                // The collection must exist before the Add calls below, which would otherwise fail
                // on a null collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Spans are added in this fixed sequence: advanced-search title, quick-search
                // title, filtering-over, grid title, grid title end. Reordering these pairs
                // changes the order in ChildElements.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // Added last, after the grid title, completing the cell's five children.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Creates the span headed "SEARCH RESULTS (", shown only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The caption is assigned identically to help text, title and text, each in its
                // own wrapper.
                StringValueWrapper _user_selected_helpText = new StringValueWrapper("SEARCH RESULTS (");
                StringValueWrapper _user_selected_title = new StringValueWrapper("SEARCH RESULTS (");
                StringValueWrapper _user_selected_text = new StringValueWrapper("SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // Evaluated each time visibility is read, not once at creation, so it
                        // follows the current model. object.Equals with true gives true only when
                        // the inner value is true and gives false when that inner value is null or
                        // false.
                        return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _user_selected_helpText,
                    Title = _user_selected_title,
                    Text = _user_selected_text
                };
                // As for the links, sentence values are attached only when Text is a format
                // wrapper; each unset value becomes an empty string.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in strFormatWrapper.Values)
                    {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

        /// <summary>
        /// Creates the span headed "SEARCH RESULTS FOR", built the same way as the advanced-search
        /// title span and placed second in the cell's children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper _user_selected_helpText = new StringValueWrapper("SEARCH RESULTS FOR");
                StringValueWrapper _user_selected_title = new StringValueWrapper("SEARCH RESULTS FOR");
                StringValueWrapper _user_selected_text = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.CertificateRequestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // Uses the same visibility rule as the advanced-search title span, so
                        // whenever SearchExecuted's inner value is true both spans report
                        // themselves visible together.
                        return object.Equals(this.Model.SearchExecuted.Value.Value, true);
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = _user_selected_helpText,
                    Title = _user_selected_title,
                    Text = _user_selected_text
                };
                // The same sentence-value handling as the other text elements; the resulting
                // attribute is written only when Text is a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in strFormatWrapper.Values)
                    {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }
        }

    }
}
