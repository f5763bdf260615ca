/*
 * Builds the controls of the bulk-action page on their first use: two links that show or hide the
 * quick and advanced search parameter rows, plus a separator row and a title row inside the form
 * table, with text spans in the title row. Every Initialize method first checks its backing field
 * for null. Only on null does it create the element, set Controller, Id, parent and text, and
 * store it in that field, so later calls reuse the same object. Parent methods first create their
 * Cells or ChildElements collection, then call each child's Initialize method, then add that
 * child's field to the collection. The links are also passed to GetServiceActionConfiguration and
 * put into ViewData under their Id, while rows, cells and spans are reached only through their
 * parents.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JsonSettings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region Initialization methods
        /// <summary>
        /// Creates the "back to simple search" link once; clicking it calls toggleVisibility on the
        /// quick-search row and then on the advanced-search row.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null guard makes a second call a no-op, which also keeps the two OnClick
            // triggers from being added twice to the same link.
            if ((object)(this._lnkCollapseFields) == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text always show the same string.
                var stringValueWrapper1 = new StringValueWrapper("(Back to simple search)");
                // The chained assignment stores the new link in the field and in the local at
                // once. The constructor gets a dotted name that ends in the same Id set below.
                var backingField7 = this._lnkCollapseFields = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lnkCollapseFields");
                ((MVCViewElement)(backingField7)).Controller = this;
                ((MVCViewElement)(backingField7)).Id = "lnkCollapseFields";
                ((MVCViewElement)(backingField7)).HelpText = stringValueWrapper1;
                ((MVCViewElement)(backingField7)).Title = stringValueWrapper1;
                // Text must be assigned before the StringFormatValueWrapper check below, because
                // that check reads it back through the field.
                backingField7.Text = stringValueWrapper1;
                // The delegate is evaluated when the value is read and always returns false.
                backingField7.OpenInNewWindow = (new DelegateValueWrapper<bool>(() => false));
                // The serialization below runs only when Text is a StringFormatValueWrapper. It
                // turns the wrapper's values into a JSON array on the data-sentencevalues
                // attribute for the rendered element.
                if ((object)(this._lnkCollapseFields.Text) is StringFormatValueWrapper)
                {
                    // One entry is added per format value in the same order, so the array length
                    // equals the number of values.
                    var __valuesList2 = new List<object>();
                    var __tempVariable3 = (StringFormatValueWrapper)this._lnkCollapseFields.Text;
                    // A value without HasValue becomes an empty string rather than being skipped.
                    // For values 7 and missing, the attribute holds
                    // [{Key:"",Value:7},{Key:"",Value:""}] before HTML-attribute encoding.
                    foreach (var x in __tempVariable3.Values)
                    {
                        // Key is always an empty string here; only Value carries data.
                        __valuesList2.Add(new
                        {
                            Key = string.Empty,
                            Value = x.HasValue ? x.Value : string.Empty,
                        });
                    }

                    ((MVCViewElement)(this._lnkCollapseFields)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__valuesList2);
                }

                //Triggers
                ((CustomList<MVCViewElementTrigger>)(((MVCViewElement)(this._lnkCollapseFields)).OnClick)).Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
                    {
                        // toggleVisibility receives a literal selector string, so the targets are
                        // fixed at build time and not computed from the model.
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    } })
                });
                ((CustomList<MVCViewElementTrigger>)(((MVCViewElement)(this._lnkCollapseFields)).OnClick)).Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
                    {
                        // Because both rows are toggled on one click, one becomes visible while
                        // the other hides, provided they start in opposite states.
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    } })
                });

                //DM Configuration
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkCollapseFields);

                //Add to view
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }

        /// <summary>
        /// Builds the "advanced search" link once. It has the same two OnClick triggers and the
        /// same "toggleadvancedsearch" service action as the collapse link, but differs in its text
        /// and in the AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // A repeated call returns without changes, so ViewData keeps pointing at the first
            // instance.
            if ((object)(this._lnkAdvancedSearch) == null)
            {
                // As with the collapse link, one wrapper is reused for HelpText, Title and Text.
                var stringValueWrapper4 = new StringValueWrapper("(Advanced search)");
                // The constructor name repeats the page path and the Id, in the same pattern as
                // the other links and spans.
                var backingField8 = this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lnkAdvancedSearch");
                ((MVCViewElement)(backingField8)).Controller = this;
                ((MVCViewElement)(backingField8)).Id = "lnkAdvancedSearch";
                ((MVCViewElement)(backingField8)).CssClass = "AdvancedSearchText";
                ((MVCViewElement)(backingField8)).HelpText = stringValueWrapper4;
                ((MVCViewElement)(backingField8)).Title = stringValueWrapper4;
                // Set before the format check below reads Text back from the field.
                backingField8.Text = stringValueWrapper4;
                // Always false when read, so the link never opens a new window.
                backingField8.OpenInNewWindow = (new DelegateValueWrapper<bool>(() => false));
                // Same rule as the collapse link: only a StringFormatValueWrapper text yields a
                // data-sentencevalues attribute.
                if ((object)(this._lnkAdvancedSearch.Text) is StringFormatValueWrapper)
                {
                    // Entries are collected in value order for serialization.
                    var __valuesList5 = new List<object>();
                    // The cast is safe only because the type test above has already passed.
                    var __tempVariable6 = (StringFormatValueWrapper)this._lnkAdvancedSearch.Text;
                    // Missing values become empty strings, so every value keeps its position in
                    // the array.
                    foreach (var x in __tempVariable6.Values)
                    {
                        // Each entry is an anonymous object with an empty Key and the value or an
                        // empty string.
                        __valuesList5.Add(new
                        {
                            Key = string.Empty,
                            Value = x.HasValue ? x.Value : string.Empty,
                        });
                    }

                    ((MVCViewElement)(this._lnkAdvancedSearch)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__valuesList5);
                }

                //Triggers
                ((CustomList<MVCViewElementTrigger>)(((MVCViewElement)(this._lnkAdvancedSearch)).OnClick)).Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
                    {
                        // The first trigger toggles the quick-search parameter row.
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    } })
                });
                ((CustomList<MVCViewElementTrigger>)(((MVCViewElement)(this._lnkAdvancedSearch)).OnClick)).Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument()
                    {
                        // The second trigger toggles the advanced-search row. With both links
                        // flipping the same two rows, clicking either one swaps which row is
                        // shown.
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    } })
                });

                //DM Configuration
                this.GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, this._lnkAdvancedSearch);

                //Add to view
                this.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds the first separator row of the form table, holding exactly one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            // Guarding on the row field means the cell is also initialized and added only once.
            if ((object)(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1) == null)
            {
                // Unlike the links and spans, rows and cells are constructed with null instead of
                // a dotted name. ParentElement takes whatever the form table field holds at this
                // moment.
                var backingField14 = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null);
                ((MVCViewElement)(backingField14)).Controller = this;
                ((MVCViewElement)(backingField14)).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                ((MVCViewElement)(backingField14)).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;

                //Cells
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before the Add below; otherwise its field would
                // still be null when it is added to Cells.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Builds the single separator cell; it is styled only by the FormSeparator class and has
        /// no children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // If the cell already exists, nothing is reset, including its ParentElement.
            if ((object)(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1) == null)
            {
                // ParentElement points at the separator row field, so the row should already be
                // assigned, as it is when this method is called from the row's Initialize method.
                var backingField15 = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null);
                ((MVCViewElement)(backingField15)).Controller = this;
                ((MVCViewElement)(backingField15)).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                ((MVCViewElement)(backingField15)).CssClass = "FormSeparator";
                ((MVCViewElement)(backingField15)).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
            }
        }

        /// <summary>
        /// Builds the title row of the form table, holding one cell that carries the result-title
        /// spans.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            // Run only once; later calls leave the existing Cells collection untouched.
            if ((object)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow) == null)
            {
                // As with the separator row, the row gets its parent from the form table field at
                // construction time.
                var backingField16 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null);
                ((MVCViewElement)(backingField16)).Controller = this;
                ((MVCViewElement)(backingField16)).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                ((MVCViewElement)(backingField16)).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;

                //Cells
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // Initialize first, then Add, so the cell field is set before it is placed in
                // Cells.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the GridTitle cell and fills it with five spans, each created by its own
        /// Initialize method and appended right after.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            // The guard covers the whole block, so the children are never appended twice.
            if ((object)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1) == null)
            {
                // The cell's parent is the title row field, which is set first when this method is
                // reached from the row's Initialize method.
                var backingField17 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null);
                ((MVCViewElement)(backingField17)).Controller = this;
                ((MVCViewElement)(backingField17)).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                ((MVCViewElement)(backingField17)).CssClass = "GridTitle";
                ((MVCViewElement)(backingField17)).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

                //ChildElements
                ((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these Initialize and Add pairs fixes the order of ChildElements:
                // advanced-search title, quick-search title, filtering-over, grid title, then
                // grid-title end.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1)).ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                // The quick-search title is appended second, directly after the advanced-search
                // title.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1)).ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                // Each Add reads the field only after its Initialize call has assigned it.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1)).ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                // The grid title span comes fourth among the five children.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1)).ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                // The grid-title end span is added last.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1)).ChildElements)).Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
        }

        /// <summary>
        /// Builds the advanced-search title span. It is visible only when the model's
        /// SearchExecuted value equals true, and the delegate rereads that value every time
        /// visibility is queried.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            // Created once; the IsVisible delegate, not this guard, decides whether the span shows
            // on a given request.
            if ((object)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle) == null)
            {
                // The literal ends with an opening parenthesis and contains no closing one.
                var stringValueWrapper18 = new StringValueWrapper("SEARCH RESULTS (");
                // The span stores its parent from the cell field, so the cell is created before
                // this method runs, as happens in its caller.
                var backingField19 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                ((MVCViewElement)(backingField19)).Controller = this;
                ((MVCViewElement)(backingField19)).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                ((MVCViewElement)(backingField19)).IsVisible = (new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)));
                ((MVCViewElement)(backingField19)).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                ((MVCViewElement)(backingField19)).HelpText = stringValueWrapper18;
                ((MVCViewElement)(backingField19)).Title = stringValueWrapper18;
                // Text is set before the format check that reads it back through the field.
                backingField19.Text = stringValueWrapper18;
                // Serialization of format values happens only for a StringFormatValueWrapper text.
                if ((object)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text) is StringFormatValueWrapper)
                {
                    // One entry is collected per format value.
                    var __valuesList20 = new List<object>();
                    // The cast follows a successful type test, so it cannot fail.
                    var __tempVariable21 = (StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text;
                    // Values are visited in order, with missing ones kept as empty strings.
                    foreach (var x in __tempVariable21.Values)
                    {
                        // Each entry has an empty Key; Value is the value or an empty string.
                        __valuesList20.Add(new
                        {
                            Key = string.Empty,
                            Value = x.HasValue ? x.Value : string.Empty,
                        });
                    }

                    ((MVCViewElement)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__valuesList20);
                }
            }
        }

        /// <summary>
        /// Builds the quick-search title span. It has the same SearchExecuted visibility test as
        /// the advanced-search span, so both are shown or hidden together and differ only in text.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            // Created only once per controller instance.
            if ((object)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle) == null)
            {
                // Used for HelpText, Title and Text alike.
                var stringValueWrapper22 = new StringValueWrapper("SEARCH RESULTS FOR");
                // The dotted constructor name ends with the same Id assigned just below.
                var backingField23 = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                ((MVCViewElement)(backingField23)).Controller = this;
                ((MVCViewElement)(backingField23)).Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                ((MVCViewElement)(backingField23)).IsVisible = (new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)));
                ((MVCViewElement)(backingField23)).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                ((MVCViewElement)(backingField23)).HelpText = stringValueWrapper22;
                ((MVCViewElement)(backingField23)).Title = stringValueWrapper22;
                // Assigned before the format check below reads it.
                backingField23.Text = stringValueWrapper22;
                // Only a StringFormatValueWrapper text produces a data-sentencevalues attribute.
                if ((object)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text) is StringFormatValueWrapper)
                {
                    // Entries are gathered in value order for the JSON array.
                    var __valuesList24 = new List<object>();
                    // This cast is guarded by the type test above.
                    var __tempVariable25 = (StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text;
                    // Each value is mapped in order, so positions in the array line up with the
                    // format values.
                    foreach (var x in __tempVariable25.Values)
                    {
                        // A missing value becomes an empty string, giving one entry per value.
                        __valuesList24.Add(new
                        {
                            Key = string.Empty,
                            Value = x.HasValue ? x.Value : string.Empty,
                        });
                    }

                    ((MVCViewElement)(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__valuesList24);
                }
            }
        }

        #endregion        

    }
}
