/*
 * Declares the abstract, partial base controller for a bulk-action screen over event
 * subscriptions, built on AlneDexMVCManagementControllerBase with
 * EventSubscriptionManagementBulkActionModel as its model. It holds references to the screen's
 * view elements. These are laid out as a main table whose top and bottom rows carry matching
 * toolbars, and whose middle row nests a page title, a search widget with its input fields, a
 * search summary and a result grid. Separate nullable parameter sets are kept for the activate,
 * deactivate, delete, paging-style, page-jump, save-search, quick-search and advanced-search
 * actions. The selected toolbar item is derived from the model's current perspective, and fixed
 * overrides supply the release, area, controller, view and screen code.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pagings;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Zones;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts.ClientSettings;
    using Fenlalio.CommonLibrary.Services.Contracts.Search;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Services.Contracts.Organization;
    using Fenlalio.CommonLibrary.Services.Contracts.User;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.ModelBuilders;

    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// AREA_NAME feeds AreaName; the same text also appears inside the ScreenCode literal, so a
        /// change here is not picked up there automatically.
        /// </summary>
        private const string AREA_NAME = "Events";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text today, but because they are separate
        /// constants, ControllerName and ViewName can be changed independently.
        /// </summary>
        private const string CONTROLLER_NAME = "EventSubscriptionManagementBulkAction";
        private const string VIEW_NAME = "EventSubscriptionManagementBulkAction";
        /// <summary>
        /// Nullable so that null can stand for "not yet set". GetPerpectiveFoldersSelectedItem
        /// reads Model.CurrentPerspective rather than this field, so the two values are not tied
        /// together by the code shown.
        /// </summary>
        private EventSubscriptionManagementBulkActionPerspectiveEnum? _currentPerspective = null;
        private EventSubscriptionManagementBulkActionInitActionEnum? _currentInitAction = null;

        /// <summary>
        /// The view element fields below are declared null. Their names follow the element nesting:
        /// each name appends the child's segment to its parent's name, so
        /// _tblMainTableTrRowTopTdCell1 is the first cell of the top row of the main table.
        /// </summary>
        protected MVCViewForm _frmMainForm = null;

        /// <summary>
        /// The main table has three rows, top, middle and bottom. The top and bottom rows each hold
        /// one cell with a toolbar, and the middle row holds the nested form table.
        /// </summary>
        protected MVCViewTable _tblMainTable = null;
        protected MVCViewTableRow _tblMainTableTrRowTop = null;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1 = null;
        /// <summary>
        /// The toolbar is typed by PerpectiveFoldersEnum, the same enum
        /// GetPerpectiveFoldersSelectedItem returns. Its TopActivate, TopDeactivate and TopDelete
        /// buttons share their names with the enum members that method can yield.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddle = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1 = null;
        /// <summary>
        /// The nested form table stacks its rows in this order: page title, search widget,
        /// separator, titles, search summary, grid and a second separator.
        /// </summary>
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm = null;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
        /// <summary>
        /// The search widget's inputs follow. Quick and advanced all-words boxes sit alongside
        /// field-specific boxes for name, event name, description, job type, begin and end date and
        /// state, plus go, search, collapse and advanced-search controls.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
        /// <summary>
        /// Each search input matches one field in the per-action parameter sets below. For example,
        /// _dtmbBeginDate lines up with the DateTime? BeginDate fields and _selState with the
        /// BaseStateDataContract? State fields.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search = null;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced = null;
        protected MVCViewTextBox _txtName = null;
        protected MVCViewTextBox _txtEventName = null;
        protected MVCViewTextBox _txtDescription = null;
        protected MVCViewSelect _selJobType = null;
        protected MVCViewDateTimeBox _dtmbBeginDate = null;
        protected MVCViewDateTimeBox _dtmbEndDate = null;
        protected MVCViewSelect _selState = null;
        protected MVCViewButton _btnGoButton = null;
        protected MVCViewButton _btnSearchButton = null;
        protected MVCViewLink _lnkCollapseFields = null;
        protected MVCViewLink _lnkAdvancedSearch = null;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
        /// <summary>
        /// The title row holds the advanced-search title, the quick-search title, the filtering
        /// text and the grid title with its closing part, all in one cell.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
        /// <summary>
        /// The summary text uses an ellipsis span, and its sibling cell holds the reset-search and
        /// save-search links.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
        /// <summary>
        /// There are two change-paging-style links, one directly in the grid cell and one named as
        /// part of the result grid itself.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = null;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = null;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;

        protected MVCViewTableRow _tblMainTableTrRowBottom = null;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1 = null;
        /// <summary>
        /// The bottom toolbar repeats the top toolbar's set of controls: activate, deactivate,
        /// delete, close-popup and back. Any change to one set has to be mirrored in the other to
        /// keep both rows alike.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;


        /// <summary>
        /// Each of the activate, deactivate, delete, change-paging-style and result-list-go-to-page
        /// actions has its own block of the same 15 fields. These are the all-words text, page
        /// number, start and end index, paging style, advanced-parameter flag, sort order,
        /// search-executed flag, name, event name, description, job type, begin date, end date and
        /// state. Because the blocks are separate, values held for one action leave the others
        /// untouched.
        /// </summary>
        private string _activateAllWords2Search = null;
        /// <summary>
        /// Nullable types let "not supplied" differ from a real value. A page number of null means
        /// none was given, while 0 is an actual number.
        /// </summary>
        private int? _activatePageNumber = null;
        /// <summary>
        /// The start and end indexes are long while the page number is int, so index values can
        /// exceed the int range even when page numbers cannot.
        /// </summary>
        private long? _activateStartIdx = null;
        private long? _activateEndIdx = null;
        /// <summary>
        /// The paging style is held as a plain int rather than an enum, so any integer fits here,
        /// including values with no named meaning.
        /// </summary>
        private int? _activateCurrentPagingStyle = null;
        private bool? _activateDisplayAdvancedParams = null;
        /// <summary>
        /// The sort order type is nullable, so it is a value type; null here means no order was
        /// supplied for this action.
        /// </summary>
        private EventSubscriptionIndexedSearchOrderParamDataContract? _activateOrderParam = null;
        private bool? _activateSearchExecuted = null;
        private string _activateName = null;
        private string _activateEventName = null;
        private string _activateDescription = null;
        private EventSubscriptionJobTypeDataContract? _activateJobType = null;
        private DateTime? _activateBeginDate = null;
        private DateTime? _activateEndDate = null;
        private BaseStateDataContract? _activateState = null;
        private string _deactivateAllWords2Search = null;
        private int? _deactivatePageNumber = null;
        private long? _deactivateStartIdx = null;
        private long? _deactivateEndIdx = null;
        private int? _deactivateCurrentPagingStyle = null;
        private bool? _deactivateDisplayAdvancedParams = null;
        private EventSubscriptionIndexedSearchOrderParamDataContract? _deactivateOrderParam = null;
        private bool? _deactivateSearchExecuted = null;
        private string _deactivateName = null;
        private string _deactivateEventName = null;
        private string _deactivateDescription = null;
        private EventSubscriptionJobTypeDataContract? _deactivateJobType = null;
        private DateTime? _deactivateBeginDate = null;
        private DateTime? _deactivateEndDate = null;
        private BaseStateDataContract? _deactivateState = null;
        private string _deleteAllWords2Search = null;
        private int? _deletePageNumber = null;
        private long? _deleteStartIdx = null;
        private long? _deleteEndIdx = null;
        private int? _deleteCurrentPagingStyle = null;
        private bool? _deleteDisplayAdvancedParams = null;
        private EventSubscriptionIndexedSearchOrderParamDataContract? _deleteOrderParam = null;
        private bool? _deleteSearchExecuted = null;
        private string _deleteName = null;
        private string _deleteEventName = null;
        private string _deleteDescription = null;
        private EventSubscriptionJobTypeDataContract? _deleteJobType = null;
        private DateTime? _deleteBeginDate = null;
        private DateTime? _deleteEndDate = null;
        private BaseStateDataContract? _deleteState = null;
        private string _changePagingStyleAllWords2Search = null;
        private int? _changePagingStylePageNumber = null;
        private long? _changePagingStyleStartIdx = null;
        private long? _changePagingStyleEndIdx = null;
        private int? _changePagingStyleCurrentPagingStyle = null;
        private bool? _changePagingStyleDisplayAdvancedParams = null;
        private EventSubscriptionIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam = null;
        private bool? _changePagingStyleSearchExecuted = null;
        private string _changePagingStyleName = null;
        private string _changePagingStyleEventName = null;
        private string _changePagingStyleDescription = null;
        private EventSubscriptionJobTypeDataContract? _changePagingStyleJobType = null;
        private DateTime? _changePagingStyleBeginDate = null;
        private DateTime? _changePagingStyleEndDate = null;
        private BaseStateDataContract? _changePagingStyleState = null;
        private string _resultListGoToPageAllWords2Search = null;
        private int? _resultListGoToPagePageNumber = null;
        private long? _resultListGoToPageStartIdx = null;
        private long? _resultListGoToPageEndIdx = null;
        private int? _resultListGoToPageCurrentPagingStyle = null;
        private bool? _resultListGoToPageDisplayAdvancedParams = null;
        private EventSubscriptionIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam = null;
        private bool? _resultListGoToPageSearchExecuted = null;
        private string _resultListGoToPageName = null;
        private string _resultListGoToPageEventName = null;
        private string _resultListGoToPageDescription = null;
        private EventSubscriptionJobTypeDataContract? _resultListGoToPageJobType = null;
        private DateTime? _resultListGoToPageBeginDate = null;
        private DateTime? _resultListGoToPageEndDate = null;
        private BaseStateDataContract? _resultListGoToPageState = null;
        /// <summary>
        /// Only the save-search block carries an extra popup model key, giving it 16 fields instead
        /// of 15.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey = null;
        private string _saveSearchAjaxAllWords2Search = null;
        private int? _saveSearchAjaxPageNumber = null;
        private long? _saveSearchAjaxStartIdx = null;
        private long? _saveSearchAjaxEndIdx = null;
        private int? _saveSearchAjaxCurrentPagingStyle = null;
        private bool? _saveSearchAjaxDisplayAdvancedParams = null;
        private EventSubscriptionIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam = null;
        private bool? _saveSearchAjaxSearchExecuted = null;
        private string _saveSearchAjaxName = null;
        private string _saveSearchAjaxEventName = null;
        private string _saveSearchAjaxDescription = null;
        private EventSubscriptionJobTypeDataContract? _saveSearchAjaxJobType = null;
        private DateTime? _saveSearchAjaxBeginDate = null;
        private DateTime? _saveSearchAjaxEndDate = null;
        private BaseStateDataContract? _saveSearchAjaxState = null;
        /// <summary>
        /// Quick search keeps only two fields, the all-words text and the advanced-parameter flag,
        /// so it carries no paging, order or field-specific values.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search = null;
        private bool? _quickSearchAjaxDisplayAdvancedParams = null;
        /// <summary>
        /// The advanced-search block has the full set of 15 fields, including every field-specific
        /// filter.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search = null;
        private int? _advancedSearchAjaxPageNumber = null;
        private long? _advancedSearchAjaxStartIdx = null;
        private long? _advancedSearchAjaxEndIdx = null;
        private int? _advancedSearchAjaxCurrentPagingStyle = null;
        private bool? _advancedSearchAjaxDisplayAdvancedParams = null;
        private EventSubscriptionIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = null;
        private bool? _advancedSearchAjaxSearchExecuted = null;
        private string _advancedSearchAjaxName = null;
        private string _advancedSearchAjaxEventName = null;
        private string _advancedSearchAjaxDescription = null;
        private EventSubscriptionJobTypeDataContract? _advancedSearchAjaxJobType = null;
        private DateTime? _advancedSearchAjaxBeginDate = null;
        private DateTime? _advancedSearchAjaxEndDate = null;
        private BaseStateDataContract? _advancedSearchAjaxState = null;

        /// <summary>
        /// Maps the model's current perspective to the toolbar item to select. The checks run in
        /// order and the first match returns: Activate gives TopActivate, Deactivate gives
        /// TopDeactivate and Delete gives TopDelete. For example, a model whose CurrentPerspective
        /// is Delete fails the first two tests and returns TopDelete. This reads this.Model without
        /// a null check, so calling it while Model is null throws a NullReferenceException.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (this.Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Activate)
            {
                return PerpectiveFoldersEnum.TopActivate;
            }
            
            if (this.Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate)
            {
                return PerpectiveFoldersEnum.TopDeactivate;
            }
            
            if (this.Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Delete)
            {
                return PerpectiveFoldersEnum.TopDelete;
            }
            
            // Reached for any perspective other than the three tested, including an unset one, so
            // the result is null and no toolbar value is chosen.
            return null;
        }

        /// <summary>
        /// Fixed release name. It forms the first segment of the ScreenCode string.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonBusiness";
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
        /// Equals ReleaseName, AREA_NAME and CONTROLLER_NAME joined by dots: "CommonBusiness" + "."
        /// + "Events" + "." + "EventSubscriptionManagementBulkAction". It is written as a literal,
        /// though, so renaming any of those values leaves this string unchanged.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonBusiness.Events.EventSubscriptionManagementBulkAction";
            }
        }

        /// <summary>
        /// Has no initializer, so it holds null until something assigns a list to it.
        /// </summary>
        private List<string> availableScreenCodes;
    }
}
