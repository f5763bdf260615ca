/*
 * Declares the abstract, partial management controller for the EventSubscription screen, built on
 * AlneDexMVCManagementControllerBase with Models.EventSubscriptionManagementModel as its model.
 * Protected fields hold one reference per view element: a form, nested tables, rows and cells, a
 * toolbar, a search widget with its inputs, two result grids and three link boxes. Private
 * nullable fields keep separate copies of the search and paging parameters for each action family,
 * such as index, paging change, page navigation, saved, quick and advanced search. Fixed strings
 * name the release, area, controller, view and screen code, and because the class is abstract only
 * a derived type can be instantiated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Startup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using ApplicationConstants = AlneDex.CommonBusiness.Mvc.Common.ApplicationConstants;
using CommonLibraryApplicationConstants = Fenlalio.CommonLibrary.Common.ApplicationConstants;
using ApplicationControllerConstants = AlneDex.CommonBusiness.Mvc.Common.ApplicationControllerConstants;
using ApplicationPerspectiveConstants = AlneDex.CommonBusiness.Mvc.Common.ApplicationPerspectiveConstants;
using CommonLibraryEnums = Fenlalio.CommonLibrary.Common.Enums;

using Models = AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;

using ControllerHelper = AlneDex.CommonBusiness.Mvc.Common.ControllerHelper;
using ViewElementsGenerated = AlneDex.CommonBusiness.Mvc.Events.ViewElements.Generated;
using Services = AlneDex.CommonBusiness.Services.Contracts;
using ExtensionMethods = AlneDex.CommonBusiness.Mvc.Common.Extensions;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// The most generic EventSubscription data management controller
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<Models.EventSubscriptionManagementModel>
    {
        /// <summary>
        /// Each element field is only declared here, so it stays null until assigned; code that
        /// touches a field before the layout is built gets a NullReferenceException.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The toolbar is typed on PerpectiveFoldersEnum, the same enum that
        /// GetPerpectiveFoldersSelectedItem returns, so any override of that method must produce a
        /// value from this enum.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell;
        protected MVCViewDiv _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv;
        /// <summary>
        /// The include is typed on three types: InAdminModeSelectorController and
        /// InAdminModeSelectorModel for the included part, and this screen's own model as the third
        /// argument, which ties the include to Models.EventSubscriptionManagementModel.
        /// </summary>
        protected MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, Models.EventSubscriptionManagementModel> _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDivIncInAdminModeSelector;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The search widget field is followed by the inputs and buttons declared after it: two
        /// free-text boxes, three text filters, two selects, two date boxes, two buttons and two
        /// links.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// This box and the advanced one below it both hold free text, matching the AllWords2Search
        /// parameter that every private parameter set below repeats.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtEventName;
        protected MVCViewTextBox _txtDescription;
        /// <summary>
        /// The select for job type pairs with the EventSubscriptionJobTypeDataContract? parameters,
        /// and the state select below pairs with BaseStateDataContract? parameters.
        /// </summary>
        protected MVCViewSelect _selJobType;
        /// <summary>
        /// Begin and end date boxes correspond to the nullable DateTime BeginDate and EndDate
        /// parameters kept for each action family.
        /// </summary>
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
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// Two result grids exist: this MVCViewGrid and the MVCViewDynamicGrid further down, and
        /// each is followed by its own paging-style link field, so a change to paging on one grid
        /// does not reach the other's link.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// Unlike the result list above, this grid is an MVCViewDynamicGrid, and its name places it
        /// with custom query results rather than the fixed result list.
        /// </summary>
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// Three link box widgets follow, each directly followed by the links declared for it: this
        /// options box with create, activate, deactivate and delete links.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// The folders box is followed by four perspective links: last modified, all, active and
        /// inactive.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        /// <summary>
        /// The tools box is followed by export and import links, which pair with the import and
        /// export post-processing popup keys among the private fields.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewLink _lnkExportData;
        protected MVCViewLink _lnkImportData;

        /// <summary>
        /// Both perspective fields use the same nullable enum, so null can stand apart from every
        /// enum member; current and given are kept apart rather than merged into one value.
        /// </summary>
        private Models.EventSubscriptionManagementPerspectiveEnum? _currentPerspective;
        private Models.EventSubscriptionManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The index parameter set starts here and runs to the State field; the paging change, page
        /// navigation, saved search and advanced search sets repeat the same names and types, so a
        /// new filter must be added to every set to stay aligned.
        /// </summary>
        private string _indexAllWords2Search;
        /// <summary>
        /// Every parameter is nullable or a string, so each defaults to null; this lets a missing
        /// parameter differ from a given zero, for example PageNumber null versus PageNumber 0.
        /// </summary>
        private int? _indexPageNumber;
        /// <summary>
        /// Start and end indexes are long? while the page number is int?, so index values can
        /// exceed the int range that page numbers are limited to.
        /// </summary>
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        /// <summary>
        /// The order parameter is a nullable value of
        /// EventSubscriptionIndexedSearchOrderParamDataContract, so leaving it unset gives null
        /// instead of the enum's default member.
        /// </summary>
        private Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;
        private string _indexEventName;
        private string _indexDescription;
        private Services.Contracts.Events.EventSubscriptionJobTypeDataContract? _indexJobType;
        private DateTime? _indexBeginDate;
        private DateTime? _indexEndDate;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _indexState;
        /// <summary>
        /// The paging change set mirrors the index set field by field, from AllWords2Search through
        /// State.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private string _changePagingStyleEventName;
        private string _changePagingStyleDescription;
        private Services.Contracts.Events.EventSubscriptionJobTypeDataContract? _changePagingStyleJobType;
        private DateTime? _changePagingStyleBeginDate;
        private DateTime? _changePagingStyleEndDate;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState;
        /// <summary>
        /// The result list page navigation set again mirrors the index set, keeping its own copy of
        /// every filter and paging value.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        private string _resultListGoToPageEventName;
        private string _resultListGoToPageDescription;
        private Services.Contracts.Events.EventSubscriptionJobTypeDataContract? _resultListGoToPageJobType;
        private DateTime? _resultListGoToPageBeginDate;
        private DateTime? _resultListGoToPageEndDate;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState;
        /// <summary>
        /// The saved search set is the only parameter set that begins with a PopupModelKey string
        /// in addition to the full list of filters.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxEventName;
        private string _saveSearchAjaxDescription;
        private Services.Contracts.Events.EventSubscriptionJobTypeDataContract? _saveSearchAjaxJobType;
        private DateTime? _saveSearchAjaxBeginDate;
        private DateTime? _saveSearchAjaxEndDate;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState;
        /// <summary>
        /// The quick search set holds only the free text and the DisplayAdvancedParams flag, with
        /// no paging, order or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The advanced search set carries the full filter list, the same fields as the index set.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxEventName;
        private string _advancedSearchAjaxDescription;
        private Services.Contracts.Events.EventSubscriptionJobTypeDataContract? _advancedSearchAjaxJobType;
        private DateTime? _advancedSearchAjaxBeginDate;
        private DateTime? _advancedSearchAjaxEndDate;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;
        /// <summary>
        /// Folder name and code come as a pair, and the delete-folder pair below has the same two
        /// string fields.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;
        /// <summary>
        /// Import and export each keep their own popup model key string, matching the import and
        /// export links in the tools box.
        /// </summary>
        private string _importPostProcessingPopupModelKey;
        private string _exportPostProcessingPopupModelKey;

        /// <summary>
        /// These constants are compile-time values returned by the AreaName, ControllerName and
        /// ViewName properties; controller and view share the same text.
        /// </summary>
        private const string AREA_NAME = "Events";
        private const string CONTROLLER_NAME = "EventSubscriptionManagement";
        private const string VIEW_NAME = "EventSubscriptionManagement";

        /// <inheritdoc />
        public override string ReleaseName
        {
            // ReleaseName returns a literal rather than a constant, and that literal is also the
            // first segment of ScreenCode.
            get
            {
                return "CommonBusiness";
            }
        }

        /// <inheritdoc />
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <inheritdoc />
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <inheritdoc />
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <inheritdoc />
        public override string ScreenCode
        {
            // The screen code equals ReleaseName, AREA_NAME and CONTROLLER_NAME joined by dots:
            // "CommonBusiness" + "." + "Events" + "." + "EventSubscriptionManagement"; it is a
            // separate literal, so changing one of those values does not update it.
            get
            {
                return "CommonBusiness.Events.EventSubscriptionManagement";
            }
        }

        /// <summary>
        /// Without an initializer this list reference is null until assigned, so any reader must
        /// allow for null.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// The base method returns null on every call, so no toolbar item is selected unless a
        /// derived class overrides it and returns a PerpectiveFoldersEnum value.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }
    }
}
