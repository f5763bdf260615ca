/*
 * Builds the controls of an admin bulk-action page on demand: a link that switches between two
 * search-parameter rows, and part of a form table made of a separator row and a title row holding
 * several spans. Each Initialize method creates its element only while its backing field is null,
 * so repeated calls are harmless and keep the first instance. Parent initializers create their
 * collection, call the child initializer, then add the child field, which builds the tree
 * top-down. Text elements share one wrapper for help text, title and text, and some visibility or
 * link options are delegates read at render time.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
    {
		#region Element initializing methods
		
		/// <summary>
		/// Builds the link that switches between the quick and advanced search parameter rows; it
		/// runs once, and later calls leave the existing link and its ViewData entry as they are.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement()
        {
            if (this._lnkAdvancedSearch == null)
            {
                // One wrapper instance serves as help text, tooltip and visible text, so all three
                // show the same string.
                var value1 = new StringValueWrapper("(Advanced search)");
                this._lnkAdvancedSearch = new MVCViewLink("Community.Users.AdminIpsManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = value1,
                    Title = value1,
                    Text = value1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // The flag is wrapped in a delegate, so it is read when rendered; here it
                        // is always false and the link opens in the same window.
                        bool value = false;
                
                        return value;
                    }),
                };
                // Only formatted text carries replacement values; each is sent to the client as an
                // object with an empty "ld" and the value in "le", and an absent value becomes an
                // empty string. Two replacements give two objects in the same order.
                if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    var messageValues = new List<object>();
                    var messageFormat = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (var replacement in messageFormat.Values)
                    {
                        messageValues.Add(new { ld = string.Empty, le = replacement.HasValue ? replacement.Value : string.Empty });
                    }
                    // The list is serialized for an HTML attribute so client script can read the
                    // sentence values from the rendered element.
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(messageValues);
                }
                // Two triggers run in the order added, each calling toggleVisibility on one row
                // selector; if one row starts hidden and the other shown, a click swaps them.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }) });
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }) });
        
                // The link is passed with the "toggleadvancedsearch" action key only after its
                // click triggers are attached.
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);
                // Storing the link in ViewData under its id is what lets the view reach it; this
                // happens only on first creation, inside the null check.
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Builds the separator row of the form table. ParentElement takes whatever the form-table
        /// field holds at call time, so calling this before that table exists leaves the row
        /// without a parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cell collection must exist before the add below; if the cell field was
                // already set, its initializer does nothing and the existing cell is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the single separator cell; it has no children and relies on its CSS class for
        /// appearance. Its parent is the separator row field as it stands when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
            }
        }
        
        /// <summary>
        /// Builds the title row of the form table; like the separator row, its parent is read from
        /// the form-table field at call time.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cells collection is created before the cell initializer runs, and the cell
                // is added after it, so the row holds a fully built cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the title cell and its five spans. The order of the Add calls fixes the render
        /// order: advanced-search title, quick-search title, filtering label, grid title, then grid
        /// title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };
                // A fresh child collection is created here, so child elements added earlier to
                // another collection are not carried over.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Builds the "SEARCH RESULTS (" heading span, shown only after a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                var value1 = new StringValueWrapper("SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Object.Equals boxes both sides, so the result is true only when the
                        // model value equals true; null or false hides the span. The delegate runs
                        // at render time, so the value reflects the model then, not at creation.
                        bool? value = Equals(this.Model.SearchExecuted.Value.Value, true);
                
                        return value;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = value1,
                    Title = value1,
                    Text = value1,
                };
                // Same pattern as the link: formatted text has its replacements serialized into
                // the data-sentencevalues attribute, with missing values sent as empty strings.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    var messageValues = new List<object>();
                    var messageFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var replacement in messageFormat.Values)
                    {
                        messageValues.Add(new { ld = string.Empty, le = replacement.HasValue ? replacement.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(messageValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the "SEARCH RESULTS FOR" heading span, using the same search-executed visibility
        /// rule as the advanced-search title, so both appear or hide together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                var value1 = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Read on every render, so the span follows the model's current
                        // SearchExecuted value; any value other than true hides it.
                        bool? value = Equals(this.Model.SearchExecuted.Value.Value, true);
                
                        return value;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = value1,
                    Title = value1,
                    Text = value1,
                };
                // Replacement values of formatted text go into the attribute in their original
                // order, one object each.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    var messageValues = new List<object>();
                    var messageFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (var replacement in messageFormat.Values)
                    {
                        messageValues.Add(new { ld = string.Empty, le = replacement.HasValue ? replacement.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(messageValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the "Filtering over: " label span with its own CSS class; it shares the
        /// search-executed rule with the two heading spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                var value1 = new StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.Users.AdminIpsManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Same rule as the heading spans: visible only while the model reports a
                        // completed search.
                        bool? value = Equals(this.Model.SearchExecuted.Value.Value, true);
                
                        return value;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = value1,
                    Title = value1,
                    Text = value1,
                };
                // Formatted label text passes its replacements to the client as JSON; a
                // replacement without a value is sent as an empty string.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    var messageValues = new List<object>();
                    var messageFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (var replacement in messageFormat.Values)
                    {
                        messageValues.Add(new { ld = string.Empty, le = replacement.HasValue ? replacement.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(messageValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the grid title span, whose help text, tooltip and text all come from the
        /// "GridTitle" perspective placeholder instead of a fixed string.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // No key is passed to the constructor, unlike the fixed-text spans; the content
                // comes from the placeholder helpers.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = this.InitializePerspectivePlaceholderToolTip("GridTitle"),
                };
                // The span is created before its text is set because the placeholder value call
                // receives the span itself.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        
		#endregion
    }
}
