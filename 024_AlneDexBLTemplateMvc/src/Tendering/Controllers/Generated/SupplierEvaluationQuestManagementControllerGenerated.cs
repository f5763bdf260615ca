namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.UI;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    /// Class holding definition for 'SupplierEvaluationQuestManagementController' controller, which can also referred
    /// as 'SupplierEvaluationQuestManagement' controller.
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {
        /// <summary>
        /// Area name
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// 'SupplierEvaluationQuestManagement' controller name
        /// </summary>
        private const string CONTROLLER_NAME = "SupplierEvaluationQuestManagement";
        /// <summary>
        /// 'SupplierEvaluationQuestManagement' view name
        /// </summary>
        private const string VIEW_NAME = "SupplierEvaluationQuestManagement";

        /// <summary>
        /// Backing field for <see cref="CurrentPerspective"/>
        /// </summary>
        private SupplierEvaluationQuestManagementPerspectiveEnum? _currentPerspective;

        #region View Elements
        /// <summary>
        /// Backing field for <see cref="_frmMainForm"/>.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Backing field for <see cref="_tblMainTable"/>.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowTop"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowTop;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowTopTdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFolders"/>.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton"/>.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp"/>.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack"/>.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddle"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblForm"/>.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget"/>.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Backing field for <see cref="_txtAllWords2Search"/>.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        /// <summary>
        /// Backing field for <see cref="_txtAllWords2SearchAdvanced"/>.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Backing field for <see cref="_txtUniqueIdentifier"/>.
        /// </summary>
        protected MVCViewTextBox _txtUniqueIdentifier;
        /// <summary>
        /// Backing field for <see cref="_txtReference"/>.
        /// </summary>
        protected MVCViewTextBox _txtReference;
        /// <summary>
        /// Backing field for <see cref="_txtDescription"/>.
        /// </summary>
        protected MVCViewTextBox _txtDescription;
        /// <summary>
        /// Backing field for <see cref="_dtmbCreateDateFrom"/>.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        /// <summary>
        /// Backing field for <see cref="_dtmbCreateDateTo"/>.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        /// <summary>
        /// Backing field for <see cref="_btnGoButton"/>.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        /// <summary>
        /// Backing field for <see cref="_btnSearchButton"/>.
        /// </summary>
        protected MVCViewButton _btnSearchButton;
        /// <summary>
        /// Backing field for <see cref="_lnkCollapseFields"/>.
        /// </summary>
        protected MVCViewLink _lnkCollapseFields;
        /// <summary>
        /// Backing field for <see cref="_lnkAdvancedSearch"/>.
        /// </summary>
        protected MVCViewLink _lnkAdvancedSearch;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle"/>.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle"/>.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver"/>.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle"/>.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd"/>.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable" />
        /// .
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1" />
        /// .
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText" />
        /// .
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText" />
        /// .
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons" />
        /// .
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch" />
        /// .
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch" />
        /// .
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList"/>.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle" />
        /// .
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// Backing field for <see cref="_grdCustomQueryResultGrid"/>.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /// <summary>
        /// Backing field for <see cref="_grdCustomQueryResultGridLnkLinkChangePagingStyle"/>.
        /// </summary>
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowBottom"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowBottomTdCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowBottomTdCell1TblForm"/>.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxes"/>.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions" />
        /// .
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        /// <summary>
        /// Backing field for <see cref="_lnkCreateBoxLink"/>.
        /// </summary>
        protected MVCViewLink _lnkCreateBoxLink;
        /// <summary>
        /// Backing field for <see cref="_lnkDeleteBoxLink"/>.
        /// </summary>
        protected MVCViewLink _lnkDeleteBoxLink;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders" />
        /// .
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        /// <summary>
        /// Backing field for <see cref="_lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink"/>.
        /// </summary>
        protected MVCViewLink _lnkLastModifiedSupplierEvaluationQuestsPerspectiveBoxLink;
        /// <summary>
        /// Backing field for <see cref="_lnkAllSupplierEvaluationQuestsPerspectiveBoxLink"/>.
        /// </summary>
        protected MVCViewLink _lnkAllSupplierEvaluationQuestsPerspectiveBoxLink;
        /// <summary>
        /// Backing field for
        /// <see cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        /// <summary>
        /// Backing field for <see cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell"/>.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        /// <summary>
        /// Backing field for
        /// <see
        ///     cref="_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools" />
        /// .
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        #endregion View Elements

        #region Additional View Elements
        /// <summary>
        /// Perspective to build the view and later offer the user developer the SupplierEvaluationQuestManagementPerspectiveEnum to
        /// <see
        ///     cref="Fenlalio.CommonLibrary.Reflection.PerspectivePropertyAttribute{EnumType, ModelModelType}" />
        /// Attributes.
        /// </summary>
        private SupplierEvaluationQuestManagementPerspectiveEnum? _givenPerspective;

        #region IndexSearch Parameters
        /// <summary>
        /// Parameter <see cref="AllWords2Search"/> available on the context of the current action
        /// </summary>
        private string _indexAllWords2Search;

        /// <summary>
        /// Parameter <see cref="PageNumber"/> available on the context of the current action
        /// </summary>
        private int? _indexPageNumber;

        /// <summary>
        /// Parameter <see cref="StartIndex"/> available on the context of the current action
        /// </summary>
        private long? _indexStartIdx;

        /// <summary>
        /// Parameter <see cref="EndIndex"/> available on the context of the current action
        /// </summary>
        private long? _indexEndIdx;

        /// <summary>
        /// Parameter <see cref="CurrentPagingStyle"/> available on the context of the current action
        /// </summary>
        private int? _indexCurrentPagingStyle;

        /// <summary>
        /// Parameter <see cref="DisplayAdvancedParams"/> available on the context of the current action
        /// </summary>
        private bool? _indexDisplayAdvancedParams;

        /// <summary>
        /// Parameter <see cref="OrderParam"/> available on the context of the current action
        /// </summary>
        private SupplierEvaluationQuestIndexedSearchOrderParamDataContract? _indexOrderParam;

        /// <summary>
        /// Parameter <see cref="SearchExecuted"/> available on the context of the current action
        /// </summary>
        private bool? _indexSearchExecuted;

        /// <summary>
        /// Parameter <see cref="UniqueIdentifier"/> available on the context of the current action
        /// </summary>
        private string _indexUniqueIdentifier;

        /// <summary>
        /// Parameter <see cref="Reference"/> available on the context of the current action
        /// </summary>
        private string _indexReference;

        /// <summary>
        /// Parameter <see cref="Description"/> available on the context of the current action
        /// </summary>
        private string _indexDescription;

        /// <summary>
        /// Parameter <see cref="CreateDateFrom"/> available on the context of the current action
        /// </summary>
        private DateTime? _indexCreateDateFrom;

        /// <summary>
        /// Parameter <see cref="CreateDateTo"/> available on the context of the current action
        /// </summary>
        private DateTime? _indexCreateDateTo;
        #endregion IndexSearch Parameters

        #region IndexChangePagingStyle Parameters
        /// <summary>
        /// Parameter <see cref="AllWords2Search"/> available on the context of the current action
        /// </summary>
        private string _changePagingStyleAllWords2Search;

        /// <summary>
        /// Parameter <see cref="PageNumber"/> available on the context of the current action
        /// </summary>
        private int? _changePagingStylePageNumber;

        /// <summary>
        /// Parameter <see cref="StartIndex"/> available on the context of the current action
        /// </summary>
        private long? _changePagingStyleStartIdx;

        /// <summary>
        /// Parameter <see cref="EndIndex"/> available on the context of the current action
        /// </summary>
        private long? _changePagingStyleEndIdx;

        /// <summary>
        /// Parameter <see cref="CurrentPagingStyle"/> available on the context of the current action
        /// </summary>
        private int? _changePagingStyleCurrentPagingStyle;

        /// <summary>
        /// Parameter <see cref="DisplayAdvancedParams"/> available on the context of the current action
        /// </summary>
        private bool? _changePagingStyleDisplayAdvancedParams;

        /// <summary>
        /// Parameter <see cref="OrderParam"/> available on the context of the current action
        /// </summary>
        private SupplierEvaluationQuestIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;

        /// <summary>
        /// Parameter <see cref="SearchExecuted"/> available on the context of the current action
        /// </summary>
        private bool? _changePagingStyleSearchExecuted;

        /// <summary>
        /// Parameter <see cref="UniqueIdentifier"/> available on the context of the current action
        /// </summary>
        private string _changePagingStyleUniqueIdentifier;

        /// <summary>
        /// Parameter <see cref="Reference"/> available on the context of the current action
        /// </summary>
        private string _changePagingStyleReference;

        /// <summary>
        /// Parameter <see cref="Description"/> available on the context of the current action
        /// </summary>
        private string _changePagingStyleDescription;

        /// <summary>
        /// Parameter <see cref="CreateDateFrom"/> available on the context of the current action
        /// </summary>
        private DateTime? _changePagingStyleCreateDateFrom;

        /// <summary>
        /// Parameter <see cref="CreateDateTo"/> available on the context of the current action
        /// </summary>
        private DateTime? _changePagingStyleCreateDateTo;
        #endregion IndexChangePagingStyle Parameters

        #region IndexResultListGoToPage Parameters
        /// <summary>
        /// Parameter <see cref="AllWords2Search"/> available on the context of the current action
        /// </summary>
        private string _resultListGoToPageAllWords2Search;

        /// <summary>
        /// Parameter <see cref="PageNumber"/> available on the context of the current action
        /// </summary>
        private int? _resultListGoToPagePageNumber;

        /// <summary>
        /// Parameter <see cref="StartIndex"/> available on the context of the current action
        /// </summary>
        private long? _resultListGoToPageStartIdx;

        /// <summary>
        /// Parameter <see cref="EndIndex"/> available on the context of the current action
        /// </summary>
        private long? _resultListGoToPageEndIdx;

        /// <summary>
        /// Parameter <see cref="CurrentPagingStyle"/> available on the context of the current action
        /// </summary>
        private int? _resultListGoToPageCurrentPagingStyle;

        /// <summary>
        /// Parameter <see cref="DisplayAdvancedParams"/> available on the context of the current action
        /// </summary>
        private bool? _resultListGoToPageDisplayAdvancedParams;

        /// <summary>
        /// Parameter <see cref="OrderParam"/> available on the context of the current action
        /// </summary>
        private SupplierEvaluationQuestIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;

        /// <summary>
        /// Parameter <see cref="SearchExecuted"/> available on the context of the current action
        /// </summary>
        private bool? _resultListGoToPageSearchExecuted;

        /// <summary>
        /// Parameter <see cref="UniqueIdentifier"/> available on the context of the current action
        /// </summary>
        private string _resultListGoToPageUniqueIdentifier;

        /// <summary>
        /// Parameter <see cref="Reference"/> available on the context of the current action
        /// </summary>
        private string _resultListGoToPageReference;

        /// <summary>
        /// Parameter <see cref="Description"/> available on the context of the current action
        /// </summary>
        private string _resultListGoToPageDescription;

        /// <summary>
        /// Parameter <see cref="CreateDateFrom"/> available on the context of the current action
        /// </summary>
        private DateTime? _resultListGoToPageCreateDateFrom;

        /// <summary>
        /// Parameter <see cref="CreateDateTo"/> available on the context of the current action
        /// </summary>
        private DateTime? _resultListGoToPageCreateDateTo;
        #endregion IndexResultListGoToPage Parameters

        #region SaveSearchAjax Parameters
        /// <summary>
        /// Parameter <see cref="PopupModelKey"/> available on the context of the current action
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        /// <summary>
        /// Parameter <see cref="AllWords2Search"/> available on the context of the current action
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;

        /// <summary>
        /// Parameter <see cref="PageNumber"/> available on the context of the current action
        /// </summary>
        private int? _saveSearchAjaxPageNumber;

        /// <summary>
        /// Parameter <see cref="StartIndex"/> available on the context of the current action
        /// </summary>
        private long? _saveSearchAjaxStartIdx;

        /// <summary>
        /// Parameter <see cref="EndIndex"/> available on the context of the current action
        /// </summary>
        private long? _saveSearchAjaxEndIdx;

        /// <summary>
        /// Parameter <see cref="CurrentPagingStyle"/> available on the context of the current action
        /// </summary>
        private int? _saveSearchAjaxCurrentPagingStyle;

        /// <summary>
        /// Parameter <see cref="DisplayAdvancedParams"/> available on the context of the current action
        /// </summary>
        private bool? _saveSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// Parameter <see cref="OrderParam"/> available on the context of the current action
        /// </summary>
        private SupplierEvaluationQuestIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;

        /// <summary>
        /// Parameter <see cref="SearchExecuted"/> available on the context of the current action
        /// </summary>
        private bool? _saveSearchAjaxSearchExecuted;

        /// <summary>
        /// Parameter <see cref="UniqueIdentifier"/> available on the context of the current action
        /// </summary>
        private string _saveSearchAjaxUniqueIdentifier;

        /// <summary>
        /// Parameter <see cref="Reference"/> available on the context of the current action
        /// </summary>
        private string _saveSearchAjaxReference;

        /// <summary>
        /// Parameter <see cref="Description"/> available on the context of the current action
        /// </summary>
        private string _saveSearchAjaxDescription;

        /// <summary>
        /// Parameter <see cref="CreateDateFrom"/> available on the context of the current action
        /// </summary>
        private DateTime? _saveSearchAjaxCreateDateFrom;

        /// <summary>
        /// Parameter <see cref="CreateDateTo"/> available on the context of the current action
        /// </summary>
        private DateTime? _saveSearchAjaxCreateDateTo;
        #endregion SaveSearchAjax Parameters

        #region PQuickSearchAjax Parameters
        /// <summary>
        /// Parameter <see cref="AllWords2Search"/> available on the context of the current action
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        /// <summary>
        /// Parameter <see cref="DisplayAdvancedParams"/> available on the context of the current action
        /// </summary>
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        #endregion PQuickSearchAjax Parameters

        #region PAdvancedSearchAjax Parameters
        /// <summary>
        /// Parameter <see cref="AllWords2Search"/> available on the context of the current action
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        /// <summary>
        /// Parameter <see cref="PageNumber"/> available on the context of the current action
        /// </summary>
        private int? _advancedSearchAjaxPageNumber;

        /// <summary>
        /// Parameter <see cref="StartIndex"/> available on the context of the current action
        /// </summary>
        private long? _advancedSearchAjaxStartIdx;

        /// <summary>
        /// Parameter <see cref="EndIndex"/> available on the context of the current action
        /// </summary>
        private long? _advancedSearchAjaxEndIdx;

        /// <summary>
        /// Parameter <see cref="CurrentPagingStyle"/> available on the context of the current action
        /// </summary>
        private int? _advancedSearchAjaxCurrentPagingStyle;

        /// <summary>
        /// Parameter <see cref="DisplayAdvancedParams"/> available on the context of the current action
        /// </summary>
        private bool? _advancedSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// Parameter <see cref="OrderParam"/> available on the context of the current action
        /// </summary>
        private SupplierEvaluationQuestIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

        /// <summary>
        /// Parameter <see cref="SearchExecuted"/> available on the context of the current action
        /// </summary>
        private bool? _advancedSearchAjaxSearchExecuted;

        /// <summary>
        /// Parameter <see cref="UniqueIdentifier"/> available on the context of the current action
        /// </summary>
        private string _advancedSearchAjaxUniqueIdentifier;

        /// <summary>
        /// Parameter <see cref="Reference"/> available on the context of the current action
        /// </summary>
        private string _advancedSearchAjaxReference;

        /// <summary>
        /// Parameter <see cref="Description"/> available on the context of the current action
        /// </summary>
        private string _advancedSearchAjaxDescription;

        /// <summary>
        /// Parameter <see cref="CreateDateFrom"/> available on the context of the current action
        /// </summary>
        private DateTime? _advancedSearchAjaxCreateDateFrom;

        /// <summary>
        /// Parameter <see cref="CreateDateTo"/> available on the context of the current action
        /// </summary>
        private DateTime? _advancedSearchAjaxCreateDateTo;
        #endregion PAdvancedSearchAjax Parameters

        #region PFolder Parameters
        /// <summary>
        /// Parameter <see cref="FolderName"/> available on the context of the current action
        /// </summary>
        private string _folderFolderName;

        /// <summary>
        /// Parameter <see cref="FolderCode"/> available on the context of the current action
        /// </summary>
        private string _folderFolderCode;
        #endregion PFolder Parameters

        #region PDeleteFolder Parameters
        /// <summary>
        /// Parameter <see cref="FolderName"/> available on the context of the current action
        /// </summary>
        private string _deleteFolderFolderName;

        /// <summary>
        /// Parameter <see cref="FolderCode"/> available on the context of the current action
        /// </summary>
        private string _deleteFolderFolderCode;
        #endregion PDeleteFolder Parameters
        #endregion Additional View Elements

        /// <summary>
        /// Gets the selected item of the 'PerpectiveFolders' tool bar.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // The base always answers null, meaning no folder is selected on the
            // 'PerpectiveFolders' tool bar. A derived controller must override this for a
            // selection to exist.
            return null;
        }

        #region Screen Code Inclusions
        /// <summary>
        /// List with the identification allowed for the controller inclusions
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes = new System.Collections.Generic.List<string>();
        #endregion Screen Code Inclusions

        /// <summary>
        /// Release or category name for this BL controller.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // This value is the first segment of ScreenCode and of the included bulk-action
                // screen code, so it must stay aligned with them.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Release or BL name for this BL controller.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // This value is the second segment of ScreenCode and must equal the MVC area the
                // controller is routed under.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Controller name for SupplierEvaluationQuestManagementController.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // The routing controller name. It must match the class name without its
                // "Controller" suffix, or routes will not resolve.
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// View name for SupplierEvaluationQuestManagementController.
        /// </summary>
        public override string ViewName
        {
            get
            {
                // The view name happens to equal the controller name. A view file with this name
                // must exist under the area for rendering to succeed.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen Code for SupplierEvaluationQuestManagementController.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The screen code follows the pattern release, area, controller: "BusinessLine" +
                // "Tendering" + "SupplierEvaluationQuestManagement". The bulk-action code
                // registered in OnBeforeInitializeElements reuses this value with a "BulkAction"
                // suffix, so renaming one means renaming both.
                return "BusinessLine.Tendering.SupplierEvaluationQuestManagement";
            }
        }

        /// <summary>
        /// Defines if model, if marked with model storage identifier (ModelStorageIdentifierAttribute), should be
        /// stored automatically upon view modifications.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                // Automatic model storage is turned off for this screen. Model state therefore has
                // to travel through the trigger arguments built in GetAllMvcViewArguments rather
                // than through stored models.
                return false;
            }
        }

        /// <summary>
        /// Will return all <see cref="MVCViewArgument"/>s explicitly and implicitly defined within the
        /// controller <see cref="_frmMainForm"/> triggers.
        /// </summary>
        /// <returns>
        /// Argument Collection containing all arguments found for the
        /// <see cref="_frmMainForm"/> triggers.
        /// </returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Both "startIndex" and "startIdx" carry the same Model.StartIndex value, and both
            // "endIndex" and "endIdx" carry Model.EndIndex. Each value is sent under two names, so
            // a receiving action that binds either spelling gets it. Removing one spelling would
            // leave every action bound to that name without the value.
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                                // Perspective, init action, paging, order and search-executed
                                // state come from the model as it was when the page was built. The
                                // search fields come from the live form elements. So a trigger
                                // sends the text the user typed now, together with the paging and
                                // order of the last rendered result.
                                Name = "perspective", 
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
                        new MVCViewArgument {
                                Name = "initAction", 
                                Value = new StringValueWrapper(Model.InitAction.ToString())}, 
                        new MVCViewArgument {
                                Name = "allWords2Search", 
                                Value =
                                        new MVCViewFormElementArgumentValue {
                                                Element = () => _txtAllWords2SearchAdvanced}}, 
                        new MVCViewArgument {
                                Name = "pageNumber", 
                                Value = new StringValueWrapper(Model.PageNumber.ToString())}, 
                        new MVCViewArgument {
                                Name = "startIndex", 
                                Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
                        new MVCViewArgument {
                                Name = "startIdx", 
                                Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
                        new MVCViewArgument {
                                Name = "endIndex", 
                                Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
                        new MVCViewArgument {
                                Name = "endIdx", 
                                Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
                        new MVCViewArgument {
                                Name = "currentPagingStyle", 
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, 
                        new MVCViewArgument {
                                Name = "displayAdvancedParams", 
                                Value =
                                        new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                AvoidCommas = true}, AvoidEncode = true}, 
                        new MVCViewArgument {
                                Name = "orderParam", 
                                Value =
                                        new StringValueWrapper(
                                        ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value)).OrderParam.ToString())}, 
                        new MVCViewArgument {
                                Name = "searchExecuted", 
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, 
                        new MVCViewArgument {
                                Name = "uniqueIdentifier", 
                                Value =
                                        new MVCViewFormElementArgumentValue {
                                                Element = () => _txtUniqueIdentifier}}, 
                        new MVCViewArgument {
                                Name = "reference", 
                                Value =
                                        new MVCViewFormElementArgumentValue {Element = () => _txtReference}}, 
                        new MVCViewArgument {
                                Name = "description", 
                                Value =
                                        new MVCViewFormElementArgumentValue {Element = () => _txtDescription}}, 
                        new MVCViewArgument {
                                Name = "createDateFrom", 
                                Value =
                                        new MVCViewFormElementArgumentValue {
                                                Element = () => _dtmbCreateDateFrom}}, 
                        new MVCViewArgument {
                                Name = "createDateTo", 
                                Value =
                                        new MVCViewFormElementArgumentValue {
                                                Element = () => _dtmbCreateDateTo}}});
        }

        /// <summary>
        /// Master page for 'SupplierEvaluationQuestManagement' view
        /// name.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                // The view renders inside the "Dashboard" master page, so the layout regions it
                // fills are those that master page defines.
                return "Dashboard";
            }
        }
        #region Additional Members
        /// <summary>
        /// Popup model key for parameter <see cref="_saveSearchAjaxPopupModelKey"/>.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                // This holds the key of the popup model used by the save-search ajax action. It
                // stays null until an action sets it for the current request.
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }

        /// <summary>
        /// Name for parameter <see cref="_folderFolderName"/>.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                // This holds the folder name bound for the folder action on the current request.
                // It is null when the request did not carry one.
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }

        /// <summary>
        /// Code for parameter <see cref="_folderFolderCode"/>.
        /// </summary>
        public string FolderFolderCode
        {
            get
            {
                // This holds the folder code bound for the folder action on the current request.
                // It is null when the request did not carry one.
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }

        /// <summary>
        /// Name for parameter <see cref="_deleteFolderFolderName"/>.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get
            {
                // This holds the folder name bound for the delete-folder action. It is kept apart
                // from FolderFolderName so that the two actions never share state.
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }

        /// <summary>
        /// Code for parameter <see cref="_deleteFolderFolderCode"/>.
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get
            {
                // This holds the folder code bound for the delete-folder action. It is kept apart
                // from FolderFolderCode so that the two actions never share state.
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }
        #endregion Additional Members

        #region Life Cycle implementation
        /// <summary>
        /// Execute procedures on before start elements initialization.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base runs first, so its own preparation of the inclusion lists is done before
            // the bulk-action code is added here.
            base.OnBeforeInitializeElements();
            // The bulk-action screen code is registered on the outermost controller that owns the
            // inclusion list. When this screen is hosted inside a parent, the parent's list is the
            // one that counts. AddIfNew keeps the entry single even if several children, or
            // repeated initialisation, register it again.
            if ((this.ParentController != null))
            {
                this.ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction");
            }
            else
            {
                this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction");
            }
        }
        #endregion Life Cycle implementation
    }
}
