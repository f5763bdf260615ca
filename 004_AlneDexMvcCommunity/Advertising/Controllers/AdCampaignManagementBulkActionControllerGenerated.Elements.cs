// Stand-in for the product's own code: the piece of the ad campaign bulk action's generated controller with the element initializers
// that its form's initializer calls (the first separator row, the title row with its search titles, and the search widget's
// collapse and advanced search links) and no piece holds; they build the elements as the ad campaign management's same initializers
// do, under this screen's sentence codes.
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class AdCampaignManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// Prepended to an element id to form the element's sentence code, the first constructor
        /// argument of the span and link. Example: id "lnkAdvancedSearch" gives
        /// "Community.Advertising.AdCampaignManagementBulkAction.lnkAdvancedSearch".
        /// </summary>
        private const string SentencePrefix = "Community.Advertising.AdCampaignManagementBulkAction.";

        /// <summary>
        /// Builds the row only while its field is null, so a second call changes nothing.
        /// ParentElement reads the form table field at call time, so that field should be assigned
        /// before this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // The cell keeps an existing instance if one is already set. Either way it is
                // added to the new row's fresh cell collection.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        /// <summary>
        /// Lazy like the separator row: the row, its title cell and the cell's five spans are
        /// created once and reused.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The cell's children are built only when the cell itself is new. A cell set
                // beforehand is added to the row as it stands.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass = "GridTitle", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow };
                    var cell = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                    cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The children are added in render order: advanced title, quick title,
                    // filtering-over span, grid title, grid title end.
                    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = SearchTitle("spnAdvancedSearchTitle", "SEARCH RESULTS (");
                    cell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                    if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
                        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = SearchTitle("spnQuickSearchTitle", "SEARCH RESULTS FOR");
                    cell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                    // These three initializers are expected to assign the span fields read by the
                    // Add on the following line.
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                    cell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                    cell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                    InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                    cell.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
                }
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }

        // A search title of the title row: shown once a search has run.
        private MVCViewSpan SearchTitle(string name, string text)
        {
            // One wrapper serves as help text, title and visible text alike.
            var caption = new StringValueWrapper(text);
            // Example: name "spnQuickSearchTitle" gives id
            // "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle".
            // The sentence code is SentencePrefix plus this id.
            string id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_" + name;
            // IsVisible is a delegate, so it reads Model.SearchExecuted each time it is evaluated.
            // A false or unset (null) value hides the title, because only true passes the == true
            // test.
            return new MVCViewSpan(SentencePrefix + id)
            {
                Controller = this, Id = id, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.SearchExecuted.Value == true),
                HelpText = caption, Title = caption, Text = caption,
            };
        }

        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
                _lnkCollapseFields = SearchToggleLink("lnkCollapseFields", null, "(Back to simple search)");
        }

        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
                _lnkAdvancedSearch = SearchToggleLink("lnkAdvancedSearch", "AdvancedSearchText", "(Advanced search)");
        }

        // A link of the search widget that swaps the quick and the advanced search rows (each click toggles both).
        private MVCViewLink SearchToggleLink(string id, string cssClass, string text)
        {
            var caption = new StringValueWrapper(text);
            // OpenInNewWindow is a delegate that always answers false, so the link acts in the
            // same page.
            var link = new MVCViewLink(SentencePrefix + id)
            {
                Controller = this, Id = id, CssClass = cssClass, HelpText = caption, Title = caption, Text = caption,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Adds two click triggers, one per search row, each calling toggleVisibility with that
            // row's selector. With one row shown and the other hidden, a click swaps them.
            foreach (string row in new[] { "#trQuickSearchParams", "#trAdvancedSearchParams" })
                link.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue(row) }) });
            // Hands the link and the action name "toggleadvancedsearch" to
            // GetServiceActionConfiguration.
            GetServiceActionConfiguration(new List<string> { "toggleadvancedsearch" }, link);
            // Stores the link in ViewData under its own id. The view can then find it by id, and
            // the caller's field holds the same instance.
            ViewData[id] = link;
            return link;
        }
    }
}
