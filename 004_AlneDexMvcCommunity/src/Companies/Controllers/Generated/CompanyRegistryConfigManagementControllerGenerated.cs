/*
 * Holds the fixed identity and screen state of an MVC management controller for company registry
 * configurations: constants and property overrides that name its release, area, controller, view
 * and screen code, a virtual hook for the perspective toolbar selection, and fields for every view
 * element of one screen layout. That layout is a main table with three rows: a top toolbar row, a
 * middle row with the search widget, result text and two grids, and a bottom row of three link
 * boxes. The rest of the class is private nullable fields grouped by action, Index,
 * ChangePagingStyle, ResultListGoToPage, SaveSearchAjax, QuickSearchAjax, AdvancedSearchAjax,
 * Folder and DeleteFolder, where most groups repeat the same search parameters. The type is
 * abstract, so a derived controller must supply whatever the base class leaves abstract before it
 * can be created.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewRenderer;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ControllerBase;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Mvc;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.CommonBusiness.Services.Contracts.ClassificationTerms;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Model;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Templates;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MasterData;
using Fenlalio.CommonLibrary.Services.Contracts.Modules;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Country;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
	{
        /// <summary>
        /// These three constants are the only source for the AreaName, ControllerName and ViewName
        /// overrides below; CONTROLLER_NAME and VIEW_NAME hold the same text but are separate
        /// constants, so editing one leaves the other unchanged.
        /// </summary>
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "CompanyRegistryConfigManagement";
        private const string VIEW_NAME = "CompanyRegistryConfigManagement";
        
                /// <summary>
                /// Overridable hook that yields a value of the same enum the perspective toolbar
                /// widget field is typed with; the default returns null on every call, so any
                /// non-null selection has to come from an override in a derived class.
                /// </summary>
                protected virtual CompanyRegistryConfigManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return (CompanyRegistryConfigManagementControllerGenerated.PerpectiveFoldersEnum?)null;
        }

        // fields
        private CompanyRegistryConfigManagementPerspectiveEnum? _currentPerspective;

        // renderable fields
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// From here on the field names read as a path of table, row, cell and widget, and each
        /// field's type matches the last step of its name, e.g. _tblMainTableTrRowTopTdCell1 is a
        /// cell inside the row field _tblMainTableTrRowTop.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Toolbar widget typed over the same enum that GetPerpectiveFoldersSelectedItem returns;
        /// the three fields after it are one button pair and a link whose names place them inside
        /// this toolbar.
        /// </summary>
        protected MVCViewToolBarWidget<CompanyRegistryConfigManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// Search widget of the middle row; the input fields that follow (_txtAllWords2Search
        /// through _lnkAdvancedSearch) carry short names rather than the full path, and their names
        /// match the search parameters kept in the per-action field groups further down.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtId;
        /// <summary>
        /// The portal code lookup is backed by a hidden field, a text box, a button and a span,
        /// which lines up with the separate PortalCode and PortalCodeText values stored per action.
        /// </summary>
        protected MVCViewLookup _lkpPortalCode;
        protected MVCViewHidden _hdnPortalCodeHidden;
        protected MVCViewTextBox _txtPortalCodeText;
        protected MVCViewButton _btnPortalCodeButton;
        /// <summary>
        /// This is the one view element field here without a leading underscore; any code that
        /// refers to it must use this exact name.
        /// </summary>
        protected MVCViewSpan spnPortalLookupSpan;
        protected MVCViewSelect _selState;
        /// <summary>
        /// Date boxes come in From/To pairs for create date and version date, matching the four
        /// DateTime? fields in each search parameter group.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected MVCViewDateTimeBox _dtmbVersionDateFrom;
        protected MVCViewDateTimeBox _dtmbVersionDateTo;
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
        /// <summary>
        /// The search result text sits in an MVCViewSpanEllipsis, a different type from the plain
        /// spans used for the titles above.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The middle row carries two grids, a fixed MVCViewGrid and an MVCViewDynamicGrid for
        /// custom query results; each has its own paging style link field, so a change to paging
        /// has to be applied to both.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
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
        /// Each of the three bottom link boxes (options, folders, tools) has its own widget field;
        /// the options and folders boxes are each followed by four link fields, while the tools box
        /// has none declared here.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllRegistrationFormsPerspectiveBoxLink;
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        /// <summary>
        /// The release name is a literal rather than a constant, and it is also the first segment
        /// of ScreenCode below.
        /// </summary>
        public override string ReleaseName {
            get { return "Community"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }
        
        /// <summary>
        /// The screen code is a literal built from the release, area and controller names joined by
        /// dots ("Community" + "Companies" + "CompanyRegistryConfigManagement"); it is not computed
        /// from AREA_NAME or CONTROLLER_NAME, so renaming those constants will not change it.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Companies.CompanyRegistryConfigManagement"; }
        }

        /// <summary>
        /// Fixed to false for every instance of this type; a derived class can override it again,
        /// because an override member stays virtual unless sealed.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get { return false; }
        }

        
        // properties
        private CompanyRegistryConfigManagementPerspectiveEnum? _givenPerspective;

        // Index model properties
        private string _indexAllWords2Search;
        /// <summary>
        /// The Index group keeps one field per search parameter; nullable types let an absent value
        /// stay distinct from 0, false or an empty date, e.g. a null _indexPageNumber is not the
        /// same as page 0.
        /// </summary>
        private int? _indexPageNumber;
        /// <summary>
        /// The start and end indexes are long? while the page number is int?, so a conversion
        /// between them can narrow the value.
        /// </summary>
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private CompanyRegistryConfigSearchOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private long? _indexId;
        private string _indexPortalCode;
        private string _indexPortalCodeText;
        private BaseStateDataContract? _indexState;
        private DateTime? _indexCreateDateFrom;
        private DateTime? _indexCreateDateTo;
        private DateTime? _indexVersionDateFrom;
        private DateTime? _indexVersionDateTo;

        // ChangePagingStyle model properties
        private string _changePagingStyleAllWords2Search;
        /// <summary>
        /// The ChangePagingStyle group repeats the same sixteen parameters as the Index group in
        /// the same order; if a search parameter is added or renamed, every group that repeats this
        /// set needs the same change.
        /// </summary>
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private CompanyRegistryConfigSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private long? _changePagingStyleId;
        private string _changePagingStylePortalCode;
        private string _changePagingStylePortalCodeText;
        private BaseStateDataContract? _changePagingStyleState;
        private DateTime? _changePagingStyleCreateDateFrom;
        private DateTime? _changePagingStyleCreateDateTo;
        private DateTime? _changePagingStyleVersionDateFrom;
        private DateTime? _changePagingStyleVersionDateTo;

        // ResultListGoToPage model properties
        private string _resultListGoToPageAllWords2Search;
        /// <summary>
        /// The ResultListGoToPage group holds the same sixteen parameters again, kept apart from
        /// the Index values so each action has its own copy.
        /// </summary>
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private CompanyRegistryConfigSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private long? _resultListGoToPageId;
        private string _resultListGoToPagePortalCode;
        private string _resultListGoToPagePortalCodeText;
        private BaseStateDataContract? _resultListGoToPageState;
        private DateTime? _resultListGoToPageCreateDateFrom;
        private DateTime? _resultListGoToPageCreateDateTo;
        private DateTime? _resultListGoToPageVersionDateFrom;
        private DateTime? _resultListGoToPageVersionDateTo;

        // SaveSearchAjax model properties
        private string _saveSearchAjaxPopupModelKey;
        /// <summary>
        /// The SaveSearchAjax group is the only one with seventeen fields: the sixteen shared
        /// search parameters plus the popup model key declared just above.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private CompanyRegistryConfigSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private long? _saveSearchAjaxId;
        private string _saveSearchAjaxPortalCode;
        private string _saveSearchAjaxPortalCodeText;
        private BaseStateDataContract? _saveSearchAjaxState;
        private DateTime? _saveSearchAjaxCreateDateFrom;
        private DateTime? _saveSearchAjaxCreateDateTo;
        private DateTime? _saveSearchAjaxVersionDateFrom;
        private DateTime? _saveSearchAjaxVersionDateTo;

        // QuickSearchAjax model properties
        private string _quickSearchAjaxAllWords2Search;
        /// <summary>
        /// The QuickSearchAjax group keeps only the free-text words and the advanced-parameters
        /// flag, with no paging, ordering, portal, state or date fields.
        /// </summary>
        private bool? _quickSearchAjaxDisplayAdvancedParams;

        // AdvancedSearchAjax model properties
        private string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// The AdvancedSearchAjax group carries the full sixteen-parameter set, unlike the
        /// two-field quick search group.
        /// </summary>
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private CompanyRegistryConfigSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private long? _advancedSearchAjaxId;
        private string _advancedSearchAjaxPortalCode;
        private string _advancedSearchAjaxPortalCodeText;
        private BaseStateDataContract? _advancedSearchAjaxState;
        private DateTime? _advancedSearchAjaxCreateDateFrom;
        private DateTime? _advancedSearchAjaxCreateDateTo;
        private DateTime? _advancedSearchAjaxVersionDateFrom;
        private DateTime? _advancedSearchAjaxVersionDateTo;

        // Folder model properties
        private string _folderFolderName;
        /// <summary>
        /// The Folder and DeleteFolder groups each hold just a folder name and a folder code, kept
        /// in separate fields so the two actions do not share values.
        /// </summary>
        private string _folderFolderCode;

        // DeleteFolder model properties
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;

        // available screen codes
        private List<string> availableScreenCodes;
        	}
}
