/*
 * Defines the abstract partial base for an ad campaign bulk action screen, where the user searches
 * campaigns and then activates, deactivates or deletes them. Its protected fields hold the
 * screen's view elements: a top and a bottom toolbar, a page title, a search widget with quick and
 * advanced filters, a friendly summary of the current search, and a result grid. Its private
 * fields hold a full set of search parameters for each of several actions. Its menu helper maps
 * the model's current perspective onto a toolbar folder. Its overrides fix the screen's identity
 * (release, area, controller, view, screen code) and turn model storage off.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
   using System;
   using System.Collections.Generic;
   
   using System.Web.Mvc;
   
   using Fenlalio.CommonLibrary.Common;
   using Fenlalio.CommonLibrary.MvcLib.Controllers;

   using System.ServiceModel;

   using AlneDex.CommonBusiness.Mvc.Controllers;
   using AlneDex.CommonBusiness.Services.Contracts;

   
   using AlneDex.Mvc.Community.Advertising.Models;
            
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

   using Fenlalio.CommonLibrary.Services.Contracts.Common;

   using Fenlalio.CommonLibrary.Constants.Common;

   using AlneDex.Services.Community.Contracts.Advertising;
   using AlneDex.Mvc.Community.Constants;
   using AlneDex.Mvc.Community.Advertising.Controllers;
     
    
    [ViewControllerMapping("Community", "Advertising" , "AdCampaignManagementBulkAction", "AdCampaignManagementBulkAction", "Community.Advertising.AdCampaignManagementBulkAction", false)]
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {        
        /// <summary>
        /// These constants back the AreaName, ControllerName and ViewName overrides further down,
        /// and they repeat the values in the class's mapping attribute; the view name is the same
        /// string as the controller name.
        /// </summary>
        private const string AREA_NAME = "Advertising";
        private const string CONTROLLER_NAME = "AdCampaignManagementBulkAction";
        private const string VIEW_NAME = "AdCampaignManagementBulkAction";                  

        #region members
        /// <summary>
        /// Each view element field name spells its position in the layout as a path of containers.
        /// For example, _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table,
        /// and the fields after it nest further inside that cell.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected MVCViewTableRow _tblMainTableTrRowTop;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The top toolbar is typed by PerpectiveFoldersEnum, the same enum whose TopActivate,
        /// TopDeactivate and TopDelete values GetPerpectiveFoldersSelectedItem returns.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>
        /// The activate, deactivate and delete button names match the TopActivate, TopDeactivate
        /// and TopDelete folder values; the close-popup button and the back link complete the top
        /// toolbar.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;

        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;

        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;

        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected MVCViewTableRow _tblMainTableTrRowMiddle;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        /// <summary>
        /// This inner form table holds the rest of the page body, row by row: page title, search
        /// widget, a separator, section titles, the friendly search text, the grid, and a second
        /// separator.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// The search inputs that follow are declared with short names rather than full layout
        /// paths. They still belong to this search widget's form.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// There are two free-text boxes: one for the quick search and one for the advanced search,
        /// each matching an AllWords2Search parameter below.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;

        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        protected MVCViewTextBox _txtName;

        protected MVCViewTextBox _txtOwnerName;

        protected MVCViewSelect _selTarget;

        /// <summary>
        /// Start and end dates are each filtered by a From/To pair, giving four date boxes that
        /// match the four DateTime parameters in each action's field set.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbStartDateFrom;

        protected MVCViewDateTimeBox _dtmbStartDateTo;

        protected MVCViewDateTimeBox _dtmbEndDateFrom;

        protected MVCViewDateTimeBox _dtmbEndDateTo;

        protected MVCViewSelect _selState;

        /// <summary>
        /// Go and Search are separate buttons, and the collapse and advanced-search links switch
        /// which set of fields is shown.
        /// </summary>
        protected MVCViewButton _btnGoButton;

        protected MVCViewButton _btnSearchButton;

        protected MVCViewLink _lnkCollapseFields;

        protected MVCViewLink _lnkAdvancedSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>
        /// Four title spans share one cell: advanced search, quick search, a filtering label, and
        /// the grid title with its closing part.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

        /// <summary>
        /// The search result text uses the ellipsis span type, so long search descriptions are cut
        /// short instead of widening the cell.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        /// <summary>
        /// The reset and save links sit beside the search description; saving a search has its own
        /// parameter set below, starting at _saveSearchAjaxPopupModelKey.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// Two change-paging-style links exist, one in the grid cell and one nested under the grid,
        /// and both match the _changePagingStyle parameter set.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;

        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowBottom;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        /// <summary>
        /// The bottom toolbar repeats the top toolbar: same enum type, the same four buttons and
        /// the back link.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;

        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;

        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;

        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        #endregion
        
        /// <summary>
        /// Both start as null, so "no perspective" and "no init action" can be told apart from any
        /// enum value until something assigns them.
        /// </summary>
        private AdCampaignManagementBulkActionPerspectiveEnum? _currentPerspective = null;
        private AdCampaignManagementBulkActionInitActionEnum? _currentInitAction= null;

        /// <summary>
        /// These sixteen fields are the activate action's copy of the search state: free text,
        /// paging (page number, start and end index, paging style), advanced-params flag, sort
        /// order, executed flag, name, owner, target, four date bounds and state. Every field is
        /// nullable or a string, so each one starts out unset.
        /// </summary>
        private string _activateAllWords2Search;

        /// <summary>
        /// Page number is an int, but the start and end indexes are longs, so row positions can go
        /// beyond the int range even when page counts cannot.
        /// </summary>
        private int? _activatePageNumber;

        private long? _activateStartIdx;

        private long? _activateEndIdx;

        private int? _activateCurrentPagingStyle;

        private bool? _activateDisplayAdvancedParams;

        private AdCampaignIndexedSearchOrderParamDataContract? _activateOrderParam;

        private bool? _activateSearchExecuted;

        private string _activateName;

        private string _activateOwnerName;

        private AdCampaignTargetTypeDataContract? _activateTarget;

        private DateTime? _activateStartDateFrom;

        private DateTime? _activateStartDateTo;

        private DateTime? _activateEndDateFrom;

        private DateTime? _activateEndDateTo;

        private BaseStateDataContract? _activateState;

        /// <summary>
        /// The deactivate action keeps its own sixteen fields with the same names and types as the
        /// activate set.
        /// </summary>
        private string _deactivateAllWords2Search;

        private int? _deactivatePageNumber;

        private long? _deactivateStartIdx;

        private long? _deactivateEndIdx;

        private int? _deactivateCurrentPagingStyle;

        private bool? _deactivateDisplayAdvancedParams;

        private AdCampaignIndexedSearchOrderParamDataContract? _deactivateOrderParam;

        private bool? _deactivateSearchExecuted;

        private string _deactivateName;

        private string _deactivateOwnerName;

        private AdCampaignTargetTypeDataContract? _deactivateTarget;

        private DateTime? _deactivateStartDateFrom;

        private DateTime? _deactivateStartDateTo;

        private DateTime? _deactivateEndDateFrom;

        private DateTime? _deactivateEndDateTo;

        private BaseStateDataContract? _deactivateState;

        /// <summary>
        /// The delete action keeps a third identical set of sixteen fields.
        /// </summary>
        private string _deleteAllWords2Search;

        private int? _deletePageNumber;

        private long? _deleteStartIdx;

        private long? _deleteEndIdx;

        private int? _deleteCurrentPagingStyle;

        private bool? _deleteDisplayAdvancedParams;

        private AdCampaignIndexedSearchOrderParamDataContract? _deleteOrderParam;

        private bool? _deleteSearchExecuted;

        private string _deleteName;

        private string _deleteOwnerName;

        private AdCampaignTargetTypeDataContract? _deleteTarget;

        private DateTime? _deleteStartDateFrom;

        private DateTime? _deleteStartDateTo;

        private DateTime? _deleteEndDateFrom;

        private DateTime? _deleteEndDateTo;

        private BaseStateDataContract? _deleteState;

        /// <summary>
        /// The change-paging-style action carries the full search state too, so the same filters
        /// and sort order can be kept when the paging mode changes.
        /// </summary>
        private string _changePagingStyleAllWords2Search;

        private int? _changePagingStylePageNumber;

        private long? _changePagingStyleStartIdx;

        private long? _changePagingStyleEndIdx;

        private int? _changePagingStyleCurrentPagingStyle;

        private bool? _changePagingStyleDisplayAdvancedParams;

        private AdCampaignIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;

        private bool? _changePagingStyleSearchExecuted;

        private string _changePagingStyleName;

        private string _changePagingStyleOwnerName;

        private AdCampaignTargetTypeDataContract? _changePagingStyleTarget;

        private DateTime? _changePagingStyleStartDateFrom;

        private DateTime? _changePagingStyleStartDateTo;

        private DateTime? _changePagingStyleEndDateFrom;

        private DateTime? _changePagingStyleEndDateTo;

        private BaseStateDataContract? _changePagingStyleState;

        /// <summary>
        /// The grid's go-to-page action carries the full search state as well; here PageNumber
        /// together with StartIdx and EndIdx describes the page requested.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;

        private int? _resultListGoToPagePageNumber;

        private long? _resultListGoToPageStartIdx;

        private long? _resultListGoToPageEndIdx;

        private int? _resultListGoToPageCurrentPagingStyle;

        private bool? _resultListGoToPageDisplayAdvancedParams;

        private AdCampaignIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;

        private bool? _resultListGoToPageSearchExecuted;

        private string _resultListGoToPageName;

        private string _resultListGoToPageOwnerName;

        private AdCampaignTargetTypeDataContract? _resultListGoToPageTarget;

        private DateTime? _resultListGoToPageStartDateFrom;

        private DateTime? _resultListGoToPageStartDateTo;

        private DateTime? _resultListGoToPageEndDateFrom;

        private DateTime? _resultListGoToPageEndDateTo;

        private BaseStateDataContract? _resultListGoToPageState;

        /// <summary>
        /// The save-search action has seventeen fields: the same sixteen as the other actions plus
        /// this popup model key, which comes before them.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        private string _saveSearchAjaxAllWords2Search;

        private int? _saveSearchAjaxPageNumber;

        private long? _saveSearchAjaxStartIdx;

        private long? _saveSearchAjaxEndIdx;

        private int? _saveSearchAjaxCurrentPagingStyle;

        private bool? _saveSearchAjaxDisplayAdvancedParams;

        private AdCampaignIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;

        private bool? _saveSearchAjaxSearchExecuted;

        private string _saveSearchAjaxName;

        private string _saveSearchAjaxOwnerName;

        private AdCampaignTargetTypeDataContract? _saveSearchAjaxTarget;

        private DateTime? _saveSearchAjaxStartDateFrom;

        private DateTime? _saveSearchAjaxStartDateTo;

        private DateTime? _saveSearchAjaxEndDateFrom;

        private DateTime? _saveSearchAjaxEndDateTo;

        private BaseStateDataContract? _saveSearchAjaxState;

        /// <summary>
        /// The quick search action keeps only two values, the free text and the advanced-params
        /// flag, and no paging, sort or filter fields.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        private bool? _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// The advanced search action carries the full sixteen-field search state, the same as the
        /// bulk actions.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        private int? _advancedSearchAjaxPageNumber;

        private long? _advancedSearchAjaxStartIdx;

        private long? _advancedSearchAjaxEndIdx;

        private int? _advancedSearchAjaxCurrentPagingStyle;

        private bool? _advancedSearchAjaxDisplayAdvancedParams;

        private AdCampaignIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

        private bool? _advancedSearchAjaxSearchExecuted;

        private string _advancedSearchAjaxName;

        private string _advancedSearchAjaxOwnerName;

        private AdCampaignTargetTypeDataContract? _advancedSearchAjaxTarget;

        private DateTime? _advancedSearchAjaxStartDateFrom;

        private DateTime? _advancedSearchAjaxStartDateTo;

        private DateTime? _advancedSearchAjaxEndDateFrom;

        private DateTime? _advancedSearchAjaxEndDateTo;

        private BaseStateDataContract? _advancedSearchAjaxState;        

        #region Screen codes

        /// <summary>
        /// This field has no initializer, so it is null until something assigns it.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion
        
        #region menu helpers
        /// <summary>
        /// Returns the toolbar folder for the model's current perspective: Activate gives
        /// TopActivate, Deactivate gives TopDeactivate, and Delete gives TopDelete. For example, a
        /// model in the Deactivate perspective fails the first test, passes the second and returns
        /// TopDeactivate. Any other perspective value gives null, meaning no folder is selected. It
        /// is virtual, so a subclass can change the mapping.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
        	if(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Activate)
        	{
        		return PerpectiveFoldersEnum.TopActivate;
        	}
        	else if(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Deactivate)
        	{
        		return PerpectiveFoldersEnum.TopDeactivate;
        	}
        	else if(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Delete)
        	{
        		return PerpectiveFoldersEnum.TopDelete;
        	}
        	
        	return null;
        }
        #endregion
        
        /// <summary>
        /// The release name is a literal, and it equals the first argument of the class's mapping
        /// attribute.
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
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// The screen code is the area-qualified name
        /// "Community.Advertising.AdCampaignManagementBulkAction", the same string given as the
        /// fifth argument of the mapping attribute.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Advertising.AdCampaignManagementBulkAction";
            }
        }
                           
        /// <summary>
        /// This returns false whatever the request or model, so model storage is switched off for
        /// this screen.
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
