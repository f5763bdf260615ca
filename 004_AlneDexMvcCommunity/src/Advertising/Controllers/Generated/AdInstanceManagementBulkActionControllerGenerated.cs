/*
 * A partial, abstract controller base for the bulk action screen that activates, deactivates or
 * deletes ad instances in the Advertising area. It holds references to the view elements that make
 * up the page: a main form and table split into a top toolbar; a middle block with title, search
 * widget, search summary and result grid; and a bottom toolbar. Separate groups of fields carry
 * the search and paging parameters for each kind of request. The model's current perspective
 * decides which toolbar folder is marked as selected. Fixed string properties name the release,
 * area, controller, view and screen for the management controller base.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Core;
    using Fenlalio.CommonLibrary.MetaModels.Fields;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Ajax;
    using AlneDex.Services.Community.Contracts.Advertising;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts;
    using System.ServiceModel;
    using MV = AlneDex.Mvc.Community.Core;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using MVDynamicSearch = Fenlalio.CommonLibrary.MvcLib.Search;
    
    
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementBulkActionModel>
    {
        
        /// <summary>
        /// Same text that ControllerName returns, but that property uses its own literal rather
        /// than this constant, so a rename must update both.
        /// </summary>
        private const string CONTROLLER_NAME = "AdInstanceManagementBulkAction";
        
        /// <summary>
        /// Matches the literal returned by ViewName; the two are separate and must be kept in step
        /// by hand.
        /// </summary>
        private const string VIEW_NAME = "AdInstanceManagementBulkAction";
        
        /// <summary>
        /// Nullable so that a perspective not yet chosen stays distinct from every enum value.
        /// </summary>
        private AdInstanceManagementBulkActionPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Nullable companion for the init action, where null likewise means not set.
        /// </summary>
        private AdInstanceManagementBulkActionInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Root of the view element tree; each field name that follows spells out the element's
        /// path from here, for example _tblMainTableTrRowTopTdCell1 is the first cell of the top
        /// row of the main table.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _tblMainTable;
        
        protected MVCViewTableRow _tblMainTableTrRowTop;
        
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// Top toolbar, typed by the folder enum so its selected item can come from
        /// GetPerpectiveFoldersSelectedItem; its Activate, Deactivate, Delete and ClosePopUp
        /// buttons and its Back link are mirrored one for one by the bottom toolbar.
        /// </summary>
        protected MVCViewToolBarWidget<AdInstanceManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        /// <summary>
        /// Search widget in the middle block; the search button and the collapse and
        /// advanced-search links that follow use short names instead of full path names.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        
        
        
        
        
        
        
        
        protected MVCViewButton _btnSearchButton;
        
        protected MVCViewLink _lnkCollapseFields;
        
        protected MVCViewLink _lnkAdvancedSearch;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        
        
        
        
        
        
        
        
        
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        /// <summary>
        /// Span with ellipsis that holds the readable summary of the current search, beside the
        /// reset and save links in the neighbouring cell.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// Link in the grid row for switching paging style, matching the changePagingStyle
        /// parameter group below.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        
        
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        /// <summary>
        /// Bottom toolbar with the same enum and the same button set as the top one, so the actions
        /// appear both above and below the grid.
        /// </summary>
        protected MVCViewToolBarWidget<AdInstanceManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        
        /// <summary>
        /// First of the per-action parameter groups. Each of the prefixes activate, deactivate,
        /// delete, changePagingStyle, resultListGoToPage, saveSearchAjax and advancedSearchAjax
        /// repeats the same fourteen values: campaign, free text, page number, start and end index,
        /// paging style, advanced flag, order, executed flag, name, content, target URL, owner
        /// company and state. Each action therefore has its own copy of the whole search and paging
        /// state.
        /// </summary>
        private Nullable<long> _activateCampaignId;
        
        private string _activateAllWords2Search;
        
        private Nullable<int> _activatePageNumber;
        
        private Nullable<long> _activateStartIdx;
        
        private Nullable<long> _activateEndIdx;
        
        private Nullable<int> _activateCurrentPagingStyle;
        
        private Nullable<bool> _activateDisplayAdvancedParams;
        
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so the order parameter contract is a struct
        /// or enum here; null stands for no order given.
        /// </summary>
        private Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> _activateOrderParam;
        
        private Nullable<bool> _activateSearchExecuted;
        
        private string _activateName;
        
        private string _activateContent;
        
        private string _activateTargetURL;
        
        private string _activateOwnerCompany;
        
        /// <summary>
        /// The same rule holds for the state filter: BaseStateDataContract must be a value type,
        /// and null leaves the filter unset.
        /// </summary>
        private Nullable<BaseStateDataContract> _activateState;
        
        private Nullable<long> _deactivateCampaignId;
        
        private string _deactivateAllWords2Search;
        
        private Nullable<int> _deactivatePageNumber;
        
        private Nullable<long> _deactivateStartIdx;
        
        private Nullable<long> _deactivateEndIdx;
        
        private Nullable<int> _deactivateCurrentPagingStyle;
        
        private Nullable<bool> _deactivateDisplayAdvancedParams;
        
        private Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> _deactivateOrderParam;
        
        private Nullable<bool> _deactivateSearchExecuted;
        
        private string _deactivateName;
        
        private string _deactivateContent;
        
        private string _deactivateTargetURL;
        
        private string _deactivateOwnerCompany;
        
        private Nullable<BaseStateDataContract> _deactivateState;
        
        private Nullable<long> _deleteCampaignId;
        
        private string _deleteAllWords2Search;
        
        private Nullable<int> _deletePageNumber;
        
        private Nullable<long> _deleteStartIdx;
        
        private Nullable<long> _deleteEndIdx;
        
        private Nullable<int> _deleteCurrentPagingStyle;
        
        private Nullable<bool> _deleteDisplayAdvancedParams;
        
        private Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> _deleteOrderParam;
        
        private Nullable<bool> _deleteSearchExecuted;
        
        private string _deleteName;
        
        private string _deleteContent;
        
        private string _deleteTargetURL;
        
        private string _deleteOwnerCompany;
        
        private Nullable<BaseStateDataContract> _deleteState;
        
        private Nullable<long> _changePagingStyleCampaignId;
        
        private string _changePagingStyleAllWords2Search;
        
        private Nullable<int> _changePagingStylePageNumber;
        
        private Nullable<long> _changePagingStyleStartIdx;
        
        private Nullable<long> _changePagingStyleEndIdx;
        
        private Nullable<int> _changePagingStyleCurrentPagingStyle;
        
        private Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        
        private Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;
        
        private Nullable<bool> _changePagingStyleSearchExecuted;
        
        private string _changePagingStyleName;
        
        private string _changePagingStyleContent;
        
        private string _changePagingStyleTargetURL;
        
        private string _changePagingStyleOwnerCompany;
        
        private Nullable<BaseStateDataContract> _changePagingStyleState;
        
        private Nullable<long> _resultListGoToPageCampaignId;
        
        private string _resultListGoToPageAllWords2Search;
        
        private Nullable<int> _resultListGoToPagePageNumber;
        
        private Nullable<long> _resultListGoToPageStartIdx;
        
        private Nullable<long> _resultListGoToPageEndIdx;
        
        private Nullable<int> _resultListGoToPageCurrentPagingStyle;
        
        private Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        
        private Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        
        private Nullable<bool> _resultListGoToPageSearchExecuted;
        
        private string _resultListGoToPageName;
        
        private string _resultListGoToPageContent;
        
        private string _resultListGoToPageTargetURL;
        
        private string _resultListGoToPageOwnerCompany;
        
        private Nullable<BaseStateDataContract> _resultListGoToPageState;
        
        /// <summary>
        /// Reset takes only the campaign id, with none of the search, paging or filter values that
        /// the other groups hold.
        /// </summary>
        private Nullable<long> _resetSearchAjaxCampaignId;
        
        /// <summary>
        /// Extra key for the save-search popup; the rest of the saveSearchAjax group matches the
        /// fourteen shared values.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        
        private Nullable<long> _saveSearchAjaxCampaignId;
        
        private string _saveSearchAjaxAllWords2Search;
        
        private Nullable<int> _saveSearchAjaxPageNumber;
        
        private Nullable<long> _saveSearchAjaxStartIdx;
        
        private Nullable<long> _saveSearchAjaxEndIdx;
        
        private Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        
        private Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        
        private Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        
        private Nullable<bool> _saveSearchAjaxSearchExecuted;
        
        private string _saveSearchAjaxName;
        
        private string _saveSearchAjaxContent;
        
        private string _saveSearchAjaxTargetURL;
        
        private string _saveSearchAjaxOwnerCompany;
        
        private Nullable<BaseStateDataContract> _saveSearchAjaxState;
        
        /// <summary>
        /// Quick search keeps just the campaign, the free text and the advanced flag, with no
        /// paging, order or field filters.
        /// </summary>
        private Nullable<long> _quickSearchAjaxCampaignId;
        
        private string _quickSearchAjaxAllWords2Search;
        
        private Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        
        private Nullable<long> _advancedSearchAjaxCampaignId;
        
        private string _advancedSearchAjaxAllWords2Search;
        
        private Nullable<int> _advancedSearchAjaxPageNumber;
        
        private Nullable<long> _advancedSearchAjaxStartIdx;
        
        private Nullable<long> _advancedSearchAjaxEndIdx;
        
        private Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        
        private Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        
        private Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        
        private Nullable<bool> _advancedSearchAjaxSearchExecuted;
        
        private string _advancedSearchAjaxName;
        
        private string _advancedSearchAjaxContent;
        
        private string _advancedSearchAjaxTargetURL;
        
        private string _advancedSearchAjaxOwnerCompany;
        
        private Nullable<BaseStateDataContract> _advancedSearchAjaxState;
        
        /// <summary>
        /// The three bulk operations on ad instances each take only a campaign id.
        /// </summary>
        private Nullable<long> _activateAdInstancesCampaignId;
        
        private Nullable<long> _deactivateAdInstancesCampaignId;
        
        private Nullable<long> _deleteAdInstancesCampaignId;
        
        /// <summary>
        /// Not initialized here, so it stays null until a list is assigned.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Maps Model.CurrentPerspective to the toolbar folder to mark as selected: Activate gives
        /// TopActivate, Deactivate gives TopDeactivate and Delete gives TopDelete. Any other
        /// perspective falls through to null. ClosePopUp and Back have no mapping here. The method
        /// is virtual, so a subclass can replace the mapping.
        /// </summary>
        protected virtual Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            // The checks run in sequence and return on the first match, so the nesting only orders
            // the tests and does not change the result.
            if ((this.Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Activate))
            {
                return PerpectiveFoldersEnum.TopActivate;
            }
            else
            {
                if ((this.Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Deactivate))
                {
                    return PerpectiveFoldersEnum.TopDeactivate;
                }
                else
                {
                    if ((this.Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Delete))
                    {
                        return PerpectiveFoldersEnum.TopDelete;
                    }
                }
            }
            // Reached for any perspective other than the three above, including an unset one if
            // the property is nullable.
            return null;
        }

        /// <summary>
        /// Supplies the first, dotted segment of ScreenCode.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return "Advertising";
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return "AdInstanceManagementBulkAction";
            }
        }
        
        public override string ViewName
        {
            get
            {
                return "AdInstanceManagementBulkAction";
            }
        }
        
        /// <summary>
        /// Equals ReleaseName, AreaName and ControllerName joined with dots ("Community" + "." +
        /// "Advertising" + "." + "AdInstanceManagementBulkAction"). It is written as a literal
        /// rather than built from those properties, so changing any of them means editing this
        /// string too.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Advertising.AdInstanceManagementBulkAction";
            }
        }

        /// <summary>
        /// Hard-coded to false for this screen, overriding the value the base class declares.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }
    }
}
