/*
 * Builds and caches the view elements for the two search toggle links and for part of the main
 * table's form: a separator row, and a title row whose single cell holds five spans. Each
 * Initialize method returns at once if its backing field is already set, so repeated calls reuse
 * the same element. A parent initializer runs each child initializer before adding that child, so
 * the child's field is set by the time it is added. A child reads its parent's field when it is
 * built, so the parent should exist first. Both links are also stored in ViewData under their Id.
 */
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {

        /// <summary>
        /// Creates the link that shows simple search again. The next link uses the same click
        /// behaviour, so the two links differ only in text and CSS class.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null check makes this method idempotent: a second call leaves the existing link,
            // its triggers and its ViewData entry unchanged.
            if (this._lnkCollapseFields != null)
                return;
            // A single wrapper instance backs HelpText, Title and Text, so all three always show
            // the same string.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("(Back to simple search)");
            this._lnkCollapseFields = new MVCViewLink("Community.Users.CertificateRequestManagement.lnkCollapseFields")
            {
                Controller = (MVCControllerBase)this,
                Id = "lnkCollapseFields",
                HelpText = (IValueWrapper<string>)stringValueWrapper,
                Title = (IValueWrapper<string>)stringValueWrapper,
                Text = (IValueWrapper<string>)stringValueWrapper,
                OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>((Func<bool>)(() => false))
            };
            // Runs only when Text is a StringFormatValueWrapper. It serializes that wrapper's
            // format values into a data-sentencevalues HTML attribute.
            if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
            {
                // Each format value becomes an object with an empty key and the value's text. For
                // values "a" and one without a value, the attribute holds
                // [{key:"",value:"a"},{key:"",value:""}].
                List<object> attributeValue = new List<object>();
                foreach (IValueWrapper<string> valueWrapper in (this._lnkCollapseFields.Text as StringFormatValueWrapper).Values)
                    attributeValue.Add((object)new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                ((MVCViewElement)this._lnkCollapseFields).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValue);
            }
            // OnClick receives two toggleVisibility calls in this order: first for
            // #trQuickSearchParams, then for #trAdvancedSearchParams. Both rows are toggled on
            // every click.
            this._lnkCollapseFields.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleVisibility",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"#trQuickSearchParams") } })
            });
            this._lnkCollapseFields.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleVisibility",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams") } })
            });
            // Links the element to the service action configuration named "toggleadvancedsearch".
            // The advanced search link below registers the same name.
            this.GetServiceActionConfiguration(new List<string>()
            {
        "toggleadvancedsearch"
            }, (MVCViewElement)this._lnkCollapseFields);
            // The ViewData key equals the element Id, so a view can look the link up by the same
            // name it renders.
            this.ViewData["lnkCollapseFields"] = (object)this._lnkCollapseFields;
        }

        /// <summary>
        /// Builds the link that opens advanced search. Its guard, shared text wrapper, attribute
        /// step, triggers, action name and ViewData registration match the collapse link. Only the
        /// text and the AdvancedSearchText CSS class differ.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (this._lnkAdvancedSearch != null)
                return;
            StringValueWrapper stringValueWrapper = new StringValueWrapper("(Advanced search)");
            this._lnkAdvancedSearch = new MVCViewLink("Community.Users.CertificateRequestManagement.lnkAdvancedSearch")
            {
                Controller = (MVCControllerBase)this,
                Id = "lnkAdvancedSearch",
                CssClass = "AdvancedSearchText",
                HelpText = (IValueWrapper<string>)stringValueWrapper,
                Title = (IValueWrapper<string>)stringValueWrapper,
                Text = (IValueWrapper<string>)stringValueWrapper,
                OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>((Func<bool>)(() => false))
            };
            // As in the collapse link, this branch applies only when Text is a
            // StringFormatValueWrapper.
            if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
            {
                List<object> attributeValue = new List<object>();
                foreach (IValueWrapper<string> valueWrapper in (this._lnkAdvancedSearch.Text as StringFormatValueWrapper).Values)
                    attributeValue.Add((object)new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                ((MVCViewElement)this._lnkAdvancedSearch).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValue);
            }
            // The same two toggles in the same order as the collapse link, so either link flips
            // both search rows.
            this._lnkAdvancedSearch.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleVisibility",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"#trQuickSearchParams") } })
            });
            this._lnkAdvancedSearch.OnClick.Add((MVCViewElementTrigger)new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "toggleVisibility",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument() { Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams") } })
            });
            this.GetServiceActionConfiguration(new List<string>()
            {
        "toggleadvancedsearch"
            }, (MVCViewElement)this._lnkAdvancedSearch);
            this.ViewData["lnkAdvancedSearch"] = (object)this._lnkAdvancedSearch;
        }

        /// <summary>
        /// Builds the separator row of the form table. ParentElement takes whatever
        /// _tblMainTableTrRowMiddleTdCell1TblForm holds at this moment, so the form element should
        /// be initialized first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 != null)
                return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow((string)null)
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblForm,
                Cells = new MVCViewTableCellCollection()
            };
            // The cell's field stays null until its initializer runs. Calling it before Add keeps
            // the row's Cells from receiving null. Because the row field was assigned just above,
            // the cell sees this row as its parent.
            this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
        }

        /// <summary>
        /// Builds the single FormSeparator cell. If this runs on its own before the row
        /// initializer, ParentElement is null. It is not set again later, because the row's call
        /// then returns early at the guard.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 != null)
                return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell((string)null)
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                CssClass = "FormSeparator",
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
            };
        }

        /// <summary>
        /// Same pattern as the separator row. It creates the title row with an empty Cells
        /// collection, then adds its one cell after initializing it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow != null)
                return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow((string)null)
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblForm,
                Cells = new MVCViewTableCellCollection()
            };
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
        }

        /// <summary>
        /// Builds the GridTitle cell and fills ChildElements with five spans. Each span is
        /// initialized immediately before it is added.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 != null)
                return;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell((string)null)
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                CssClass = "GridTitle",
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The spans are added in a fixed order: advanced title, quick title, filtering note,
            // grid title, grid title end. This order sets their order in ChildElements. A span
            // whose guard returns early is still added by reference.
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
            this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
        }

        /// <summary>
        /// Builds the span shown before advanced search results. Its parent is the title cell
        /// field, which is already set when called from the cell initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle != null)
                return;
            // Only the text differs between this span and the quick search title span. Their
            // visibility rule is the same.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("SEARCH RESULTS (");
            // IsVisible is a delegate, so it reads base.Model.SearchExecuted.Value.Value each time
            // visibility is evaluated, not when the span is built. It returns true only when that
            // value equals a boxed true.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() => new bool?(object.Equals((object)base.Model.SearchExecuted.Value.Value, (object)true)))),
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = (IValueWrapper<string>)stringValueWrapper,
                Title = (IValueWrapper<string>)stringValueWrapper,
                Text = (IValueWrapper<string>)stringValueWrapper
            };
            // Same optional data-sentencevalues step as the links. It fires only if Text is a
            // StringFormatValueWrapper.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
            {
                List<object> attributeValue = new List<object>();
                // Values without a value contribute an empty string, so the JSON array has one
                // entry per format value, in the wrapper's order.
                foreach (IValueWrapper<string> valueWrapper in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper).Values)
                    attributeValue.Add((object)new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                ((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValue);
            }
        }

        /// <summary>
        /// Builds the quick search title span in the same way as the advanced one. Both spans use
        /// identical IsVisible delegates, so both are shown or hidden together for a given model
        /// state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle != null)
                return;
            // The same wrapper supplies HelpText, Title and Text. A change here changes all three.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
            {
                Controller = (MVCControllerBase)this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() => new bool?(object.Equals((object)base.Model.SearchExecuted.Value.Value, (object)true)))),
                ParentElement = (MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = (IValueWrapper<string>)stringValueWrapper,
                Title = (IValueWrapper<string>)stringValueWrapper,
                Text = (IValueWrapper<string>)stringValueWrapper
            };
            // Runs only for a StringFormatValueWrapper Text. It writes the same
            // data-sentencevalues attribute shape, with an empty key per entry.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
            {
                List<object> attributeValue = new List<object>();
                // Iterates the format wrapper's Values in order. Each value without a value is
                // written as an empty string rather than being skipped.
                foreach (IValueWrapper<string> valueWrapper in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper).Values)
                    attributeValue.Add((object)new
                    {
                        key = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                ((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValue);
            }
        }
    }
}
