/*
 * Declares the shared, generated base for the skin management bulk action screen controller, bound
 * to SkinManagementBulkActionModel through its generic base class. It holds the view element
 * objects for a form laid out as a table: a top toolbar, a title row, a search widget with filter
 * fields, a results grid and a bottom toolbar. It also keeps one set of cached model values per
 * action parameter. The toolbar's selected folder is derived from Model.CurrentPerspective, and
 * the ReleaseName, ViewName and ScreenCode overrides identify the screen to the base controller.
 * Warning 108 is disabled for the whole file, so members that hide inherited ones compile without
 * the new modifier.
 */
#pragma warning disable 108 // hides inherited member
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Mvc.Community.Administration.Models;
    
    
    #region Generated SkinManagementBulkActionControllerGenerated controller base
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {

        /// <summary>
        /// Controller segment of the string built by ScreenCode, so changing it changes the screen
        /// code reported to the base controller.
        /// </summary>
        private const string CONTROLLER_NAME = "SkinManagementBulkAction";

        /// <summary>
        /// Returned unchanged by the ViewName override.
        /// </summary>
        private const string VIEW_NAME = "SkinManagementBulkAction";

        /// <summary>
        /// Nullable, so the perspective and the init action can each be left unset; both use this
        /// screen's own enum types.
        /// </summary>
        private SkinManagementBulkActionPerspectiveEnum? _currentPerspective;
        private SkinManagementBulkActionInitActionEnum? _currentInitAction;

        //Html items
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Each element field's name spells out its nesting path, from the main table through row
        /// and cell down to the element, so the name shows where the element sits in the layout.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Top toolbar typed on PerpectiveFoldersEnum, the same enum whose TopActivate and
        /// TopDeactivate values GetPerpectiveFoldersSelectedItem returns for the selected item.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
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
        /// The filter inputs declared after the search widget match, by name, the Code, Name,
        /// Description, State, CompanyId, MarketId and PortalName values that are cached per action
        /// further down.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtCode;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewSelect _selState;
        /// <summary>
        /// Each lookup comes with four companion fields: a hidden field, a text box, a button and a
        /// span. The cached values likewise keep both a long? id and a text string for the same
        /// lookup.
        /// </summary>
        protected MVCViewLookup _lkpCompanyId;
        protected MVCViewHidden _hdnCompanyIdHidden;
        protected MVCViewTextBox _txtCompanyIdText;
        protected MVCViewButton _btnCompanyIdButton;
        protected MVCViewSpan _lkpCompanyIdAcplAutoComplete1SpnItemCompanyName;
        protected MVCViewLookup _lkpMarketId;
        protected MVCViewHidden _hdnMarketIdHidden;
        protected MVCViewTextBox _txtMarketIdText;
        protected MVCViewButton _btnMarketIdButton;
        protected MVCViewSpan _lkpMarketIdAcplAutoComplete1SpnItemMarketName;
        protected MVCViewSelect _selPortalName;
        /// <summary>
        /// Two buttons sit alongside the two links that follow; their wiring to actions is set
        /// outside these declarations.
        /// </summary>
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        /// <summary>
        /// Separator rows frame the title and grid rows; each holds a single cell.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        /// <summary>
        /// Results grid. The links declared on either side of it are both change-paging-style
        /// links: one sits in the grid row's cell and one hangs under the grid itself.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// Bottom toolbar, which repeats the top toolbar's four controls with the same enum type.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

		//Cached model values for activate parameter 
        private string _activateAllWords2Search;
        /// <summary>
        /// Each block of cached values repeats the same model values for one action parameter. The
        /// value types are nullable so that each slot can hold no value, distinct from a set value
        /// of zero or false.
        /// </summary>
        private int? _activatePageNumber;
        private long? _activateStartIdx;
        private long? _activateEndIdx;
        private int? _activateCurrentPagingStyle;
        private bool? _activateDisplayAdvancedParams;
        private SkinSearchOrderParamDataContract? _activateOrderParam;
        private bool? _activateSearchExecuted;
        private string _activateCode;
        private string _activateName;
        private string _activateDescription;
        private BaseStateDataContract? _activateState;
        private long? _activateCompanyId;
        private string _activateCompanyIdText;
        private long? _activateMarketId;
        private string _activateMarketIdText;
        private string _activatePortalName;
        //Cached model values for deactivate parameter 
        private string _deactivateAllWords2Search;
        /// <summary>
        /// The deactivate block has the same shape as the activate block, field for field, with the
        /// prefix naming the action.
        /// </summary>
        private int? _deactivatePageNumber;
        private long? _deactivateStartIdx;
        private long? _deactivateEndIdx;
        private int? _deactivateCurrentPagingStyle;
        private bool? _deactivateDisplayAdvancedParams;
        private SkinSearchOrderParamDataContract? _deactivateOrderParam;
        private bool? _deactivateSearchExecuted;
        private string _deactivateCode;
        private string _deactivateName;
        private string _deactivateDescription;
        private BaseStateDataContract? _deactivateState;
        private long? _deactivateCompanyId;
        private string _deactivateCompanyIdText;
        private long? _deactivateMarketId;
        private string _deactivateMarketIdText;
        private string _deactivatePortalName;
        //Cached model values for changePagingStyle parameter 
        private string _changePagingStyleAllWords2Search;
        /// <summary>
        /// The paging-related slots (page number, start and end index, paging style) sit next to
        /// the filter values, so each action's cache covers both the current page and the search
        /// criteria.
        /// </summary>
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private SkinSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleCode;
        private string _changePagingStyleName;
        private string _changePagingStyleDescription;
        private BaseStateDataContract? _changePagingStyleState;
        private long? _changePagingStyleCompanyId;
        private string _changePagingStyleCompanyIdText;
        private long? _changePagingStyleMarketId;
        private string _changePagingStyleMarketIdText;
        private string _changePagingStylePortalName;
        //Cached model values for resultListGoToPage parameter 
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private SkinSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageCode;
        private string _resultListGoToPageName;
        private string _resultListGoToPageDescription;
        private BaseStateDataContract? _resultListGoToPageState;
        private long? _resultListGoToPageCompanyId;
        private string _resultListGoToPageCompanyIdText;
        private long? _resultListGoToPageMarketId;
        private string _resultListGoToPageMarketIdText;
        private string _resultListGoToPagePortalName;
        //Cached model values for saveSearchAjax parameter 
        private string _saveSearchAjaxPopupModelKey;
        /// <summary>
        /// The saveSearchAjax block is the only one with a popup model key, placed ahead of the
        /// common values it shares with the other full blocks.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private SkinSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxCode;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxDescription;
        private BaseStateDataContract? _saveSearchAjaxState;
        private long? _saveSearchAjaxCompanyId;
        private string _saveSearchAjaxCompanyIdText;
        private long? _saveSearchAjaxMarketId;
        private string _saveSearchAjaxMarketIdText;
        private string _saveSearchAjaxPortalName;
        //Cached model values for quickSearchAjax parameter 
        private string _quickSearchAjaxAllWords2Search;
        /// <summary>
        /// The quickSearchAjax block caches only the all-words text and the advanced-params flag,
        /// not the paging, ordering or filter values.
        /// </summary>
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        //Cached model values for advancedSearchAjax parameter 
        private string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The advancedSearchAjax block carries the full set of values but no popup key.
        /// </summary>
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private SkinSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxCode;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxDescription;
        private BaseStateDataContract? _advancedSearchAjaxState;
        private long? _advancedSearchAjaxCompanyId;
        private string _advancedSearchAjaxCompanyIdText;
        private long? _advancedSearchAjaxMarketId;
        private string _advancedSearchAjaxMarketIdText;
        private string _advancedSearchAjaxPortalName;
		//Cached model values end

        private List<string> availableScreenCodes;

        /// <summary>
        /// Maps the model's current perspective to the toolbar item shown as selected: Activate
        /// gives TopActivate, Deactivate gives TopDeactivate, and any other value gives null. For
        /// example, a model whose CurrentPerspective is Deactivate fails the first check and
        /// returns TopDeactivate from the second. The method is virtual so a derived controller can
        /// change the mapping. It reads Model from the base class on each call.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if(Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate)
            {
            	return PerpectiveFoldersEnum.TopActivate;
            }
            if(Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate)
            {
            	return PerpectiveFoldersEnum.TopDeactivate;
            }
            // Reached for every perspective other than Activate or Deactivate.
            return null;
        }

        #region Overrides of ControllerBase

        /// <summary>
        /// Fixed release name; the same literal forms the first segment of ScreenCode.
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }



        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Built on each read from three dot-joined parts: "Community.", the AREA_NAME value in
        /// scope and CONTROLLER_NAME. This gives Community.&lt;area&gt;.SkinManagementBulkAction.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community." + AREA_NAME + "." + CONTROLLER_NAME;
            }
        }
        
        #endregion


    }
    #endregion
}
