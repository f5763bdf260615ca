/*
 * Builds, on first request, part of the view element tree for the supplier evaluation quest
 * management page: the advanced-search toggle link, the form table's separator row and title row
 * with their cells, and three title spans. Each Initialize method returns at once when its backing
 * field is already set; otherwise it creates the element, sets its controller, Id, CSS class and
 * parent, stores it in the field, and then builds any children. A parent method first gives its
 * element an empty Cells or ChildElements collection, then calls each child initializer and adds
 * the child field it filled. A child copies its ParentElement from the parent's field when it is
 * built, so the parent field must already be stored by then, and the form table field must be set
 * before either row initializer runs.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

//Auto generated code. DO NOT MODIFY. It will be overwritten.

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {
        /// <summary>
        /// Builds the link that switches between quick and advanced search, and publishes it in
        /// ViewData under "lnkAdvancedSearch". A second call does nothing because of the null
        /// check, so the OnClick triggers are added only once.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if ((_lnkAdvancedSearch == null))
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper text = new StringValueWrapper("(Advanced search)");
                SupplierEvaluationQuestManagementControllerGenerated currentController = this;
                MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.lnkAdvancedSearch");
                element.Controller = this;
                element.Id = "lnkAdvancedSearch";
                element.CssClass = "AdvancedSearchText";
                element.HelpText = text;
                element.Title = text;
                element.Text = text;
                // The delegate is read when the value is needed and always yields false, so the
                // link opens in the same window.
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                // The field is stored before the steps below because they read the element through
                // _lnkAdvancedSearch, not through the local variable.
                currentController._lnkAdvancedSearch = element;
                // This branch runs only when Text holds a StringFormatValueWrapper. It then writes
                // the format's values to the client as the data-sentencevalues attribute.
                if ((_lnkAdvancedSearch.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (_lnkAdvancedSearch.Text as StringFormatValueWrapper);
                    // Each value becomes an entry with an empty Key. A value that is not set is
                    // written as an empty string, so the list always has one entry per value. For
                    // example, values "A" and an unset one give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> value in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // The two triggers are kept in the order they are added: the first passes the
                // selector of the quick search parameters row to the client toggleVisibility
                // method, the second passes the advanced search parameters row. One click
                // therefore hides one row and shows the other, provided exactly one of them starts
                // out visible.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")}})});
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument()
                                {
                                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")}})});
                // Passes the link to GetServiceActionConfiguration under the action key
                // "toggleadvancedsearch", after its triggers are in place.
                GetServiceActionConfiguration(new string[] {
                            "toggleadvancedsearch"}, _lnkAdvancedSearch);
                // Views and other code look the link up under this key, so renaming the key breaks
                // that lookup.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        
        /// <summary>
        /// Builds the separator row of the form table, holding a single cell. Its ParentElement is
        /// taken from the form table field, which must be set before this runs or the parent stays
        /// null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null))
            {
                SupplierEvaluationQuestManagementControllerGenerated currentController = this;
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                currentController._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = element;
                // The Cells collection has to exist before the Add below. The row field is already
                // stored at this point, so the cell built next picks up this row as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // If the cell field is already set, this call does nothing and the existing cell
                // is added to the new collection.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the only cell of the separator row with the FormSeparator CSS class. It has no
        /// children and takes its parent from the separator row field, which must be stored before
        /// this is called.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null))
            {
                SupplierEvaluationQuestManagementControllerGenerated currentController = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1";
                element.CssClass = "FormSeparator";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
                currentController._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = element;
            }
        }
        
        /// <summary>
        /// Builds the title row of the form table with one cell, following the same pattern as the
        /// separator row: store the row field, create the Cells collection, build the cell, then
        /// add it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null))
            {
                SupplierEvaluationQuestManagementControllerGenerated currentController = this;
                MVCViewTableRow element = new MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = element;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the GridTitle cell and fills it with five spans. The ChildElements collection
        /// keeps the order in which they are added: advanced search title, quick search title,
        /// filtering-over text, grid title and grid title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null))
            {
                SupplierEvaluationQuestManagementControllerGenerated currentController = this;
                MVCViewTableCell element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1";
                element.CssClass = "GridTitle";
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
                currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = element;
                // The collection is created after the field is stored, so each span initializer
                // below finds this cell in the field and sets it as its parent.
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
        
        /// <summary>
        /// Builds the span with the fixed text "SEARCH RESULTS (". It is not added to any
        /// collection here; the title cell initializer adds it after this returns.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null))
            {
                StringValueWrapper text = new StringValueWrapper("SEARCH RESULTS (");
                SupplierEvaluationQuestManagementControllerGenerated currentController = this;
                MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle");
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle";
                // Visibility is computed each time it is read, so it follows Model.SearchExecuted
                // at that moment rather than when the element was built. Equals(object, object)
                // returns true only when the inner value is a boolean true, so false hides the
                // span.
                element.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return Equals(this.Model.SearchExecuted.Value.Value, true);
                });
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                element.HelpText = text;
                element.Title = text;
                element.Text = text;
                currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = element;
                // Same serialisation as for the link: if Text is a StringFormatValueWrapper, each
                // of its values is written to data-sentencevalues with an empty Key, and an unset
                // value becomes an empty string.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the span with the text "SEARCH RESULTS FOR", which sits second in the title cell.
        /// Its visibility reads the same Model.SearchExecuted test as the advanced search title, so
        /// the two spans are shown or hidden together.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null))
            {
                StringValueWrapper text = new StringValueWrapper("SEARCH RESULTS FOR");
                SupplierEvaluationQuestManagementControllerGenerated currentController = this;
                MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle");
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle";
                element.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return Equals(this.Model.SearchExecuted.Value.Value, true);
                });
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                element.HelpText = text;
                element.Title = text;
                element.Text = text;
                currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = element;
                // Only a StringFormatValueWrapper text produces the data-sentencevalues attribute.
                // A StringValueWrapper by itself leads to no attribute being set here.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the "Filtering over: " span with the FilteringOver CSS class, third in the title
        /// cell. It is visible under the same SearchExecuted condition as the two title spans
        /// before it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null))
            {
                StringValueWrapper text = new StringValueWrapper("Filtering over: ");
                SupplierEvaluationQuestManagementControllerGenerated currentController = this;
                MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
                element.CssClass = "FilteringOver";
                // The delegate reads this.Model each time it runs, so the model must be available
                // whenever visibility is checked, not only while the element is being built.
                element.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return Equals(this.Model.SearchExecuted.Value.Value, true);
                });
                element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                element.HelpText = text;
                element.Title = text;
                element.Text = text;
                currentController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = element;
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
                    // The values keep the order of stringFormatWrapper.Values. An unset entry
                    // still takes its place as an empty string, so the positions of the values in
                    // the attribute do not shift.
                    foreach (IValueWrapper<string> value in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
    }
}
