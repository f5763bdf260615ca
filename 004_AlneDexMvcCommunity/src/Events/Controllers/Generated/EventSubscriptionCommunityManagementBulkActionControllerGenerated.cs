/*
 * Declares the state of an abstract bulk-action management controller for event subscriptions.
 * Constant names feed the ReleaseName, AreaName, ControllerName and ViewName overrides, and
 * ScreenCode joins the first three with dots. GetPerpectiveFoldersSelectedItem maps the model's
 * current perspective to the toolbar folder of the same name: Activate, Deactivate and Delete each
 * map to their own folder, and any other value maps to null. The view-element fields describe a
 * main table with a top toolbar, a middle area and a bottom toolbar that repeats the top buttons.
 * The middle area holds the title, the search widget, the search summary and the result grid. The
 * remaining private fields come in per-action groups, each holding one nullable slot per search
 * parameter.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Community.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;

    using Fenlalio.CommonLibrary.Common;
    using System.Xml.Serialization;


    using System.Security.Principal;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels;


    using AlneDex.CommonBusiness.Mvc.Events;

    using AlneDex.Mvc.Community.Events;
    using AlneDex.Mvc.Community.Events.Models; 

    using AlneDex.Mvc.Community.Events.Controllers; 


    using G = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid;


    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.DocumentsManager;


    public abstract partial class
        EventSubscriptionCommunityManagementBulkActionControllerGenerated 
                                            :CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {

        /// <summary>
        /// Both constants hold the same text, but ControllerName and ViewName return them
        /// separately, so a derived class that overrides one property leaves the other unchanged.
        /// </summary>
        private const string CONTROLLER_NAME = "EventSubscriptionCommunityManagementBulkAction";
        private const string VIEW_NAME = "EventSubscriptionCommunityManagementBulkAction";

        /// <summary>
        /// Nullable, so an unset perspective or init action can be told apart from every enum
        /// member, including one whose value is zero.
        /// </summary>
        private EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? _currentPerspective;
        private EventSubscriptionCommunityManagementBulkActionInitActionEnum? _currentInitAction;

        /// <summary>
        /// Compares Model.CurrentPerspective with the three bulk perspectives in turn and returns
        /// the folder of the same name; for example, Deactivate yields TopDeactivate. Any other
        /// value falls through to null. Model must be non-null before this is called, or the first
        /// comparison throws. The method is virtual, so a derived class can change the mapping.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate)
            {
                return PerpectiveFoldersEnum.TopActivate;
            }
            if (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate)
            {
                return PerpectiveFoldersEnum.TopDeactivate;
            }
            if (Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete)
            {
                return PerpectiveFoldersEnum.TopDelete;
            }
            return null;
        }

    /// <summary>
    /// Root form. The fields after it are named by their path through the layout, with Tbl, Tr and
    /// Td segments for table, row and cell, so each name spells out where the element sits.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    protected MVCViewTable _tblMainTable;
    protected MVCViewTableRow _tblMainTableTrRowTop;
    protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

    /// <summary>
    /// Top toolbar typed by PerpectiveFoldersEnum, the same enum GetPerpectiveFoldersSelectedItem
    /// returns. It holds one button per bulk perspective, plus a close-popup button and a back
    /// link.
    /// </summary>
    protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
    protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

    protected MVCViewTableRow _tblMainTableTrRowMiddle;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
    
    /// <summary>
    /// Inner table nested in the middle cell. Its rows stack the page title, the search widget, a
    /// separator, the result titles, the search summary, the grid and a closing separator.
    /// </summary>
    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
    protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
    /// <summary>
    /// The search widget sits in its own row. The loose inputs below are held outside its name
    /// path, so they can be reached without walking the widget.
    /// </summary>
    protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

    /// <summary>
    /// The search inputs carry short names, not path names. Their names and value kinds match the
    /// Name, EventName, Description, JobType, BeginDate, EndDate and State slots in each per-action
    /// group below.
    /// </summary>
    protected MVCViewTextBox _txtAllWords2Search;
    protected MVCViewTextBox _txtAllWords2SearchAdvanced;
    protected MVCViewTextBox _txtName;
    protected MVCViewTextBox _txtEventName;
    protected MVCViewTextBox _txtDescription;
    protected MVCViewSelect _selJobType;
    protected MVCViewDateTimeBox _dtmbBeginDate;
    protected MVCViewDateTimeBox _dtmbEndDate;
    protected MVCViewSelect _selState;
    protected MVCViewButton _btnGoButton;
    protected MVCViewButton _btnSearchButton;

    protected MVCViewLink _lnkCollapseFields;
    protected MVCViewLink _lnkAdvancedSearch;

    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
    /// <summary>
    /// The quick-search and advanced-search titles share one cell with the filtering label and the
    /// grid title spans.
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
    /// Ellipsis span for the text summary of the current search. It sits next to a separate cell
    /// holding the reset and save-search links.
    /// </summary>
    protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
    /// <summary>
    /// One paging-style link is named under the grid cell and another under the grid itself, so two
    /// distinct fields exist for the same kind of link.
    /// </summary>
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
    protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
    

    protected MVCViewTableRow _tblMainTableTrRowBottom;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

    /// <summary>
    /// Bottom toolbar with the same enum type and the same button set as the top toolbar, so the
    /// page offers the same actions at both ends.
    /// </summary>
    protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
    protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
    protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
    protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
    protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
    protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

    /// <summary>
    /// ReleaseName and AreaName read constants declared outside these fields. Only the controller
    /// and view names are fixed by this class.
    /// </summary>
    public override string ReleaseName { get { return CommunityReleaseDescriptor.RELEASE_NAME; } }
    public override string AreaName { get { return AREA_NAME; } }
    public override string ControllerName { get { return CONTROLLER_NAME; } }
    public override string ViewName { get { return VIEW_NAME; } }
    /// <summary>
    /// Rebuilt on each read from the virtual properties. For example, a release R and an area A
    /// give R.A.EventSubscriptionCommunityManagementBulkAction.
    /// </summary>
    public override string ScreenCode { get { return ReleaseName+"." + AreaName+"." + ControllerName; } }

    /// <summary>
    /// Built once from the constants rather than the virtual properties. It therefore matches
    /// ScreenCode only while ReleaseName, AreaName and ControllerName keep the values defined here.
    /// It holds exactly one entry.
    /// </summary>
    private List<string> availableScreenCodes = new List<string> { CommunityReleaseDescriptor.RELEASE_NAME + "." + AREA_NAME + "." + CONTROLLER_NAME };

    /// <summary>
    /// Per-action slots begin here. The activate, deactivate, delete, change-paging-style,
    /// go-to-page and advanced-search groups each repeat the same fifteen nullable fields in the
    /// same order: free text, page number, start and end index, paging style, advanced flag, sort
    /// order, executed flag, and the seven form values.
    /// </summary>
    private string _activateAllWords2Search;
    private int? _activatePageNumber;
    private long? _activateStartIdx;
    private long? _activateEndIdx;
    private int? _activateCurrentPagingStyle;
    private bool? _activateDisplayAdvancedParams;
    /// <summary>
    /// The nullable sort order lets a missing value differ from any real order setting.
    /// </summary>
    private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _activateOrderParam;
    private bool? _activateSearchExecuted;
    private string _activateName;
    private string _activateEventName;
    private string _activateDescription;
    private EventSubscriptionJobTypeDataContract? _activateJobType;
    private DateTime? _activateBeginDate;
    private DateTime? _activateEndDate;
    private BaseStateDataContract? _activateState;

    private string _deactivateAllWords2Search;
    private int? _deactivatePageNumber;
    private long? _deactivateStartIdx;
    private long? _deactivateEndIdx;
    private int? _deactivateCurrentPagingStyle;
    private bool? _deactivateDisplayAdvancedParams;
    private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _deactivateOrderParam;
    private bool? _deactivateSearchExecuted;
    private string _deactivateName;
    private string _deactivateEventName;
    private string _deactivateDescription;
    private EventSubscriptionJobTypeDataContract? _deactivateJobType;
    private DateTime? _deactivateBeginDate;
    private DateTime? _deactivateEndDate;
    private BaseStateDataContract? _deactivateState;

    /// <summary>
    /// The delete group has the same shape as the activate and deactivate groups, so the three bulk
    /// perspectives can each keep their own search state side by side.
    /// </summary>
    private string _deleteAllWords2Search;
    private int? _deletePageNumber;
    private long? _deleteStartIdx;
    private long? _deleteEndIdx;
    private int? _deleteCurrentPagingStyle;
    private bool? _deleteDisplayAdvancedParams;
    private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _deleteOrderParam;
    private bool? _deleteSearchExecuted;
    private string _deleteName;
    private string _deleteEventName;
    private string _deleteDescription;
    private EventSubscriptionJobTypeDataContract? _deleteJobType;
    private DateTime? _deleteBeginDate;
    private DateTime? _deleteEndDate;
    private BaseStateDataContract? _deleteState;

    /// <summary>
    /// The change-paging-style group repeats the full set, so switching the paging style can carry
    /// the whole current search with it.
    /// </summary>
    private string _changePagingStyleAllWords2Search;
    private int? _changePagingStylePageNumber;
    private long? _changePagingStyleStartIdx;
    private long? _changePagingStyleEndIdx;
    private int? _changePagingStyleCurrentPagingStyle;
    private bool? _changePagingStyleDisplayAdvancedParams;
    private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _changePagingStyleOrderParam;
    private bool? _changePagingStyleSearchExecuted;
    private string _changePagingStyleName;
    private string _changePagingStyleEventName;
    private string _changePagingStyleDescription;
    private EventSubscriptionJobTypeDataContract? _changePagingStyleJobType;
    private DateTime? _changePagingStyleBeginDate;
    private DateTime? _changePagingStyleEndDate;
    private BaseStateDataContract? _changePagingStyleState;

    /// <summary>
    /// The go-to-page group also keeps every search parameter next to the page number and index
    /// range, so a page jump can reproduce the filtered result.
    /// </summary>
    private string _resultListGoToPageAllWords2Search;
    private int? _resultListGoToPagePageNumber;
    private long? _resultListGoToPageStartIdx;
    private long? _resultListGoToPageEndIdx;
    private int? _resultListGoToPageCurrentPagingStyle;
    private bool? _resultListGoToPageDisplayAdvancedParams;
    private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _resultListGoToPageOrderParam;
    private bool? _resultListGoToPageSearchExecuted;
    private string _resultListGoToPageName;
    private string _resultListGoToPageEventName;
    private string _resultListGoToPageDescription;
    private EventSubscriptionJobTypeDataContract? _resultListGoToPageJobType;
    private DateTime? _resultListGoToPageBeginDate;
    private DateTime? _resultListGoToPageEndDate;
    private BaseStateDataContract? _resultListGoToPageState;

    /// <summary>
    /// The save-search group adds a popup model key ahead of the standard fifteen slots, making it
    /// the only group with sixteen fields.
    /// </summary>
    private string _saveSearchAjaxPopupModelKey;
    private string _saveSearchAjaxAllWords2Search;
    private int? _saveSearchAjaxPageNumber;
    private long? _saveSearchAjaxStartIdx;
    private long? _saveSearchAjaxEndIdx;
    private int? _saveSearchAjaxCurrentPagingStyle;
    private bool? _saveSearchAjaxDisplayAdvancedParams;
    private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _saveSearchAjaxOrderParam;
    private bool? _saveSearchAjaxSearchExecuted;
    private string _saveSearchAjaxName;
    private string _saveSearchAjaxEventName;
    private string _saveSearchAjaxDescription;
    private EventSubscriptionJobTypeDataContract? _saveSearchAjaxJobType;
    private DateTime? _saveSearchAjaxBeginDate;
    private DateTime? _saveSearchAjaxEndDate;
    private BaseStateDataContract? _saveSearchAjaxState;

    /// <summary>
    /// Quick search keeps only the free text and the advanced-params flag, with no paging, order or
    /// form values.
    /// </summary>
    private string _quickSearchAjaxAllWords2Search;
    private bool? _quickSearchAjaxDisplayAdvancedParams;

    /// <summary>
    /// The advanced-search group returns to the full fifteen-slot layout, so the form values,
    /// paging and order can all be carried with the request.
    /// </summary>
    private string _advancedSearchAjaxAllWords2Search;
    private int? _advancedSearchAjaxPageNumber;
    private long? _advancedSearchAjaxStartIdx;
    private long? _advancedSearchAjaxEndIdx;
    private int? _advancedSearchAjaxCurrentPagingStyle;
    private bool? _advancedSearchAjaxDisplayAdvancedParams;
    private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _advancedSearchAjaxOrderParam;
    private bool? _advancedSearchAjaxSearchExecuted;
    private string _advancedSearchAjaxName;
    private string _advancedSearchAjaxEventName;
    private string _advancedSearchAjaxDescription;
    private EventSubscriptionJobTypeDataContract? _advancedSearchAjaxJobType;
    private DateTime? _advancedSearchAjaxBeginDate;
    private DateTime? _advancedSearchAjaxEndDate;
    private BaseStateDataContract? _advancedSearchAjaxState;
    }
}
