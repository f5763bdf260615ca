/*
 * Sets up the abstract base controller for the Certificatekb EldeDexManagement screen. It derives
 * from CommunityManagementControllerBase and uses EldeDexManagementModel as its model. Property
 * overrides fix the release, area, controller, view and screen-code strings, and model storage is
 * turned off. Protected fields hold references to the page's view elements, from the main form and
 * layout table down to the toolbar, the search inputs, two result grids and the bottom link boxes.
 * Private nullable fields keep each action's arguments in a separate set, so values stored for one
 * action never overwrite another's.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Base;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;

using AlneDex.Mvc.Community.Certificatekb.Models;

using AlneDex.Mvc.Community.Certificatekb.Controllers;
// -------------------------------------------------------------
// Generated Controller - Do not modify.
// Using this file is discouraged and may result in an odd
// behavior when writing own code. Extend by partial class.
// -------------------------------------------------------------

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
  /// <summary>
  /// General Name: EldeDexManagementController
  /// Area Name: Certificatekb
  /// Screen Name: EldeDexManagement
  /// Screen Code: Community.Certificatekb.EldeDexManagement
  /// </summary>
  public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
  {
    /// <summary>
    /// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned by the AreaName, ControllerName and
    /// ViewName overrides below. The controller and view names are both EldeDexManagement.
    /// ScreenCode spells the area and view names out as a literal instead of reading these
    /// constants, so keep it in step when renaming either one.
    /// </summary>
    private const string AREA_NAME = "Certificatekb";
    private const string CONTROLLER_NAME = "EldeDexManagement";
    private const string VIEW_NAME = "EldeDexManagement";

    #region Perspective culture.
    
    /// <summary>
    /// This is a nullable enum, so it holds no perspective until a value is assigned. It is a
    /// separate field from _givenPerspective, so the two can hold different values.
    /// </summary>
    private EldeDexManagementPerspectiveEnum? _currentPerspective;
    #endregion

    /// <summary>
    /// The view element fields are protected so a derived controller can reach them. Most names
    /// chain their container path, for example _tblMainTable, then TrRowTop, then TdCell1, so the
    /// name shows where the element sits in the layout tables.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    protected MVCViewTable _tblMainTable;
    protected MVCViewTableRow _tblMainTableTrRowTop;
    protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
    /// <summary>
    /// The toolbar is typed by PerpectiveFoldersEnum, the same enum that
    /// GetPerpectiveFoldersSelectedItem returns. Its close-popup button and back link are held in
    /// the next two fields.
    /// </summary>
    protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
    protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
    protected MVCViewTableRow _tblMainTableTrRowMiddle;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
    /// <summary>
    /// This search widget sits in the middle row's inner form table. The inputs, buttons and links
    /// that follow have short names without a layout path. Their names match the criteria in the
    /// action argument sets, for example _txtUserDisplayName and _indexUserDisplayName.
    /// </summary>
    protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
    protected MVCViewTextBox _txtAllWords2Search;
    protected MVCViewTextBox _txtAllWords2SearchAdvanced;
    protected MVCViewTextBox _txtUserDisplayName;
    protected MVCViewSelect _selDocumentType;
    protected MVCViewTextBox _txtDocumentReference;
    protected MVCViewButton _btnGoButton;
    protected MVCViewButton _btnSearchButton;
    protected MVCViewLink _lnkCollapseFields;
    protected MVCViewLink _lnkAdvancedSearch;
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
    /// <summary>
    /// All five title spans share one cell of the title row: advanced-search title, quick-search
    /// title, filtering-over, grid title and grid-title end.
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
    /// The search result text is held in an MVCViewSpanEllipsis rather than a plain MVCViewSpan. A
    /// neighbouring cell holds the reset-search and save-search links.
    /// </summary>
    protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
    /// <summary>
    /// The screen declares two result grids: this MVCViewGrid and the MVCViewDynamicGrid in
    /// _grdCustomQueryResultGrid. Each grid has its own change-paging-style link field.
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
    /// The bottom row lays out three link box widgets (options, folders and tools) with a separator
    /// cell between each pair. The most-recent and all perspective links follow the folders box.
    /// </summary>
    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
    protected MVCViewLink _lnkMostRecentPerspectiveBoxLink;
    protected MVCViewLink _lnkAllPerspectiveBoxLink;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

    #region Perspective choice culture.
    /// <summary>
    /// This second nullable perspective field defaults to null, like _currentPerspective, and holds
    /// its value independently of it.
    /// </summary>
    private EldeDexManagementPerspectiveEnum? _givenPerspective;
    #endregion

    #region Index action arguments
    
    
    /// <summary>
    /// The Index set has sixteen fields, each a string or a nullable value type. Each one starts as
    /// null and can stay absent independently of the others. The ChangePagingStyle,
    /// ResultListGoToPage and AdvancedSearchAjax sets repeat the same sixteen names under their own
    /// prefixes.
    /// </summary>
    private string _indexAllWords2Search;
    
    
    private int? _indexPageNumber;
    
    
    /// <summary>
    /// StartIdx and EndIdx use long? rather than int?, so index values above int.MaxValue
    /// (2,147,483,647) fit. For example, 3,000,000,000 can be stored here but not in the int? page
    /// number.
    /// </summary>
    private long? _indexStartIdx;
    
    
    private long? _indexEndIdx;
    
    
    /// <summary>
    /// The paging style is kept as int? rather than an enum, so any integer value can be held.
    /// </summary>
    private int? _indexCurrentPagingStyle;
    
    
    private bool? _indexDisplayAdvancedParams;
    
    
    /// <summary>
    /// Null leaves ordering unspecified; a value selects a sort order from
    /// EldeDexLoggingSearchOrderParamDataContract.
    /// </summary>
    private EldeDexLoggingSearchOrderParamDataContract? _indexOrderParam;
    
    
    private bool? _indexSearchExecuted;
    
    
    private string _indexUserDisplayName;
    
    
    /// <summary>
    /// DocumentTypeDataContract? here, and ActionTypeLoggingDataContract? further down, are
    /// nullable. Null is therefore distinct from every value of those types, including their
    /// default value.
    /// </summary>
    private DocumentTypeDataContract? _indexDocumentType;
    
    
    private string _indexDocumentReference;
    
    
    private string _indexDocumentUniqueIdentifier;
    
    
    /// <summary>
    /// LogDateFrom and LogDateTo are separate nullable DateTime values, so either end of the date
    /// range can be set while the other stays null.
    /// </summary>
    private DateTime? _indexLogDateFrom;
    
    
    private DateTime? _indexLogDateTo;
    
    
    private ActionTypeLoggingDataContract? _indexActionType;
    
    
    private string _indexActionDescription;
    
    #endregion

    #region ChangePagingStyle action arguments
    
    
    /// <summary>
    /// This set has the same sixteen fields as the Index set under its own prefix. Values written
    /// here do not change the _index fields, and the reverse also holds.
    /// </summary>
    private string _changePagingStyleAllWords2Search;
    
    
    private int? _changePagingStylePageNumber;
    
    
    private long? _changePagingStyleStartIdx;
    
    
    private long? _changePagingStyleEndIdx;
    
    
    private int? _changePagingStyleCurrentPagingStyle;
    
    
    private bool? _changePagingStyleDisplayAdvancedParams;
    
    
    private EldeDexLoggingSearchOrderParamDataContract? _changePagingStyleOrderParam;
    
    
    private bool? _changePagingStyleSearchExecuted;
    
    
    private string _changePagingStyleUserDisplayName;
    
    
    private DocumentTypeDataContract? _changePagingStyleDocumentType;
    
    
    private string _changePagingStyleDocumentReference;
    
    
    private string _changePagingStyleDocumentUniqueIdentifier;
    
    
    private DateTime? _changePagingStyleLogDateFrom;
    
    
    private DateTime? _changePagingStyleLogDateTo;
    
    
    private ActionTypeLoggingDataContract? _changePagingStyleActionType;
    
    
    private string _changePagingStyleActionDescription;
    
    #endregion

    #region ResultListGoToPage action arguments
    
    
    /// <summary>
    /// Page navigation on the result list has its own full copy of the sixteen criteria, so going
    /// to another page can hold different values than Index or ChangePagingStyle.
    /// </summary>
    private string _resultListGoToPageAllWords2Search;
    
    
    private int? _resultListGoToPagePageNumber;
    
    
    private long? _resultListGoToPageStartIdx;
    
    
    private long? _resultListGoToPageEndIdx;
    
    
    private int? _resultListGoToPageCurrentPagingStyle;
    
    
    private bool? _resultListGoToPageDisplayAdvancedParams;
    
    
    private EldeDexLoggingSearchOrderParamDataContract? _resultListGoToPageOrderParam;
    
    
    private bool? _resultListGoToPageSearchExecuted;
    
    
    private string _resultListGoToPageUserDisplayName;
    
    
    private DocumentTypeDataContract? _resultListGoToPageDocumentType;
    
    
    private string _resultListGoToPageDocumentReference;
    
    
    private string _resultListGoToPageDocumentUniqueIdentifier;
    
    
    private DateTime? _resultListGoToPageLogDateFrom;
    
    
    private DateTime? _resultListGoToPageLogDateTo;
    
    
    private ActionTypeLoggingDataContract? _resultListGoToPageActionType;
    
    
    private string _resultListGoToPageActionDescription;
    
    #endregion

    #region SaveSearchAjax action arguments
    
    
    /// <summary>
    /// SaveSearchAjax is the only set with a seventeenth field: this popup model key, declared
    /// ahead of the sixteen search criteria.
    /// </summary>
    private string _saveSearchAjaxPopupModelKey;
    
    
    private string _saveSearchAjaxAllWords2Search;
    
    
    private int? _saveSearchAjaxPageNumber;
    
    
    private long? _saveSearchAjaxStartIdx;
    
    
    private long? _saveSearchAjaxEndIdx;
    
    
    private int? _saveSearchAjaxCurrentPagingStyle;
    
    
    private bool? _saveSearchAjaxDisplayAdvancedParams;
    
    
    private EldeDexLoggingSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
    
    
    private bool? _saveSearchAjaxSearchExecuted;
    
    
    private string _saveSearchAjaxUserDisplayName;
    
    
    private DocumentTypeDataContract? _saveSearchAjaxDocumentType;
    
    
    private string _saveSearchAjaxDocumentReference;
    
    
    private string _saveSearchAjaxDocumentUniqueIdentifier;
    
    
    private DateTime? _saveSearchAjaxLogDateFrom;
    
    
    private DateTime? _saveSearchAjaxLogDateTo;
    
    
    private ActionTypeLoggingDataContract? _saveSearchAjaxActionType;
    
    
    private string _saveSearchAjaxActionDescription;
    #endregion

    #region QuickSearchAjax action arguments
    
    
    /// <summary>
    /// QuickSearchAjax keeps only two arguments: the search words and the advanced-parameters flag.
    /// It has no paging, ordering or filter fields.
    /// </summary>
    private string _quickSearchAjaxAllWords2Search;
    
    
    private bool? _quickSearchAjaxDisplayAdvancedParams;

    #endregion

    #region AdvancedSearchAjax action arguments
    
    
    /// <summary>
    /// Unlike QuickSearchAjax, the AdvancedSearchAjax set carries the full sixteen criteria,
    /// including paging indexes, ordering and the date range.
    /// </summary>
    private string _advancedSearchAjaxAllWords2Search;
    
    
    private int? _advancedSearchAjaxPageNumber;
    
    
    private long? _advancedSearchAjaxStartIdx;
    
    
    private long? _advancedSearchAjaxEndIdx;
    
    
    private int? _advancedSearchAjaxCurrentPagingStyle;
    
    
    private bool? _advancedSearchAjaxDisplayAdvancedParams;
    
    
    private EldeDexLoggingSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
    
    
    private bool? _advancedSearchAjaxSearchExecuted;
    
    
    private string _advancedSearchAjaxUserDisplayName;
    
    
    private DocumentTypeDataContract? _advancedSearchAjaxDocumentType;
    
    
    private string _advancedSearchAjaxDocumentReference;
    
    
    private string _advancedSearchAjaxDocumentUniqueIdentifier;
    
    
    private DateTime? _advancedSearchAjaxLogDateFrom;
    
    
    private DateTime? _advancedSearchAjaxLogDateTo;
    
    
    private ActionTypeLoggingDataContract? _advancedSearchAjaxActionType;
    
    
    private string _advancedSearchAjaxActionDescription;
    #endregion

    #region Folder action arguments
    
    
    /// <summary>
    /// Folder and DeleteFolder each keep a name and a code as two strings. Because each action has
    /// its own fields, storing one pair leaves the other untouched.
    /// </summary>
    private string _folderFolderName;
    
    
    private string _folderFolderCode;
    #endregion

    #region DeleteFolder action arguments
    
    
    private string _deleteFolderFolderName;
    
    
    private string _deleteFolderFolderCode;
    #endregion

    #region Perspective related methods.

    /// <summary>
    /// This method returns null, so a caller receives no PerpectiveFoldersEnum value unless a
    /// derived controller overrides it to return one.
    /// </summary>
    protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
    {
      return null;
    }

    #endregion
    
    
    
    /// <summary>
    /// ReleaseName, AreaName and ViewName together form the screen code. For example, Community +
    /// "." + Certificatekb + "." + EldeDexManagement gives
    /// Community.Certificatekb.EldeDexManagement, which ScreenCode returns as a single literal.
    /// </summary>
    public override string ReleaseName
    {
      get { return "Community"; }
    }

    public override string AreaName
    {
      get { return EldeDexManagementControllerGenerated.AREA_NAME; }
    }

    public override string ControllerName
    {
      get { return EldeDexManagementControllerGenerated.CONTROLLER_NAME; }
    }

    public override string ViewName
    {
      get { return EldeDexManagementControllerGenerated.VIEW_NAME; }
    }

    public override string ScreenCode
    {
      get { return "Community.Certificatekb.EldeDexManagement"; }
    }

    /// <summary>
    /// This returns false for every instance of this class. The override is not sealed, so a
    /// derived controller can override it again.
    /// </summary>
    public override bool ModelStorageEnabled
    {
      get { return false; }
    }
    
    #region Available screen codes
    
    private List<string> availableScreenCodes;
    
    #endregion
  }
}
