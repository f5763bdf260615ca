/*
 * Builds the view elements for the title cell of the form table's title row and for the
 * search-friendly-text row, creating each one only on first call and storing it in a field of the
 * controller. Each Initialize method returns at once if its field is already set. Otherwise it
 * creates the element, ties it to this controller, gives it an HTML id and links it to a parent
 * element field. Container methods also call each child's Initialize method and then add that
 * child's field to their collection. The title cell gets five spans in a fixed order; four are
 * shown only while the model reports an executed search, and three take fixed text that also
 * serves as their help text and tooltip. Parent fields are only read here, so ParentElement is
 * null unless the parent's field was set before the call.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Page;
using Fenlalio.CommonLibrary.MvcBase.KendoWidgets;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataGridTable;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.PresentationModel;
using Fenlalio.CommonLibrary.MvcLib.Scripts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewPages;
using Fenlalio.CommonLibrary.MvcLib.ViewPages.DynamicForms;
using Fenlalio.CommonLibrary.MvcLib.ViewWidgets;
using Fenlalio.CommonLibrary.MvcLib.WebApps;
using Fenlalio.CommonLibrary.MvcLib.WebApps.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.WebApps.Dynamics;
using Fenlalio.CommonLibrary.MvcLib.WebApps.Kendo;
using Fenlalio.CommonLibrary.MvcLib.WebApps.MVPC;
using Fenlalio.CommonLibrary.MvcLib.WebApps.MVVM;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Results;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib.PM;
using Fenlalio.BI.MvcLib.MatrixTable;
using Fenlalio.CommonLibrary.Common.Collections;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region EvaluationMatrixManagementControllerGenerated class
    /// <summary>
    /// EvaluationMatrixManagementControllerGenerated generated class.
    /// </summary>
    public abstract partial class EvaluationMatrixManagementControllerGenerated : 
        global::AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel>
    {
        #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 initialization method.
        /// <summary>
        /// Initialize <see cref="MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1">MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1</see> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The null check makes the method run once: later calls leave the cell and its child
            // list as they are, so this method never adds the same children twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The cell is created with a null constructor argument, as are the grid title
                // spans and the friendly-text row and cell, while the fixed-text spans pass a
                // dotted string ending in their element id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = "GridTitle";
                // The title row field is read, not created; if that row has not been initialized
                // yet, the cell's ParentElement stays null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // A new, empty child collection is assigned; the guard above means this happens
                // only when the cell itself is first built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized just before it is added, so its field is non-null when
                // passed to Add. The five Add calls fix the child order: advanced search title,
                // quick search title, filtering-over text, grid title, closing parenthesis.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                // If the span field was already set by an earlier direct call, its Initialize
                // method does nothing and the existing instance is added here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                // In child order the grid title span sits between the "(" ending the advanced
                // search title and the ")" span that follows, giving "SEARCH RESULTS (", title,
                // ")".
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }
        #endregion
        #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle initialization method.
        /// <summary>
        /// Initialize <see cref="MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle">MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle</see> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // The span is built only when its field is null; the parent cell's initializer relies
            // on the field being set after this returns.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // The single wrapper t1 is assigned to HelpText, Title and Text below, so all
                // three properties refer to the same object.
                StringValueWrapper t1 = new StringValueWrapper("SEARCH RESULTS (");
                // The constructor string ends with the same id that is assigned to Id on the next
                // lines.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // The delegate is stored rather than run, so SearchExecuted is read from the
                // current Model each time visibility is queried; the span counts as visible only
                // when that value equals true.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true);
                // When called from the cell initializer, the cell field is already assigned, so
                // the parent link is set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = t1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = t1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = t1;
                // Format text with sentencevalues if available.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Builds one entry per format value, each with an empty Tag; for example,
                    // values "A" and an unset wrapper give two entries whose Value is "A" and "".
                    var t2 = new List<object>();
                    var t3 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> t4 in t3.Values)
                    {
                        // HasValue is checked first so an unset wrapper contributes an empty
                        // string instead of its Value.
                        t2.Add(new { Tag = string.Empty, Value = t4.HasValue ? t4.Value : string.Empty });
                    }
                    // The attribute is written only inside this branch, so when Text is not a
                    // StringFormatValueWrapper the span gets no data-sentencevalues attribute at
                    // all.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(t2);
                }
            }
        }
        #endregion
        #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle initialization method.
        /// <summary>
        /// Initialize <see cref="MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle">MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle</see> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Same once-only guard as the advanced search title; the cell initializer adds this
            // span second.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // Same pattern as the advanced search title with different fixed text; t2 is
                // shared by help text, tooltip and text.
                StringValueWrapper t2 = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // The visibility condition is identical to the advanced search title's, so both
                // titles are shown or hidden together; visibility alone does not pick one of them.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = t2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = t2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = t2;
                // Format text with sentencevalues if available.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    // Collects the format values for the data-sentencevalues attribute, one entry
                    // per value with an empty Tag and an empty string for unset values.
                    var t5 = new List<object>();
                    var t6 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> t7 in t6.Values)
                    {
                        t5.Add(new { Tag = string.Empty, Value = t7.HasValue ? t7.Value : string.Empty });
                    }
                    // Set only when Text is a StringFormatValueWrapper; otherwise the attribute is
                    // absent.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(t5);
                }
            }
        }
        #endregion
        #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver initialization method.
        /// <summary>
        /// Initialize <see cref="MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver">MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver</see> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            // Built once; the cell initializer adds this span third, after both search titles.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                // The text keeps its trailing space after the colon; the same wrapper is used for
                // help text, tooltip and text.
                StringValueWrapper t3 = new StringValueWrapper("Filtering over: ");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationMatrixManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                // This is the only span in the title cell given a CSS class of its own.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.CssClass = "FilteringOver";
                // Shown under the same SearchExecuted condition as the two search titles.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.HelpText = t3;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = t3;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = t3;
                // Format text with sentencevalues if available.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    // Gathers the format values, with an empty string for any value that has none,
                    // before serializing them into the attribute.
                    var t8 = new List<object>();
                    var t9 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> t10 in t9.Values)
                    {
                        t8.Add(new { Tag = string.Empty, Value = t10.HasValue ? t10.Value : string.Empty });
                    }
                    // Written only when Text is a StringFormatValueWrapper.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(t8);
                }
            }
        }
        #endregion
        #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle initialization method.
        /// <summary>
        /// Initialize <see cref="MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle">MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle</see> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
            // Built once; the cell initializer adds this span fourth.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // No IsVisible delegate is assigned to this span, so its visibility does not
                // follow SearchExecuted like the other four spans in the cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Help text, tooltip and text come from the perspective placeholder helpers keyed
                // by "GridTitle" rather than from fixed strings, and the value helper also
                // receives the span itself.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.HelpText = this.InitializePerspectivePlaceholderHelpText(@"GridTitle");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Title = this.InitializePerspectivePlaceholderToolTip(@"GridTitle");
                // There is no data-sentencevalues step for this span; its text is whatever the
                // placeholder helper returns.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = this.InitializePerspectivePlaceholderValue(@"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializePerspectivePlaceholderValue(@"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            }
        }
        #endregion
        #region MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd initialization method.
        /// <summary>
        /// Initialize <see cref="MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd">MainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd</see> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // Built once; the cell initializer adds this span last.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                // Constructed with a null argument, like the grid title span, not with a dotted
                // string.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                // Follows the same SearchExecuted condition as the "SEARCH RESULTS (" span, so the
                // opening and closing parentheses are shown together.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Value == true);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                // Only Text is set here; HelpText and Title stay unassigned, unlike the other
                // fixed-text spans.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
                // Format text with sentencevalues if available.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    // Same sentence-values step as the other fixed-text spans, one entry per
                    // format value with an empty Tag.
                    var t11 = new List<object>();
                    var t12 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> t13 in t12.Values)
                    {
                        t11.Add(new { Tag = string.Empty, Value = t13.HasValue ? t13.Value : string.Empty });
                    }
                    // Written only when Text is a StringFormatValueWrapper.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(t11);
                }
            }
        }
        #endregion
        #region MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText initialization method.
        /// <summary>
        /// Initialize <see cref="MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText">MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText</see> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            // Once-only guard; a repeat call leaves the row and its cells untouched.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                // A table row keeps its children in a Cells collection rather than in
                // ChildElements.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
                // The form table field is read, not created, so ParentElement is null if that
                // table has not been initialized yet.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // A new cell collection is assigned only on first initialization, so the single
                // Add below never duplicates the cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
                // The cell is initialized just before it is added, so its field is non-null at
                // Add; the row holds exactly this one cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
            }
        }
        #endregion
        #region MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1 initialization method.
        /// <summary>
        /// Initialize <see cref="MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1">MainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1</see> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            // Built once; when called from the row initializer, the row field is already set, so
            // the parent link below is not null.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
                // The "SingleTD" class marks this as the row's only cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.CssClass = "SingleTD";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
                // The cell's only child is the friendly search table, added after its own
                // initializer runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the friendly search table field was already set, this call does nothing and
                // the existing instance is added.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
            }
        }
        #endregion
    }
    #endregion
}
