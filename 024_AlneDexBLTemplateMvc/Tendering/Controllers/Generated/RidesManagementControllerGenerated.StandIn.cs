// Stand-in for the product's own code: the piece of the generated rides management controller that holds what the first
// commit's pieces name but do not hold: its release name, the buttons of its
// perspective folders' tool bar (none selected by default), the fields of its elements and of its actions' arguments, the search
// widget's writing (in the generator's form).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class RidesManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            Back = 0
        }

        /// <summary>
        /// Because Back is 0, default(PerpectiveFoldersEnum) is Back, so only the null of this
        /// nullable result can say that no button is selected; an override returns a member to mark
        /// that button instead.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// The same release name as the ride edit controller's, so both screens' pieces answer to
        /// one release.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// Private, so only this class's own members, across its partial pieces, can reach it; it
        /// holds null until one of them assigns it.
        /// </summary>
        private List<string> availableScreenCodes;

        // Writes the search widget alone (the answer of the toggle between quick and advanced search), in the generator's form.
        public virtual void WriteSearchWidget()
        {
            // The widget is written straight into the response's output writer rather than through
            // a view result, so the answer holds only the widget's markup.
            using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Nothing here initializes the widget, so its field must already be built by the
                // time this runs, or the call throws a NullReferenceException.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        // The friendly id span of its category lookup, which its clean-up piece names without the fields' underscore.
        protected MVCViewSpan spnCategoryFieldNameSpanFriendlyId;

        // The fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The advanced search action's arguments carry the full set of criteria, paging and order;
        /// being nullable, an argument the request leaves out stays null instead of reading as
        /// zero, false or an empty date.
        /// </summary>
        protected string _advancedSearchAjaxCategoryCode;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected string _advancedSearchAjaxDescription;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Start and end indexes are long while the page number and paging style are int, and the
        /// go to page and save search groups below keep the same types.
        /// </summary>
        protected long? _advancedSearchAjaxEndIdx;
        protected string _advancedSearchAjaxName;
        protected AlneDex.Services.Community.Contracts.Rides.RidesSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        /// <summary>
        /// From and To pairs bound a range: publish dates here, filled from the two date boxes
        /// further down, and buyer counts below.
        /// </summary>
        protected DateTime? _advancedSearchAjaxPublishDateFrom;
        protected DateTime? _advancedSearchAjaxPublishDateTo;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected int? _advancedSearchAjaxTotalBuyersWaitingFrom;
        protected int? _advancedSearchAjaxTotalBuyersWaitingTo;
        protected int? _advancedSearchAjaxTotalBuyersWithRideFrom;
        protected int? _advancedSearchAjaxTotalBuyersWithRideTo;
        protected MVCViewButton _btnCategoryCodeButton;
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// The folder actions take a folder's code and name; deleting one takes the same pair under
        /// its own fields.
        /// </summary>
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected MVCViewDateTimeBox _dtmbPublishDateFrom;
        protected MVCViewDateTimeBox _dtmbPublishDateTo;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The custom query results are shown in a dynamic grid, which has its own link for
        /// switching paging style, just as the result list grid does.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// The category lookup is built from this hidden field, the lookup itself, the code text
        /// box and button further down, and the friendly id span declared above.
        /// </summary>
        protected MVCViewHidden _hdnCategoryCodeHidden;
        protected MVCViewLookup _lkpCategoryCode;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        /// <summary>
        /// The quick search action takes only the words to search and the flag for showing the
        /// advanced parameters.
        /// </summary>
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The go to page action receives the whole search again, so a new page is fetched with the
        /// same criteria and order.
        /// </summary>
        protected string _resultListGoToPageAllWords2Search;
        protected string _resultListGoToPageCategoryCode;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected string _resultListGoToPageDescription;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected long? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected AlneDex.Services.Community.Contracts.Rides.RidesSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected DateTime? _resultListGoToPagePublishDateFrom;
        protected DateTime? _resultListGoToPagePublishDateTo;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected int? _resultListGoToPageTotalBuyersWaitingFrom;
        protected int? _resultListGoToPageTotalBuyersWaitingTo;
        protected int? _resultListGoToPageTotalBuyersWithRideFrom;
        protected int? _resultListGoToPageTotalBuyersWithRideTo;
        protected string _saveSearchAjaxAllWords2Search;
        protected string _saveSearchAjaxCategoryCode;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected string _saveSearchAjaxDescription;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxName;
        protected AlneDex.Services.Community.Contracts.Rides.RidesSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// Save search differs from the other two criteria groups only by this popup model key.
        /// </summary>
        protected string _saveSearchAjaxPopupModelKey;
        protected DateTime? _saveSearchAjaxPublishDateFrom;
        protected DateTime? _saveSearchAjaxPublishDateTo;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected int? _saveSearchAjaxTotalBuyersWaitingFrom;
        protected int? _saveSearchAjaxTotalBuyersWaitingTo;
        protected int? _saveSearchAjaxTotalBuyersWithRideFrom;
        protected int? _saveSearchAjaxTotalBuyersWithRideTo;
        /// <summary>
        /// The main table has a top row (the perspective folders' tool bar), a middle row (titles,
        /// search widget, friendly search text and result grid) and a bottom row (the link boxes).
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// The folders, options and tools link boxes sit in their own cells, with the two separator
        /// cells between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The result list grid and its paging style link, beside the custom query grid declared
        /// above.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        /// <summary>
        /// The friendly search table holds one row: the search summary text and the link that saves
        /// the search.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// An ellipsis span, so a long search summary is cut short in the row.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        /// <summary>
        /// The title row holds separate spans for the quick and advanced search titles, the
        /// filtering text and the grid title with its end.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The widget that WriteSearchWidget renders.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The tool bar is typed by PerpectiveFoldersEnum, and like the ride edit tool bar it has a
        /// back link and a popup close button.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// The text boxes for the advanced search words, the category code, the name and
        /// description, and the lower bound of buyers waiting.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtCategoryCodeText;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtTotalBuyersWaitingFrom;
    }
}
