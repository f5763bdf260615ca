/*
 * Builds, on first use, two rows of a form table in a view-element tree: a separator row and a
 * title row, each with one cell. The title cell holds five spans: two search-results headings, a
 * "Filtering over" label, a grid title and a closing parenthesis. Each initializer stores its
 * element in a controller field and returns at once when that field is already set, so repeated
 * calls reuse the same objects. A parent initializer creates its own element first, then calls
 * each child initializer and adds the child field, so every child can take its parent from the
 * parent's field. Four of the spans become visible from the model's SearchExecuted flag.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Theme;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
    {
    
        /// <summary>
        /// Builds the separator row of the form table with a single styled cell and no content; the
        /// row's parent comes from the form-table field, which must be set beforehand or
        /// ParentElement will be null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // This null check makes the method idempotent: a second call keeps the existing row
            // and its cell collection rather than building a new row and cell list.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 != null) return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
            {
                Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
            };
            // The collection must exist before the Add below; the row starts with no cells.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
            // The child initializer must run before the Add, because the Add reads the field that
            // this call fills in.
            InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            
        }
        /// <summary>
        /// Creates the single cell of the separator row; its content is only the FormSeparator CSS
        /// class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 != null) return;
            // ParentElement reads the row field, so this method relies on the row method having
            // created the row first; called on its own, the cell's parent would be null.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
            };
            
        }
        /// <summary>
        /// Builds the title row the same way as the separator row: row first, then its single cell,
        /// then the Add.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow != null) return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
            {
                Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
            };
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
            // The title cell and all five of its spans are built inside this call, so the row is
            // complete when the Add runs.
            InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            
        }
        /// <summary>
        /// Builds the title cell and fills it with five spans; their Add order is the order they
        /// sit in the cell, for example "SEARCH RESULTS (", the grid title, then ")".
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 != null) return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
            };
            // Spans go into ChildElements, not Cells, because this element is a cell rather than a
            // row.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each span initializer sets its field before the following Add reads it; swapping the
            // two lines would add a null entry.
            InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
            InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
            InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
            InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            // The closing-parenthesis span is added last so that it follows the grid title.
            InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            
        }
        /// <summary>
        /// Creates the "SEARCH RESULTS (" heading span, which is shown only when a search has run.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle != null) return;
            // One wrapper instance serves as Text, Title and HelpText, so the same literal appears
            // in all three.
            var text_AdvancedSearchTitle = new StringValueWrapper("SEARCH RESULTS (");
            // The IsVisible lambda reads this.Model when it is invoked, not while the span is
            // built, so visibility follows the model's SearchExecuted value at that later point.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.SearchExecuted.Value.Value == true; }), HelpText = text_AdvancedSearchTitle, Title = text_AdvancedSearchTitle, Text = text_AdvancedSearchTitle,
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            };
            // Only a StringFormatValueWrapper carries a Values list; for any other Text type no
            // data-sentencevalues attribute is added.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
            {
                var sentences = new List<dynamic>();
                var stringFormatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                // Each format value becomes an object with an empty Perspective and a
                // LocalizationKey; for example, values "A" and one with HasValue false give keys
                // "A" and "".
                foreach (var value in stringFormatValueWrapper.Values) sentences.Add(new { Perspective = string.Empty, LocalizationKey = value.HasValue ? value.Value : string.Empty });
                 // The list is serialized into a data attribute on the span, so the sentence
                 // values travel with the rendered markup.
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
              }
        }
        /// <summary>
        /// Builds the "SEARCH RESULTS FOR" heading in the same way as the span above, under the
        /// same SearchExecuted visibility condition.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle != null) return;
            var text_QuickSearchTitle = new StringValueWrapper("SEARCH RESULTS FOR");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.SearchExecuted.Value.Value == true; }), HelpText = text_QuickSearchTitle, Title = text_QuickSearchTitle, Text = text_QuickSearchTitle,
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            };
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
            {
                var sentences = new List<dynamic>();
                var stringFormatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values) sentences.Add(new { Perspective = string.Empty, LocalizationKey = value.HasValue ? value.Value : string.Empty });
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
              }
        }
        /// <summary>
        /// Builds the "Filtering over: " label; it differs from the two headings only in its
        /// FilteringOver CSS class and its text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver != null) return;
            var text_FilteringOver = new StringValueWrapper("Filtering over: ");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") { Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.SearchExecuted.Value.Value == true; }), HelpText = text_FilteringOver, Title = text_FilteringOver, Text = text_FilteringOver,
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            };
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
            {
                var sentences = new List<dynamic>();
                var stringFormatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values) sentences.Add(new { Perspective = string.Empty, LocalizationKey = value.HasValue ? value.Value : string.Empty });
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
              }
        }
        /// <summary>
        /// Builds the grid-title span, whose text, tooltip and help text all come from the
        /// "GridTitle" perspective placeholder instead of a fixed literal; unlike the other spans
        /// it has no visibility condition.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) return;
            // The span is created before its text is set, because the value initializer below
            // takes the span itself as an argument.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
            {
                Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
            };
            // Text is set after construction, once the span object exists and can be passed in.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            InitializePerspectivePlaceholderValue("GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
         }
        /// <summary>
        /// Builds the ")" span that closes the heading opened by "SEARCH RESULTS (", visible under
        /// the same SearchExecuted condition.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd != null) return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
            {
                Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.SearchExecuted.Value.Value == true; }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
            };
            // Here Text is assigned after construction rather than in the initializer, yet the
            // type check below still sees it.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
            // The same sentence-value handling as in the heading spans runs here, and applies only
            // if Text is a StringFormatValueWrapper.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
            {
                var sentences = new List<dynamic>();
                var stringFormatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values) sentences.Add(new { Perspective = string.Empty, LocalizationKey = value.HasValue ? value.Value : string.Empty });
                 this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
              }
         }
    }
    
}
