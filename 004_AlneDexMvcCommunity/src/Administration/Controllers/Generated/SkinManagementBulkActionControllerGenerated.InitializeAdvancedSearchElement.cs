/*
 * Builds the view elements for the skin management bulk action page: the link that switches
 * between quick and advanced search, a separator row in the form table, and the form's title row
 * with its search-result caption spans. Each method builds its element only when the backing field
 * is still null, so repeated calls reuse it. Row and cell initializers create their children's
 * collection, call each child's initializer and then add the child's field, so calling a parent
 * builds its subtree in a fixed order. Parent links read sibling fields, so a parent must be
 * initialized before its children for those links to be set. The caption spans decide visibility
 * from the model when visibility is evaluated, not when they are built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Generated controller for SkinManagementBulkAction.
    /// </summary>
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {

        /// <summary>
        /// Initializes the _lnk advanced search element.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The null guard keeps the two click triggers and the ViewData entry from being added
            // again when this initializer runs more than once.
            if (this._lnkAdvancedSearch == null)
            {
                StringValueWrapper hasAttribute_0;
                // One wrapper instance feeds help text, tooltip and label, so all three show the
                // same literal.
                hasAttribute_0 = new StringValueWrapper(@"(Advanced search)");
                // The dotted constructor name is distinct from Id; Id is the short value that is
                // also used as the ViewData key below.
                this._lnkAdvancedSearch = new MVCViewLink(@"Community.Administration.SkinManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this, 
                    Id = @"lnkAdvancedSearch", 
                    CssClass = @"AdvancedSearchText", 
                    HelpText = hasAttribute_0, 
                    Title = hasAttribute_0, 
                    Text = hasAttribute_0, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        // The delegate is evaluated through the wrapper when the value is read,
                        // but its result is constant, so the link never opens a new window.
                        return false; 
                    })
                };
				// This block runs only when the label is a StringFormatValueWrapper; the check is
				// made on the element's Text property as set by the initializer above.
				if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an object with an empty e and a v holding the
					// value, or an empty string when the value is unset; for values "a" and an
					// unset one the list is [{e:"",v:"a"},{e:"",v:""}].
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper sentenceValueWrapper = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _sv in sentenceValueWrapper.Values)
						sentenceValues.Add(new { e = string.Empty, v = _sv.HasValue ? _sv.Value : string.Empty });
					// The list is stored as JSON made fit for an HTML attribute under
					// data-sentencevalues, overwriting any earlier entry with that key.
					this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                // The first click trigger calls toggleVisibility on the quick search parameter
                // row; the second, added after it, does the same for the advanced row, so one
                // click flips both rows and shows one while hiding the other if they start in
                // opposite states.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams")
                    } })
                });
                // Triggers run in the order they were added to OnClick, so the quick search row is
                // toggled before the advanced one.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams")
                    } })
                });
                // Called after the triggers exist, passing the single action name
                // "toggleadvancedsearch" and the finished link as the target.
                this.GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, this._lnkAdvancedSearch);
                // The ViewData key matches the link's Id; no other element built in this file is
                // placed in ViewData.
                this.ViewData[@"lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Initializes the _tbl main table_tr row middle_td cell1_tbl form_tr form separator1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // The separator row's ParentElement reads the form table field, which is not created
            // here, so it stays null unless the form table was initialized first.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before Add is called, and the child initializer
                // must run before the add so that the cell field is no longer null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the _tbl main table_tr row middle_td cell1_tbl form_tr form separator1_cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // ParentElement points at the separator row field; calling this initializer on its
                // own before the row leaves the parent null, and the guard then keeps it that way.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
                    CssClass = @"FormSeparator", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }

        /// <summary>
        /// Initializes the _tbl main table_tr row middle_td cell1_tbl form_tr title row_cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Same pattern as the separator row: the row is created with an empty cell
                // collection and its single cell is built and added next.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the _tbl main table_tr row middle_td cell1_tbl form_tr title row_td cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // Guarded like the others, so the five spans below are added to ChildElements only
            // once.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", 
                    CssClass = @"GridTitle", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
                };
                // The span order below is the render order inside the title cell: advanced search
                // caption, quick search caption, filtering note, grid title, then the closing grid
                // title span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                // Each add uses the field just set by the preceding initializer call; swapping a
                // pair would add a null or stale element.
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
        /// Initializes the _tbl main table_tr row middle_td cell1_tbl form_tr title row_td cell1_spn advanced search title element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                StringValueWrapper hasAttribute_0;
                // The caption literal ends with an open parenthesis, so text from a later span is
                // expected to close it.
                hasAttribute_0 = new StringValueWrapper(@"SEARCH RESULTS (");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // Visibility is computed each time it is read; object.Equals returns true
                        // only for a boxed true, so a false or null inner value hides the caption
                        // until a search has run.
                        return object.Equals(base.Model.SearchExecuted.Value.Value, true); 
                    }), 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = hasAttribute_0, 
                    Title = hasAttribute_0, 
                    Text = hasAttribute_0
                };
				// Same sentence value export as on the link, applied to this span's Text.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper sentenceValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _sv in sentenceValueWrapper.Values)
						sentenceValues.Add(new { e = string.Empty, v = _sv.HasValue ? _sv.Value : string.Empty });
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Initializes the _tbl main table_tr row middle_td cell1_tbl form_tr title row_td cell1_spn quick search title element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper hasAttribute_0;
                // Unlike the advanced caption, this literal has no trailing punctuation; the
                // following spans supply the rest of the title.
                hasAttribute_0 = new StringValueWrapper(@"SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // Uses the identical SearchExecuted test, so the advanced and quick
                        // captions always share the same visibility.
                        return object.Equals(base.Model.SearchExecuted.Value.Value, true); 
                    }), 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = hasAttribute_0, 
                    Title = hasAttribute_0, 
                    Text = hasAttribute_0
                };
				// Exports this span's format values to data-sentencevalues, exactly as done for
				// the advanced caption.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper sentenceValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _sv in sentenceValueWrapper.Values)
						sentenceValues.Add(new { e = string.Empty, v = _sv.HasValue ? _sv.Value : string.Empty });
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Initializes the _tbl main table_tr row middle_td cell1_tbl form_tr title row_td cell1_spn filtering over element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                StringValueWrapper hasAttribute_0;
                // The trailing space in the literal separates it from the text rendered right
                // after it.
                hasAttribute_0 = new StringValueWrapper(@"Filtering over: ");
                // This span differs from the two captions by adding the FilteringOver CSS class;
                // visibility and text handling are the same.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan(@"Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", 
                    CssClass = @"FilteringOver", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // Shown under the same condition as the captions, so the filtering note
                        // appears only after a search.
                        return object.Equals(base.Model.SearchExecuted.Value.Value, true); 
                    }), 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = hasAttribute_0, 
                    Title = hasAttribute_0, 
                    Text = hasAttribute_0
                };
				// Same data-sentencevalues export, applied to the filtering note's Text.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper sentenceValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _sv in sentenceValueWrapper.Values)
						sentenceValues.Add(new { e = string.Empty, v = _sv.HasValue ? _sv.Value : string.Empty });
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
            }
        }

        /// <summary>
        /// Initializes the _tbl main table_tr row middle_td cell1_tbl form_tr title row_td cell1_spn grid title element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // The span gets a null constructor name and no literal text; its help text and
                // tooltip come from the perspective placeholder helpers under the key "GridTitle".
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
                {
                    Controller = this, 
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, 
                    HelpText = this.InitializePerspectivePlaceholderHelpText("GridTitle"), 
                    Title = this.InitializePerspectivePlaceholderToolTip("GridTitle")
                };
                // Text is set after construction because the placeholder helper takes the span
                // itself as an argument, which does not exist yet inside the object initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
    }
}
