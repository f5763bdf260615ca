using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Base;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    /// <summary>
    /// Base Controller class for ProcedureTypeValidationCatalogManagementController
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel> {

    /// <summary>
    /// Gets the release name
    /// </summary>
    public override string ReleaseName {
      get {
        // This is the first segment of ScreenCode, so changing it alone makes the two disagree.
        return "BusinessLine";
      }
    }

    /// <summary>
    /// The Area of this MVC Controller
    /// </summary>
    private const string AREA_NAME = "ProcedureProfile";

    /// <summary>
    /// Gets the name of the Area
    /// </summary>
    public override string AreaName {
      get {
        // This returns AREA_NAME, which is also the second segment of ScreenCode.
        return AREA_NAME;
      }
    }

    /// <summary>
    /// The Controller of this MVC Controller
    /// </summary>
    private const string CONTROLLER_NAME = "ProcedureTypeValidationCatalogManagement";

    /// <summary>
    /// Gets the name of the Controller
    /// </summary>
    public override string ControllerName {
      get {
        // The controller name has no "Controller" suffix, and it is also the last segment of
        // ScreenCode.
        return CONTROLLER_NAME;
      }
    }

    /// <summary>
    /// The View of this MVC Controller
    /// </summary>
    private const string VIEW_NAME = "ProcedureTypeValidationCatalogManagement";

    /// <summary>
    /// Gets the name of the View
    /// </summary>
    public override string ViewName {
      get {
        // The view name matches the controller name, so the view is resolved under the
        // ProcedureProfile area by that name.
        return VIEW_NAME;
      }
    }

    /// <summary>
    /// Gets the code of the screen
    /// </summary>
    public override string ScreenCode {
      // The code is built from ReleaseName, AreaName and ControllerName joined by dots. If any of
      // those returned values changes, update this text to match.
      get {
        return "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement";
      }
    }

    /// <summary>
    /// Gets if the model should be stored in the session
    /// </summary>
    public override bool ModelStorageEnabled {
      // With false, the model is not kept in the session between requests. Search state such as
      // paging, order and filters must travel in the request arguments built in
      // GetAllMvcViewArguments instead.
      get {
        return false;
      }
    }

    // Current perspective
    private ProcedureTypeValidationCatalogManagementPerspectiveEnum? _currentPerspective;

    /// <summary>
    /// List of available screen codes
    /// </summary>
    private List<string> availableScreenCodes;

    /// <summary>
    ///  Generation of all MVC view arguments.
    /// </summary>
    private MVCViewArgumentCollection GetAllMvcViewArguments() {
      // Both "startIndex" and "startIdx" carry Model.StartIndex, and both "endIndex" and "endIdx"
      // carry Model.EndIndex, so a view or script that reads either spelling gets the same value.
      // Keep each pair in step if the source changes.
      return new MVCViewArgumentCollection(new MVCViewArgument[] {
        CreateValueArgument("perspective", Model.CurrentPerspective),
        CreateValueArgument("initAction", Model.InitAction),
        CreateElementArgument("allWords2Search", () => _txtAllWords2SearchAdvanced),
        CreateValueArgument("pageNumber", Model.PageNumber),
        CreateValueArgument("startIndex", Model.StartIndex),
        CreateValueArgument("startIdx", Model.StartIndex),
        CreateValueArgument("endIndex", Model.EndIndex),
        CreateValueArgument("endIdx", Model.EndIndex),
        CreateValueArgument("currentPagingStyle", Model.CurrentPagingStyle),
        new MVCViewArgument() {
          Name = "displayAdvancedParams",
          Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
          AvoidEncode = true
        },
        CreateValueArgument("orderParam", Model.SearchCriteria.Value.OrderParam),
        CreateValueArgument("searchExecuted", Model.SearchExecuted),
        CreateElementArgument("name", () => _txtName),
        CreateElementArgument("state", () => _selState),
        CreateElementArgument("catalogVersion", () => _txtCatalogVersion),
        CreateElementArgument("createDateFrom", () => _dtmbCreateDateFrom),
        CreateElementArgument("createDateTo", () => _dtmbCreateDateTo)
      });
    }

    /// <summary>
    /// Creates an argument holding the text of a value
    /// </summary>
    private static MVCViewArgument CreateValueArgument(string name, object value) {
      // value.ToString() runs at once, so a null reference, or a nullable with no value that boxes
      // to null, throws a NullReferenceException. Callers must pass a non-null value.
      return new MVCViewArgument() {
        Name = name,
        Value = new StringValueWrapper(value.ToString())
      };
    }

    /// <summary>
    /// Creates an argument holding the value of a form element
    /// </summary>
    private static MVCViewArgument CreateElementArgument(string name, Func<MVCViewElement> element) {
      // The element is passed as a Func rather than an instance, so it is read late. This allows
      // arguments to be built before the form fields are created or replaced.
      return new MVCViewArgument() {
        Name = name,
        Value = new MVCViewFormElementArgumentValue() { Element = element }
      };
    }


    /// <summary>
    /// Main form
    /// </summary>
    protected MVCViewForm _frmMainForm;

    /// <summary>
    /// Table Main Table
    /// </summary>
    protected MVCViewTable _tblMainTable;

    /// <summary>
    /// Row Row for Top content
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowTop;

    /// <summary>
    /// Table Cell 1
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

    // Contains perspective folders
    /// <summary>
    /// Toolbar Perpective Folders
    /// </summary>
    protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

    /// <summary>
    /// Create 
    /// </summary>
    /// <remarks>
    /// Click this button to create a new codeval catalog
    /// </remarks>
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;

    /// <summary>
    /// Close 
    /// </summary>
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

    /// <summary>
    /// Back 
    /// </summary>
    protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

    // Contains advanced search params
    /// <summary>
    /// Row Middle
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowMiddle;

    /// <summary>
    /// Cell 1
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

    /// <summary>
    /// Form Form Table
    /// </summary>
    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

    /// <summary>
    /// Row Form Widgets
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

    /// <summary>
    /// SearchCell
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

    /// <summary>
    /// SearchWidget
    /// </summary>
    protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

    /// <summary>
    /// AllWordsToSearchQuickSearch
    /// </summary>
    /// <remarks>
    /// Indicates all words to search
    /// </remarks>
    protected MVCViewTextBox _txtAllWords2Search;

    /// <summary>
    /// AllWordsToSearchAdvancedSearch
    /// </summary>
    /// <remarks>
    /// Indicates all words to search
    /// </remarks>
    protected MVCViewTextBox _txtAllWords2SearchAdvanced;

    /// <summary>
    /// Name
    /// </summary>
    /// <remarks>
    /// Codeval catalog Name
    /// </remarks>
    protected MVCViewTextBox _txtName;

    /// <summary>
    /// State
    /// </summary>
    /// <remarks>
    /// Codeval catalog state.
    /// </remarks>
    protected MVCViewSelect _selState;

    /// <summary>
    /// Version
    /// </summary>
    /// <remarks>
    /// Codeval catalog version
    /// </remarks>
    protected MVCViewTextBox _txtCatalogVersion;

    /// <summary>
    /// CreateDateFrom
    /// </summary>
    /// <remarks>
    /// Date from when the codeval catalog was created
    /// </remarks>
    protected MVCViewDateTimeBox _dtmbCreateDateFrom;

    /// <summary>
    /// CreateDateTo
    /// </summary>
    /// <remarks>
    /// Date until when the codeval catalog was created
    /// </remarks>
    protected MVCViewDateTimeBox _dtmbCreateDateTo;

    /// <summary>
    /// Go 
    /// </summary>
    protected MVCViewButton _btnGoButton;

    /// <summary>
    /// Search 
    /// </summary>
    protected MVCViewButton _btnSearchButton;

    /// <summary>
    /// Link LinkCloseAdvancedSearch
    /// </summary>
    protected MVCViewLink _lnkCollapseFields;

    /// <summary>
    /// Link LinkAdvancedSearch
    /// </summary>
    protected MVCViewLink _lnkAdvancedSearch;

    /// <summary>
    ///  Separator 001
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

    /// <summary>
    /// Cell 1
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

    /// <summary>
    /// Title Bar
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

    /// <summary>
    /// Title of the search result list
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

    /// <summary>
    /// Span SpanAdvancedSearchTitle
    /// </summary>
    /// <remarks>
    /// Span which is displayed when the advanced search is active
    /// </remarks>
    protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

    /// <summary>
    /// Span SpanQuickSearchTitle
    /// </summary>
    /// <remarks>
    /// Span which is displayed when the quick search is active
    /// </remarks>
    protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

    /// <summary>
    /// Span SpanFilteringOver
    /// </summary>
    protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

    /// <summary>
    /// Span SpanGridTitle
    /// </summary>
    protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

    /// <summary>
    /// Span SpanGridTitleEnd
    /// </summary>
    protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

    /// <summary>
    /// Separate Search
    /// </summary>
    /// <remarks>
    /// Separate table containing searching text and saved searches button
    /// </remarks>
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

    /// <summary>
    /// Cell Cell 001
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

    /// <summary>
    /// Table with friendly search
    /// </summary>
    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

    /// <summary>
    /// Row
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

    /// <summary>
    /// Cell with friendly search Text
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

    /// <summary>
    /// Span Span Search Result Text
    /// </summary>
    protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

    /// <summary>
    /// Cell for buttons
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

    /// <summary>
    /// Link New Search
    /// </summary>
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

    /// <summary>
    /// Link SaveSearch
    /// </summary>
    /// <remarks>
    /// Links to create a modal form to save the search
    /// </remarks>
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

    // Contains the result list
    /// <summary>
    /// Result List
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

    /// <summary>
    /// This row displays the search results.
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

    /// <summary>
    /// ResultList
    /// </summary>
    /// <remarks>
    /// This grid displays the search results.
    /// </remarks>
    protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

    /// <summary>
    /// Link Link to change paging style.
    /// </summary>
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

    /// <summary>
    /// CustomQueryResultGrid
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;

    /// <summary>
    /// Link LinkChangePagingStyle
    /// </summary>
    /// <remarks>
    /// Link to change paging mode
    /// </remarks>
    protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;

    /// <summary>
    ///  Separator002
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

    /// <summary>
    /// Cell 1
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

    // Contains the boxes
    /// <summary>
    /// Row Bottom
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowBottom;

    /// <summary>
    /// Cell 1
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

    /// <summary>
    /// Bottom Table
    /// </summary>
    protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

    /// <summary>
    /// Boxes Row
    /// </summary>
    protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

    /// <summary>
    /// Box with box options
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

    /// <summary>
    /// Box Box Options
    /// </summary>
    /// <remarks>
    /// This box contains the available options of this screen.
    /// </remarks>
    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

    /// <summary>
    /// Link CreateBoxLink
    /// </summary>
    /// <remarks>
    /// When pressed, opens the creation screen.
    /// </remarks>
    protected MVCViewLink _lnkCreateBoxLink;

    /// <summary>
    /// Link ActivateBoxLink
    /// </summary>
    /// <remarks>
    /// When pressed, opens the code val catalog activation screen.
    /// </remarks>
    protected MVCViewLink _lnkActivateBoxLink;

    /// <summary>
    /// Separator inside
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

    /// <summary>
    /// Box with box folders
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

    /// <summary>
    /// Box Box Folders
    /// </summary>
    /// <remarks>
    /// This box contains the all the folders created by the user, to allow the user to  top-level its search.
    /// </remarks>
    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

    /// <summary>
    /// Link LinkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink
    /// </summary>
    /// <remarks>
    /// When pressed, the last modified codeval catalogs must be returned.
    /// </remarks>
    protected MVCViewLink _lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink;

    /// <summary>
    /// Link LinkAllProcedureTypeValidationCatalogsPerspectiveBoxLink
    /// </summary>
    /// <remarks>
    /// When pressed, all the codeval catalogs must be returned.
    /// </remarks>
    protected MVCViewLink _lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink;

    /// <summary>
    /// Link LinkActivePerspectiveBoxLink
    /// </summary>
    /// <remarks>
    /// When pressed, the active codeval catalogs must be returned.
    /// </remarks>
    protected MVCViewLink _lnkActivePerspectiveBoxLink;

    /// <summary>
    /// Link LinkDraftPerspectiveBoxLink
    /// </summary>
    /// <remarks>
    /// When pressed, the draft codeval catalogs must be returned.
    /// </remarks>
    protected MVCViewLink _lnkDraftPerspectiveBoxLink;

    /// <summary>
    /// Separator inside
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

    /// <summary>
    /// Box with box tools
    /// </summary>
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

    /// <summary>
    /// Box Box Tools
    /// </summary>
    /// <remarks>
    /// This box contains the available tools of this screen.
    /// </remarks>
    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

    /// <summary>
    /// Gets selected item of tbPerpectiveFolders
    /// </summary>
    protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {
      // The base returns null, meaning no perspective folder is selected. Since
      // PerpectiveFoldersEnum has only _undefined, an override must supply any real selection.
      return null;
    }

    // Parameters
    /// <summary>
    /// Contains the perspective that should be defaulted to, when loading the screen.
    /// </summary>
    private ProcedureTypeValidationCatalogManagementPerspectiveEnum? _givenPerspective;

    /// <summary>
    /// Contains all the words that should be used in the search.
    /// </summary>
    private string _indexAllWords2Search;

    /// <summary>
    /// Page number when viewing the result list.
    /// </summary>
    private int? _indexPageNumber;

    /// <summary>
    /// The startIndex where the search result list will start.
    /// </summary>
    private long? _indexStartIdx;

    /// <summary>
    /// The endIndex where the search result list will end.
    /// </summary>
    private long? _indexEndIdx;

    /// <summary>
    /// CurrentPagingStyle
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private int? _indexCurrentPagingStyle;

    /// <summary>
    /// displayAdvancedParams
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private bool? _indexDisplayAdvancedParams;

    /// <summary>
    /// Order Parameter.
    /// </summary>
    private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _indexOrderParam;

    /// <summary>
    /// Indicates if there is any need for executing a search. This is false by default to not show any results until the user starts searching.
    /// </summary>
    private bool? _indexSearchExecuted;

    /// <summary>
    /// Name
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog Name
    /// </remarks>
    private string _indexName;

    /// <summary>
    /// State
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog state.
    /// </remarks>
    private ProcedureProfileCatalogStateDataContract? _indexState;

    /// <summary>
    /// Version
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog version
    /// </remarks>
    private int? _indexCatalogVersion;

    /// <summary>
    /// CreateDateFrom
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date from when the codeval catalog was created
    /// </remarks>
    private DateTime? _indexCreateDateFrom;

    /// <summary>
    /// CreateDateTo
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date until when the codeval catalog was created
    /// </remarks>
    private DateTime? _indexCreateDateTo;

    /// <summary>
    /// Contains the searchcriteria wording. (See ProcedureCodevalCatalogIndexedSearch::ProcedureCodevalCatalogFullTextSearch::textFilter)
    /// </summary>
    private string _changePagingStyleAllWords2Search;

    /// <summary>
    /// Page number when viewing the result list.
    /// </summary>
    private int? _changePagingStylePageNumber;

    /// <summary>
    /// The startIndex where the search result list will start.
    /// </summary>
    private long? _changePagingStyleStartIdx;

    /// <summary>
    /// The endIndex where the search result list will end.
    /// </summary>
    private long? _changePagingStyleEndIdx;

    /// <summary>
    /// CurrentPagingStyle
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private int? _changePagingStyleCurrentPagingStyle;

    /// <summary>
    /// displayAdvancedParams
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private bool? _changePagingStyleDisplayAdvancedParams;

    /// <summary>
    /// Order Parameter.
    /// </summary>
    private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;

    /// <summary>
    /// Indicates if there is any need for executing a search. This is false by default to not show any results until the user starts searching.
    /// </summary>
    private bool? _changePagingStyleSearchExecuted;

    /// <summary>
    /// Name
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog Name
    /// </remarks>
    private string _changePagingStyleName;

    /// <summary>
    /// State
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog state.
    /// </remarks>
    private ProcedureProfileCatalogStateDataContract? _changePagingStyleState;

    /// <summary>
    /// Version
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog version
    /// </remarks>
    private int? _changePagingStyleCatalogVersion;

    /// <summary>
    /// CreateDateFrom
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date from when the codeval catalog was created
    /// </remarks>
    private DateTime? _changePagingStyleCreateDateFrom;

    /// <summary>
    /// CreateDateTo
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date until when the codeval catalog was created
    /// </remarks>
    private DateTime? _changePagingStyleCreateDateTo;

    /// <summary>
    /// Contains the searchcriteria wording. (See ProcedureCodevalCatalogIndexedSearch::ProcedureCodevalCatalogFullTextSearch::textFilter)
    /// </summary>
    private string _resultListGoToPageAllWords2Search;

    /// <summary>
    /// Page number when viewing the result list.
    /// </summary>
    private int? _resultListGoToPagePageNumber;

    /// <summary>
    /// The startIndex where the search result list will start.
    /// </summary>
    private long? _resultListGoToPageStartIdx;

    /// <summary>
    /// The endIndex where the search result list will end.
    /// </summary>
    private long? _resultListGoToPageEndIdx;

    /// <summary>
    /// CurrentPagingStyle
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private int? _resultListGoToPageCurrentPagingStyle;

    /// <summary>
    /// displayAdvancedParams
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private bool? _resultListGoToPageDisplayAdvancedParams;

    /// <summary>
    /// Order Parameter.
    /// </summary>
    private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;

    /// <summary>
    /// Indicates if there is any need for executing a search. This is false by default to not show any results until the user starts searching.
    /// </summary>
    private bool? _resultListGoToPageSearchExecuted;

    /// <summary>
    /// Name
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog Name
    /// </remarks>
    private string _resultListGoToPageName;

    /// <summary>
    /// State
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog state.
    /// </remarks>
    private ProcedureProfileCatalogStateDataContract? _resultListGoToPageState;

    /// <summary>
    /// Version
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog version
    /// </remarks>
    private int? _resultListGoToPageCatalogVersion;

    /// <summary>
    /// CreateDateFrom
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date from when the codeval catalog was created
    /// </remarks>
    private DateTime? _resultListGoToPageCreateDateFrom;

    /// <summary>
    /// CreateDateTo
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date until when the codeval catalog was created
    /// </remarks>
    private DateTime? _resultListGoToPageCreateDateTo;

    /// <summary>
    /// Contains the popup model under a specific key - used to safely store popup models in the session
    /// </summary>
    private string _saveSearchAjaxPopupModelKey;

    /// <summary>
    /// Contains the searchcriteria wording. (See ProcedureCodevalCatalogIndexedSearch::ProcedureCodevalCatalogFullTextSearch::textFilter)
    /// </summary>
    private string _saveSearchAjaxAllWords2Search;

    /// <summary>
    /// Page number when viewing the result list.
    /// </summary>
    private int? _saveSearchAjaxPageNumber;

    /// <summary>
    /// The startIndex where the search result list will start.
    /// </summary>
    private long? _saveSearchAjaxStartIdx;

    /// <summary>
    /// The endIndex where the search result list will end.
    /// </summary>
    private long? _saveSearchAjaxEndIdx;

    /// <summary>
    /// CurrentPagingStyle
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private int? _saveSearchAjaxCurrentPagingStyle;

    /// <summary>
    /// displayAdvancedParams
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private bool? _saveSearchAjaxDisplayAdvancedParams;

    /// <summary>
    /// Order Parameter.
    /// </summary>
    private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;

    /// <summary>
    /// Indicates if there is any need for executing a search. This is false by default to not show any results until the user starts searching.
    /// </summary>
    private bool? _saveSearchAjaxSearchExecuted;

    /// <summary>
    /// Name
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog Name
    /// </remarks>
    private string _saveSearchAjaxName;

    /// <summary>
    /// State
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog state.
    /// </remarks>
    private ProcedureProfileCatalogStateDataContract? _saveSearchAjaxState;

    /// <summary>
    /// Version
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog version
    /// </remarks>
    private int? _saveSearchAjaxCatalogVersion;

    /// <summary>
    /// CreateDateFrom
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date from when the codeval catalog was created
    /// </remarks>
    private DateTime? _saveSearchAjaxCreateDateFrom;

    /// <summary>
    /// CreateDateTo
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date until when the codeval catalog was created
    /// </remarks>
    private DateTime? _saveSearchAjaxCreateDateTo;

    /// <summary>
    /// Contains the search criteria wording. (See ProcedureCodevalCatalogIndexedSearch::ProcedureCodevalCatalogFullTextSearch::textFilter)
    /// </summary>
    private string _quickSearchAjaxAllWords2Search;

    /// <summary>
    /// displayAdvancedParams
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private bool? _quickSearchAjaxDisplayAdvancedParams;

    /// <summary>
    /// Contains the searchcriteria wording. (See ProcedureCodevalCatalogIndexedSearch::ProcedureCodevalCatalogFullTextSearch::textFilter)
    /// </summary>
    private string _advancedSearchAjaxAllWords2Search;

    /// <summary>
    /// Page number when viewing the result list.
    /// </summary>
    private int? _advancedSearchAjaxPageNumber;

    /// <summary>
    /// The startIndex where the search result list will start.
    /// </summary>
    private long? _advancedSearchAjaxStartIdx;

    /// <summary>
    /// The endIndex where the search result list will end.
    /// </summary>
    private long? _advancedSearchAjaxEndIdx;

    /// <summary>
    /// CurrentPagingStyle
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private int? _advancedSearchAjaxCurrentPagingStyle;

    /// <summary>
    /// displayAdvancedParams
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    private bool? _advancedSearchAjaxDisplayAdvancedParams;

    /// <summary>
    /// Order Parameter.
    /// </summary>
    private ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

    /// <summary>
    /// Indicates if there is any need for executing a search. This is false by default to not show any results until the user starts searching.
    /// </summary>
    private bool? _advancedSearchAjaxSearchExecuted;

    /// <summary>
    /// Name
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog Name
    /// </remarks>
    private string _advancedSearchAjaxName;

    /// <summary>
    /// State
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog state.
    /// </remarks>
    private ProcedureProfileCatalogStateDataContract? _advancedSearchAjaxState;

    /// <summary>
    /// Version
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Codeval catalog version
    /// </remarks>
    private int? _advancedSearchAjaxCatalogVersion;

    /// <summary>
    /// CreateDateFrom
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date from when the codeval catalog was created
    /// </remarks>
    private DateTime? _advancedSearchAjaxCreateDateFrom;

    /// <summary>
    /// CreateDateTo
    /// \ingroup BLTemplate_Mvc
    /// </summary>
    /// <remarks>
    /// Date until when the codeval catalog was created
    /// </remarks>
    private DateTime? _advancedSearchAjaxCreateDateTo;

    /// <summary>
    /// Contains the name of the new folder
    /// </summary>
    private string _folderFolderName;

    /// <summary>
    /// Folder code
    /// </summary>
    private string _folderFolderCode;

    /// <summary>
    /// Contains the name of the folder to delete
    /// </summary>
    private string _deleteFolderFolderName;

    /// <summary>
    /// Folder code
    /// </summary>
    private string _deleteFolderFolderCode;

    /// <summary>
    /// Gets or sets the Contains the popup model under a specific key - used to safely store popup models in the session
    /// </summary>
    public string SaveSearchAjaxPopupModelKey {
      get {
        // This key picks out the save-search popup model among the models stored in the session.
        // It is null until assigned.
        return _saveSearchAjaxPopupModelKey;
      }

      set {
        // No check is made, so null or a duplicate key is stored as given.
        _saveSearchAjaxPopupModelKey = value;
      }
    }

    /// <summary>
    /// Gets or sets the Contains the name of the new folder
    /// </summary>
    public string FolderFolderName {
      get {
        // This holds the name of the folder to create. It is null until set, and is stored without
        // trimming or validation.
        return _folderFolderName;
      }

      set {
        _folderFolderName = value;
      }
    }

    /// <summary>
    /// Gets or sets the Folder code
    /// </summary>
    public string FolderFolderCode {
      get {
        // This is the code of the folder being created, kept apart from its display name.
        return _folderFolderCode;
      }

      set {
        _folderFolderCode = value;
      }
    }

    /// <summary>
    /// Gets or sets the Contains the name of the folder to delete
    /// </summary>
    public string DeleteFolderFolderName {
      get {
        // This holds the name of the folder to delete. It is kept separate from FolderFolderName
        // so that create and delete values do not overwrite each other.
        return _deleteFolderFolderName;
      }

      set {
        _deleteFolderFolderName = value;
      }
    }

    /// <summary>
    /// Gets or sets the Folder code
    /// </summary>
    public string DeleteFolderFolderCode {
      get {
        // This is the code of the folder to delete, paired with DeleteFolderFolderName.
        return _deleteFolderFolderCode;
      }

      set {
        _deleteFolderFolderCode = value;
      }
    }

    /// <summary>
    /// Gets the master page name of the view that this controller renders
    /// </summary>
    protected override string MasterPageName {
      get {
        // The view renders inside the "Dashboard" master page, so a master page with that name
        // must exist for the view to resolve.
        return "Dashboard";
      }
    }
  }
}
