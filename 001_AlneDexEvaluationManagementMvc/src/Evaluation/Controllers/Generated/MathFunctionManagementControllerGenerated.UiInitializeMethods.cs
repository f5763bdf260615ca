/*
 * Builds, on demand, part of the view element tree for a math-function management page: an
 * advanced-search link, plus the separator row and title row of a form table. Each initializer
 * creates its element only while its backing field is still null, then sets its controller, Id,
 * CSS class, parent and texts and keeps it in that field, so later calls reuse the same instance.
 * Row and cell initializers call their child initializers first and then append the resulting
 * fields to their Cells or ChildElements, so the tree is built top-down and children keep call
 * order. Title span visibility is a delegate over Model that is read whenever the flag is
 * evaluated, not when the span is built.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Caching;
using Fenlalio.CommonLibrary.Mvc.Caching;
using Fenlalio.CommonLibrary.MvcBase.Services.Cache.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Communication.Responses;
using Fenlalio.CommonLibrary.Mvc.ErrorManagement.Models.Common.Error;
using Fenlalio.CommonLibrary.Mvc.Filters;
using AlneDex.Mvc.Marketplace.Filters;
using AlneDex.Mvc.Marketplace.Filters.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Lists;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Models.Response;
using Fenlalio.CommonLibrary.MvcLib.Models.Response.General;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Template.Datalist;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Page;
using Fenlalio.CommonLibrary.Services.Enumerations.Common;
using Fenlalio.CommonLibrary.Services.Models.RequestResponse;
using AlneDex.Mvc.Marketplace.Menu;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Services.Models.Filtering;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.EvaluationManagement.Services.Contracts.Models.Evaluation;
using AlneDex.Services.Marketplace.Contracts.Model.Product;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceStore.Models.Cache;
using Fenlalio.BI.Resources;
using AlneDex.EvaluationManagement.Mvc;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.Mvc.Marketplace.Services.Chat;
using AlneDex.Services.Marketplace.Contracts.Model.Marketplace;
using Fenlalio.ReferenceData.Services.Contracts.Common.Models.ReferenceData.TreeNode;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Resources;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        #region "UI InitializeMethods"
        
        /// <summary>
        /// Builds the link once per controller instance and registers it in ViewData; a second call
        /// finds the field set and does nothing, including not writing ViewData again.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The null check is the only guard against rebuilding, so resetting the field to null
            // is what forces a fresh link with fresh triggers.
            if ((_lnkAdvancedSearch == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper textValue2 = new StringValueWrapper("(Advanced search)");
                // The constructor key is the page path followed by the element Id, the same
                // pattern every span in this class uses; rows and cells are created with null
                // instead.
                _lnkAdvancedSearch = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.lnkAdvancedSearch");
                _lnkAdvancedSearch.Controller = this;
                _lnkAdvancedSearch.Id = "lnkAdvancedSearch";
                _lnkAdvancedSearch.CssClass = "AdvancedSearchText";
                    _lnkAdvancedSearch.HelpText = textValue2;
                    _lnkAdvancedSearch.Title = textValue2;
                _lnkAdvancedSearch.Text = textValue2;
                // Wrapped as a delegate, so the value is produced each time it is read; here it is
                // always false.
                _lnkAdvancedSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {return false;});
                // Only a format wrapper carries sentence values; when Text is of that type, its
                // values are copied into a JSON attribute, and otherwise no attribute is written.
                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper))
                {
                    List<object> trSentenceValues = new List<object>();
                    StringFormatValueWrapper translatedText = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    // Each value becomes an object with an empty Name and the value's text, or an
                    // empty string when HasValue is false; for values "x" and an unset one the
                    // list is [{Name:"",Value:"x"},{Name:"",Value:""}].
                    foreach (IValueWrapper<string> trSentenceValue in translatedText.Values)
                    {
                        trSentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = (trSentenceValue.HasValue ? trSentenceValue.Value : string.Empty)
                        });
                    }
                    // The list is serialized with the HTML-attribute helper and stored under
                    // data-sentencevalues, overwriting any earlier value under that key.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(trSentenceValues);
                    }
                // Two triggers are added, so one click makes two toggleVisibility calls: this one
                // with the quick-search parameter row selector, then the next with the
                // advanced-search row selector.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // A literal argument, so the selector text is passed as written,
                            // including the leading '#'.
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }})
                });
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }})
                });
                // Passes the action key "toggleadvancedsearch" together with the link; this runs
                // after the triggers are attached, so it sees the link with both click calls
                // already in place.
                GetServiceActionConfiguration(new string[] {
                    "toggleadvancedsearch"}, _lnkAdvancedSearch);
                // The view can fetch the link under this key; it is stored only on the call that
                // creates it.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Builds the separator row once and gives it a single cell built by the cell initializer
        /// below.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
            {
                // Created with a null constructor argument, unlike spans and the link, which get a
                // page-qualified key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Controller = this;
                // The Id is the underscore-joined path from the main table down to this row; the
                // child cell's Id is this Id plus "_tdCell1".
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                // ParentElement takes whatever the form-table field holds right now, so the link
                // is null if that table has not been initialized before this row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // A new collection replaces any earlier one, which is safe here because this code
                // only runs while the row itself is still null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add below, or the Add would put the
                // field's current value, possibly null, into Cells.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the row's only cell, which has no children and is styled only through the
        /// FormSeparator class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.CssClass = "FormSeparator";
                // Points back to the separator row, which already exists when this is called from
                // the row initializer; called on its own first, the parent would still be null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }
        
        /// <summary>
        /// Builds the title row once, with one cell that holds the title spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                // Shares the same form-table parent as the separator row, so the two rows sit side
                // by side under that table.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The child cell is built before it is added, for the same reason as in the
                // separator row.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the title cell and fills it with five spans in a fixed order: advanced-search
        /// title, quick-search title, filtering-over text, grid title and grid title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                // GridTitle is the class of the cell itself; the spans inside it carry their own
                // classes, and only the filtering-over span sets one in this part.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.CssClass = "GridTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                // Each child initializer is called right before its field is added, so the
                // collection receives built spans, and the order of these calls is the order of
                // the collection.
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
        
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null))
            {
                // The text ends in an open parenthesis; it is a fixed string set once and is not
                // combined with any count or value here.
                StringValueWrapper textValue2 = new StringValueWrapper("SEARCH RESULTS (");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // Evaluated lazily, so the span follows the model at display time; it is visible
                // only when the stored value equals boxed true, and false or null hides it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => {return object.Equals(Model.SearchExecuted.Value.Value, true);});
                // The parent is the title cell, which is already assigned when this runs from the
                // cell initializer, because the cell field is set before its children are built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.HelpText = textValue2;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Title = textValue2;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = textValue2;
                // Same sentence-value copy as for the link: only a format wrapper produces the
                // data-sentencevalues attribute, with unset values written as empty strings.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper))
                {
                    List<object> trSentenceValues = new List<object>();
                    StringFormatValueWrapper translatedText = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> trSentenceValue in translatedText.Values)
                    {
                        trSentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = (trSentenceValue.HasValue ? trSentenceValue.Value : string.Empty)
                        });
                    }
                    // Stored as a JSON attribute on this span only; each span serializes its own
                    // values.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(trSentenceValues);
        }
            }
        }
        
        /// <summary>
        /// Builds the quick-search title span once; besides its text it differs from the
        /// advanced-search title only in its Id and key.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null))
            {
                StringValueWrapper textValue2 = new StringValueWrapper("SEARCH RESULTS FOR");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                // Uses the same SearchExecuted test as the advanced-search title, so both spans
                // are shown or hidden together.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.IsVisible = new DelegateValueWrapper<bool?>(() => {return object.Equals(Model.SearchExecuted.Value.Value, true);});
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.HelpText = textValue2;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Title = textValue2;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = textValue2;
                // Same format-wrapper check and copy, writing one entry per value with an empty
                // Name.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper))
                {
                    List<object> trSentenceValues = new List<object>();
                    StringFormatValueWrapper translatedText = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> trSentenceValue in translatedText.Values)
                    {
                        trSentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = (trSentenceValue.HasValue ? trSentenceValue.Value : string.Empty)
                        });
                    }
                    // Overwrites any data-sentencevalues already on this span's attribute
                    // collection.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(trSentenceValues);
        }
            }
        }
        
        /// <summary>
        /// Builds the filtering-over label span once; its text ends with a space, so whatever
        /// follows in the same cell starts one character after the colon.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null))
            {
                StringValueWrapper textValue2 = new StringValueWrapper("Filtering over: ");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                // The only span in this part with its own CSS class, FilteringOver.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.CssClass = "FilteringOver";
                // Shown under the same SearchExecuted condition as both search titles, so all
                // three appear together after a search.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.IsVisible = new DelegateValueWrapper<bool?>(() => {return object.Equals(Model.SearchExecuted.Value.Value, true);});
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.HelpText = textValue2;
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Title = textValue2;
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = textValue2;
                // Same sentence-value copy as the other spans, skipped when Text is not a format
                // wrapper.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper))
                {
                    List<object> trSentenceValues = new List<object>();
                    StringFormatValueWrapper translatedText = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> trSentenceValue in translatedText.Values)
                    {
                        trSentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = (trSentenceValue.HasValue ? trSentenceValue.Value : string.Empty)
                        });
                    }
                    // Writes the serialized list to this span's data-sentencevalues attribute,
                    // using the same helper as the link and the other spans.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(trSentenceValues);
        }
            }
        }
        #endregion
    }
}
