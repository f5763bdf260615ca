// Stand-in for the product's own code: the piece of the generated procedure profile catalog management controller that holds its view
// and release names, its element and action argument fields, its perspective folders' tool bar buttons and the writing of its form and
// search widget, which the first commit's pieces name but do not hold.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated
    {
        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The enum has a single member, so the perspective folders' tool bar can only name the
            /// create button as an item.
            /// </summary>
            CreateTopButton = 0
        }

        /// <summary>
        /// This is the same release name the bulk action and team edit controllers return.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// The view name has the same text as the controller name without its "Controller" suffix,
        /// as in the bulk action controller.
        /// </summary>
        public override string ViewName { get { return "ProcedureProfileCatalogManagement"; } }

        /// <summary>
        /// Has no initializer, so it holds null until some code assigns a list.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// The action argument groups here are protected, so a derived controller can read them
        /// directly. There are four groups of fourteen fields: advancedSearchAjax,
        /// changePagingStyle, resultListGoToPage and saveSearchAjax. saveSearchAjax adds a popup
        /// model key, and quickSearchAjax keeps two fields. Nullable types let an argument that was
        /// not given stay null.
        /// </summary>
        protected string _advancedSearchAjaxAllWords2Search;
        protected int? _advancedSearchAjaxCatalogVersion;
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        protected int? _advancedSearchAjaxDocumentsCatalogVersion;
        protected long? _advancedSearchAjaxEndIdx;
        protected string _advancedSearchAjaxName;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? _advancedSearchAjaxState;
        /// <summary>
        /// The search form's controls have short names, unlike the path-named element fields. The
        /// text boxes, date boxes and state select match the search arguments Name, CatalogVersion,
        /// DocumentsCatalogVersion, AllWords2Search, CreateDateFrom, CreateDateTo and State.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected string _changePagingStyleAllWords2Search;
        protected int? _changePagingStyleCatalogVersion;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected int? _changePagingStyleDocumentsCatalogVersion;
        protected long? _changePagingStyleEndIdx;
        protected string _changePagingStyleName;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? _changePagingStyleState;
        /// <summary>
        /// Private and without an initializer, so it is null until this class stores a perspective.
        /// _givenPerspective, further down, is a separate field with the same type.
        /// </summary>
        private AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The folder and deleteFolder actions each keep a pair of code and name arguments.
        /// </summary>
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The index action's fourteen arguments are private, unlike the other action groups. Only
        /// this class can read or set them.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexCatalogVersion;
        private DateTime? _indexCreateDateFrom;
        private DateTime? _indexCreateDateTo;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private int? _indexDocumentsCatalogVersion;
        private long? _indexEndIdx;
        private string _indexName;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _indexOrderParam;
        private int? _indexPageNumber;
        private bool? _indexSearchExecuted;
        private long? _indexStartIdx;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? _indexState;
        /// <summary>
        /// These are the links of the link boxes: the activate, inactivate, reactivate and create
        /// option links, and the perspective links for all, active, draft and last modified
        /// catalogs.
        /// </summary>
        protected MVCViewLink _lnkActivateBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllProcedureProfileCatalogsPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkCreateBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDraftPerspectiveBoxLink;
        protected MVCViewLink _lnkInactivateBoxLink;
        protected MVCViewLink _lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink;
        protected MVCViewLink _lnkReactivateBoxLink;
        protected string _quickSearchAjaxAllWords2Search;
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected string _resultListGoToPageAllWords2Search;
        protected int? _resultListGoToPageCatalogVersion;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected int? _resultListGoToPageDocumentsCatalogVersion;
        protected long? _resultListGoToPageEndIdx;
        protected string _resultListGoToPageName;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? _resultListGoToPageState;
        protected string _saveSearchAjaxAllWords2Search;
        protected int? _saveSearchAjaxCatalogVersion;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected int? _saveSearchAjaxDocumentsCatalogVersion;
        protected long? _saveSearchAjaxEndIdx;
        protected string _saveSearchAjaxName;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        protected string _saveSearchAjaxPopupModelKey;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? _saveSearchAjaxState;
        protected MVCViewSelect _selState;
        protected MVCViewTable _tblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// The bottom row holds three link box widgets (folders, options and tools), each in its
        /// own cell, with separator cells between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// WriteSearchWidget renders this widget on its own.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed by the single-member enum above. Its selected item comes from
        /// GetPerpectiveFoldersSelectedItem, which returns null here.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtCatalogVersion;
        protected MVCViewTextBox _txtDocumentsCatalogVersion;
        protected MVCViewTextBox _txtName;
        private AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum? _givenPerspective;

        // The tool bar's one button (create) stands for no perspective.
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Returns null for every perspective, so the tool bar gets no marked item unless a
            // derived controller overrides this virtual method.
            return null;
        }

        /// <summary>
        /// Writes only the search widget's HTML straight into the current response's output,
        /// instead of returning an ActionResult. It needs a live ControllerContext with an
        /// HttpContext.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            // The HtmlTextWriter wraps Response.Output, so everything the widget renders goes into
            // the same response stream as the rest of the page.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        /// <summary>
        /// Writes the whole form table of the middle row's cell, with whatever rows it holds, to
        /// the response. WriteSearchWidget, by contrast, writes a single widget. It needs a live
        /// request context in the same way.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Render walks the table and its children into the writer. Nothing is buffered
                // here, so the output appears at the point in the response where this method is
                // called.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
    }
}
