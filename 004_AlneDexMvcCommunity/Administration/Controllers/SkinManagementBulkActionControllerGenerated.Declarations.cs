// Stand-in for the product's own code: the declarations of the skin management bulk action's generated controller that none of its
// pieces holds (its pieces build and read these fields): the page's elements, of the types the pieces build them with (or, for those
// the pieces only read, the types the skin management declares them with), and the arguments its actions keep for their bound-argument
// steps, of their parameters' types.
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class SkinManagementBulkActionControllerGenerated
    {
        protected MVCViewButton _btnCompanyIdButton;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnMarketIdButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewForm _frmMainForm;
        protected MVCViewHidden _hdnCompanyIdHidden;
        protected MVCViewHidden _hdnMarketIdHidden;
        protected MVCViewLookup _lkpCompanyId;
        protected MVCViewSpan _lkpCompanyIdAcplAutoComplete1SpnItemCompanyName;
        protected MVCViewLookup _lkpMarketId;
        protected MVCViewSpan _lkpMarketIdAcplAutoComplete1SpnItemMarketName;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewSelect _selPortalName;
        protected MVCViewSelect _selState;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtCode;
        protected MVCViewTextBox _txtCompanyIdText;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtMarketIdText;
        protected MVCViewTextBox _txtName;

        private string _activateAllWords2Search;
        private string _activateCode;
        private System.Nullable<long> _activateCompanyId;
        private string _activateCompanyIdText;
        private System.Nullable<int> _activateCurrentPagingStyle;
        private string _activateDescription;
        private System.Nullable<bool> _activateDisplayAdvancedParams;
        private System.Nullable<long> _activateEndIdx;
        private System.Nullable<long> _activateMarketId;
        private string _activateMarketIdText;
        private string _activateName;
        private System.Nullable<SkinSearchOrderParamDataContract> _activateOrderParam;
        private System.Nullable<int> _activatePageNumber;
        private string _activatePortalName;
        private System.Nullable<bool> _activateSearchExecuted;
        private System.Nullable<long> _activateStartIdx;
        private System.Nullable<BaseStateDataContract> _activateState;
        private string _advancedSearchAjaxAllWords2Search;
        private string _advancedSearchAjaxCode;
        private System.Nullable<long> _advancedSearchAjaxCompanyId;
        private string _advancedSearchAjaxCompanyIdText;
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        private string _advancedSearchAjaxDescription;
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        private System.Nullable<long> _advancedSearchAjaxMarketId;
        private string _advancedSearchAjaxMarketIdText;
        private string _advancedSearchAjaxName;
        private System.Nullable<SkinSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        private string _advancedSearchAjaxPortalName;
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        private System.Nullable<BaseStateDataContract> _advancedSearchAjaxState;
        private string _changePagingStyleAllWords2Search;
        private string _changePagingStyleCode;
        private System.Nullable<long> _changePagingStyleCompanyId;
        private string _changePagingStyleCompanyIdText;
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        private string _changePagingStyleDescription;
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        private System.Nullable<long> _changePagingStyleEndIdx;
        private System.Nullable<long> _changePagingStyleMarketId;
        private string _changePagingStyleMarketIdText;
        private string _changePagingStyleName;
        private System.Nullable<SkinSearchOrderParamDataContract> _changePagingStyleOrderParam;
        private System.Nullable<int> _changePagingStylePageNumber;
        private string _changePagingStylePortalName;
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        private System.Nullable<long> _changePagingStyleStartIdx;
        private System.Nullable<BaseStateDataContract> _changePagingStyleState;
        private System.Nullable<SkinManagementBulkActionInitActionEnum> _currentInitAction;
        private System.Nullable<SkinManagementBulkActionPerspectiveEnum> _currentPerspective;
        private string _deactivateAllWords2Search;
        private string _deactivateCode;
        private System.Nullable<long> _deactivateCompanyId;
        private string _deactivateCompanyIdText;
        private System.Nullable<int> _deactivateCurrentPagingStyle;
        private string _deactivateDescription;
        private System.Nullable<bool> _deactivateDisplayAdvancedParams;
        private System.Nullable<long> _deactivateEndIdx;
        private System.Nullable<long> _deactivateMarketId;
        private string _deactivateMarketIdText;
        private string _deactivateName;
        private System.Nullable<SkinSearchOrderParamDataContract> _deactivateOrderParam;
        private System.Nullable<int> _deactivatePageNumber;
        private string _deactivatePortalName;
        private System.Nullable<bool> _deactivateSearchExecuted;
        private System.Nullable<long> _deactivateStartIdx;
        private System.Nullable<BaseStateDataContract> _deactivateState;
        private string _quickSearchAjaxAllWords2Search;
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        private string _resultListGoToPageAllWords2Search;
        private string _resultListGoToPageCode;
        private System.Nullable<long> _resultListGoToPageCompanyId;
        private string _resultListGoToPageCompanyIdText;
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        private string _resultListGoToPageDescription;
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        private System.Nullable<long> _resultListGoToPageEndIdx;
        private System.Nullable<long> _resultListGoToPageMarketId;
        private string _resultListGoToPageMarketIdText;
        private string _resultListGoToPageName;
        private System.Nullable<SkinSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        private System.Nullable<int> _resultListGoToPagePageNumber;
        private string _resultListGoToPagePortalName;
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        private System.Nullable<long> _resultListGoToPageStartIdx;
        private System.Nullable<BaseStateDataContract> _resultListGoToPageState;
        private string _saveSearchAjaxAllWords2Search;
        private string _saveSearchAjaxCode;
        private System.Nullable<long> _saveSearchAjaxCompanyId;
        private string _saveSearchAjaxCompanyIdText;
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        private string _saveSearchAjaxDescription;
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        private System.Nullable<long> _saveSearchAjaxMarketId;
        private string _saveSearchAjaxMarketIdText;
        private string _saveSearchAjaxName;
        private System.Nullable<SkinSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxPortalName;
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        private System.Nullable<BaseStateDataContract> _saveSearchAjaxState;

        // The screens the bread crumb may lead back to, filled on first use.
        private System.Collections.Generic.List<string> availableScreenCodes;

        // The folder of the tool bar selected: the perspective's (Activate, Deactivate), as the first commit's piece of this
        // controller (src/Administration/Controllers/Generated/QueryUserSearchControllerGenerated.Build.cs) selects it; else none
        // (the tool bar's Back then).
        protected virtual System.Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate)
            {
                return PerpectiveFoldersEnum.TopActivate;
            }
            if (Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate)
            {
                return PerpectiveFoldersEnum.TopDeactivate;
            }
            return null;
        }
    }
}
