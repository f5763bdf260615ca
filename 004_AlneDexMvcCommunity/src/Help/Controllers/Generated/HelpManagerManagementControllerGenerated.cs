/*
 * Defines the shared base for the help-manager management screen. It fixes the screen's identity
 * strings, declares the view elements that make up its page and one set of search-state fields per
 * action, and builds the breadcrumb. OnBeforeInitializeElements registers the bulk-action screen
 * code, InitializeBreadCrumbElement builds the breadcrumb once and publishes it through ViewData,
 * and BreadCrumbAvailabledScreenCodes caches the screen codes that breadcrumb links to.
 * GetAllMvcViewArguments turns the current model and form elements into the named arguments passed
 * between actions. All compiler warnings are suppressed from here to the matching restore at the
 * end of the file.
 */
#pragma warning disable
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
  using System;
  using System.Collections.Generic;
  using Fenlalio.CommonLibrary.Common.Constants;
  using Fenlalio.CommonLibrary.Common.Misc;
  using Fenlalio.CommonLibrary.Common.Reflection;
  using Fenlalio.CommonLibrary.Common.TreeModel;
  using Fenlalio.CommonLibrary.Common.Types;
  using Fenlalio.CommonLibrary.Mvc;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.MvcBase.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Exceptions;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
  using Fenlalio.CommonLibrary.MvcLib.Workflows;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.CommonLibrary.Services.Proxies;
  using Fenlalio.CommonLibrary.Validation;
  using Fenlalio.ReferenceData.Mvc;
  using Fenlalio.ReferenceData.Services.Contracts;
  using Fenlalio.ReferenceData.Services.Proxies;
  using Fenlalio.Translator.Mvc;
  using Fenlalio.Translator.Services.Contracts;
  using AlneDex.CommonBusiness.Mvc.Controllers;
  using AlneDex.CommonBusiness.Services.Contracts;
  using AlneDex.Mvc.Community.Help.Models;
  using AlneDex.Services.Community.Contracts.Help;
  
  
  
  
  public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
  {
    
    /// <summary>
    /// Returned by AreaName, and it must agree with the middle segment of ScreenCode and of every
    /// screen code built in this class.
    /// </summary>
    private const string AREA_NAME = "Help";
    
    /// <summary>
    /// Holds the same text that ControllerName returns as a literal.
    /// </summary>
    private const string CONTROLLER_NAME = "HelpManagerManagement";
    
    /// <summary>
    /// Holds the same text that ViewName returns as a literal.
    /// </summary>
    private const string VIEW_NAME = "HelpManagerManagement";
    
    private Nullable<HelpManagerManagementPerspectiveEnum> _currentPerspective;
    
    /// <summary>
    /// The view-element fields below are protected so derived parts of the controller can create
    /// and wire them. Each name chains the names of the table, row and cell that contain it, so a
    /// field's name spells out its path inside the main table.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    
    protected MVCViewTable _tblMainTable;
    
    protected MVCViewTableRow _tblMainTableTrRowTop;
    
    protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

    /// <summary>
    /// Toolbar whose items are keyed by PerpectiveFoldersEnum; GetPerpectiveFoldersSelectedItem
    /// supplies its selected item, which is null unless overridden.
    /// </summary>
    protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;

    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

    protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

    protected MVCViewTableRow _tblMainTableTrRowMiddle;
          
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
          
    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
          
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
          
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
          
    protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

    /// <summary>
    /// This is the quick-search text box, while GetAllMvcViewArguments reads allWords2Search from
    /// _txtAllWords2SearchAdvanced, so changing which box is wired there changes the value the
    /// arguments carry.
    /// </summary>
    protected MVCViewTextBox _txtAllWords2Search;

    protected MVCViewTextBox _txtAllWords2SearchAdvanced;

    /// <summary>
    /// GetAllMvcViewArguments reads _txtPageId, _txtPageTitle and _txtUrlForWiki through lambdas,
    /// so they must be assigned before those arguments are evaluated, not before the collection is
    /// built.
    /// </summary>
    protected MVCViewTextBox _txtPageId;

    protected MVCViewTextBox _txtPageTitle;

    protected MVCViewTextBox _txtUrlForWiki;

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

    protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

    /// <summary>
    /// A dynamic grid with its own paging-style link, separate from the result-list grid and its
    /// link above.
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

    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

    protected MVCViewLink _lnkCreateBoxLink;

    protected MVCViewLink _lnkDeleteBoxLink;

    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

    protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;

    protected MVCViewLink _lnkAllPerspectiveBoxLink;

    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

    /// <summary>
    /// Nullable so that a perspective that was never given can be told apart from any enum member.
    /// </summary>
    private Nullable<HelpManagerManagementPerspectiveEnum> _givenPerspective;
          
    /// <summary>
    /// Each block of fields from here on holds the parameters of one action, named by its prefix:
    /// index, changePagingStyle, resultListGoToPage, saveSearchAjax, quickSearchAjax and
    /// advancedSearchAjax. Most blocks repeat the same search state: words, page number, start and
    /// end index, paging style, advanced flag, order, executed flag, page id, title and wiki URL.
    /// </summary>
    private string _indexAllWords2Search;
          
    /// <summary>
    /// The value-type parameters are nullable so that a missing value stays distinct from 0 or
    /// false.
    /// </summary>
    private Nullable<int> _indexPageNumber;
          
    private Nullable<long> _indexStartIdx;
          
    private Nullable<long> _indexEndIdx;
          
    private Nullable<int> _indexCurrentPagingStyle;
          
    private Nullable<bool> _indexDisplayAdvancedParams;
          
    private Nullable<HelpManagerSearchOrderParamDataContract> _indexOrderParam;
          
    private Nullable<bool> _indexSearchExecuted;
          
    private string _indexPageId;
          
    private string _indexPageTitle;
          
    private string _indexUrlForWiki;
          
    private string _changePagingStyleAllWords2Search;
          
    private Nullable<int> _changePagingStylePageNumber;
          
    private Nullable<long> _changePagingStyleStartIdx;
          
    private Nullable<long> _changePagingStyleEndIdx;
          
    private Nullable<int> _changePagingStyleCurrentPagingStyle;
          
    private Nullable<bool> _changePagingStyleDisplayAdvancedParams;
          
    private Nullable<HelpManagerSearchOrderParamDataContract> _changePagingStyleOrderParam;
          
    private Nullable<bool> _changePagingStyleSearchExecuted;
          
    private string _changePagingStylePageId;
          
    private string _changePagingStylePageTitle;
          
    private string _changePagingStyleUrlForWiki;
          
    private string _resultListGoToPageAllWords2Search;
          
    private Nullable<int> _resultListGoToPagePageNumber;
          
    private Nullable<long> _resultListGoToPageStartIdx;
          
    private Nullable<long> _resultListGoToPageEndIdx;
          
    private Nullable<int> _resultListGoToPageCurrentPagingStyle;
          
    private Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
          
    private Nullable<HelpManagerSearchOrderParamDataContract> _resultListGoToPageOrderParam;
          
    private Nullable<bool> _resultListGoToPageSearchExecuted;
          
    private string _resultListGoToPagePageId;
          
    private string _resultListGoToPagePageTitle;
          
    private string _resultListGoToPageUrlForWiki;
          
    /// <summary>
    /// Only the save-search block carries a popup model key, and it is the only field of that block
    /// with a public accessor.
    /// </summary>
    private string _saveSearchAjaxPopupModelKey;
          
    private string _saveSearchAjaxAllWords2Search;
          
    private Nullable<int> _saveSearchAjaxPageNumber;
          
    private Nullable<long> _saveSearchAjaxStartIdx;
          
    private Nullable<long> _saveSearchAjaxEndIdx;
          
    private Nullable<int> _saveSearchAjaxCurrentPagingStyle;
          
    private Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
          
    private Nullable<HelpManagerSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
          
    private Nullable<bool> _saveSearchAjaxSearchExecuted;
          
    private string _saveSearchAjaxPageId;
          
    private string _saveSearchAjaxPageTitle;
          
    private string _saveSearchAjaxUrlForWiki;
          
    /// <summary>
    /// Quick search keeps just the words and the advanced-params flag, not the paging, order or
    /// field filters that the other blocks carry.
    /// </summary>
    private string _quickSearchAjaxAllWords2Search;
          
    private Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
          
    private string _advancedSearchAjaxAllWords2Search;
          
    private Nullable<int> _advancedSearchAjaxPageNumber;
          
    private Nullable<long> _advancedSearchAjaxStartIdx;
          
    private Nullable<long> _advancedSearchAjaxEndIdx;
          
    private Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
          
    private Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
          
    private Nullable<HelpManagerSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
          
    private Nullable<bool> _advancedSearchAjaxSearchExecuted;
          
    private string _advancedSearchAjaxPageId;
          
    private string _advancedSearchAjaxPageTitle;
          
    private string _advancedSearchAjaxUrlForWiki;
          
    /// <summary>
    /// Folder name and code for the folder and delete-folder actions, each exposed through a plain
    /// public property below.
    /// </summary>
    private string _folderFolderName;
          
    private string _folderFolderCode;
          
    private string _deleteFolderFolderName;
          
    private string _deleteFolderFolderCode;
													   
										   
    /// <summary>
    /// Filled on the first call to BreadCrumbAvailabledScreenCodes and reused after that.
    /// </summary>
    private List<string> availableScreenCodes;
    
            /// <summary>
            /// The default returns null, so the toolbar has no selected item unless a derived class
            /// overrides this.
            /// </summary>
            protected virtual Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
            {
                return default(Nullable<PerpectiveFoldersEnum>);
            }
            
    /// <summary>
    /// ReleaseName, AreaName and ScreenCode together give the dotted code
    /// Community.Help.HelpManagerManagement, and the bulk-action code and breadcrumb label id are
    /// built from the same prefix.
    /// </summary>
    public override string ReleaseName { get { return "Community"; } }

    public override string AreaName { get { return AREA_NAME; } }

    public override string ControllerName { get { return "HelpManagerManagement"; } }

    public override string ViewName { get { return "HelpManagerManagement"; } }

    public override string ScreenCode { get { return "Community.Help.HelpManagerManagement"; } }

    /// <summary>
    /// Returning false tells the base controller not to store the model for this screen.
    /// </summary>
    public override bool ModelStorageEnabled { get { return false; } }

    /// <summary>
    /// Builds a new collection of 15 named arguments on every call; the start and end indexes are
    /// each sent twice, under both their long and short names.
    /// </summary>
    private MVCViewArgumentCollection GetAllMvcViewArguments()
    {
        // Model values are turned into strings with ToString at the moment this runs, so later
        // model changes are not reflected. The form-element values hold lambdas that read the
        // text-box fields only when invoked. displayAdvancedParams is a jQuery expression that
        // tests whether #trAdvancedSearchParams is visible; it is passed as literal script with
        // AvoidCommas and AvoidEncode set so it reaches the page as code and not as an encoded
        // string.
        return new MVCViewArgumentCollection(new[] {
                new MVCViewArgument
                {
                    // The perspective goes out as the enum's ToString text, so any code that reads
                    // it back must parse the member name.
                    Name = "perspective",
                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(this.Model.InitAction.ToString())
                },
                new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => { return _txtAllWords2SearchAdvanced; }
                    }
                },
                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                        {
                            AvoidCommas = true
                        },
                    AvoidEncode = true
                },
                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                },
                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                },
                new MVCViewArgument
                {
                    Name = "pageId",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => { return _txtPageId; }
                    }
                },
                new MVCViewArgument
                {
                    Name = "pageTitle",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => { return _txtPageTitle; }
                    }
                },
                new MVCViewArgument
                {
                    Name = "urlForWiki",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = () => { return _txtUrlForWiki; }
                    }
                }
            });
    }

    /// <summary>
    /// Selects the Dashboard master page for this view.
    /// </summary>
    protected override string MasterPageName { get { return "Dashboard"; } }

    /// <summary>
    /// Reads and writes _saveSearchAjaxPopupModelKey directly, with no checks.
    /// </summary>
    public string SaveSearchAjaxPopupModelKey
    {
        get { return _saveSearchAjaxPopupModelKey; }
        set { _saveSearchAjaxPopupModelKey = value; }
    }

    public string FolderFolderName
    {
        get { return _folderFolderName; }
        set { _folderFolderName = value; }
    }

    public string FolderFolderCode
    {
        get { return _folderFolderCode; }
        set { _folderFolderCode = value; }
    }

    public string DeleteFolderFolderName
    {
        get { return _deleteFolderFolderName; }
        set { _deleteFolderFolderName = value; }
    }

    public string DeleteFolderFolderCode
    {
        get { return _deleteFolderFolderCode; }
        set { _deleteFolderFolderCode = value; }
    }

    /// <summary>
    /// Calls the base hook first, then registers the bulk-action screen code. When this controller
    /// is nested the code goes on the parent's list, otherwise on its own, so the code lands
    /// wherever the page is rendered from. AddIfNew keeps repeated calls from adding a duplicate.
    /// </summary>
    public override void OnBeforeInitializeElements()
    {
        base.OnBeforeInitializeElements();

        if(ParentController !=null)
        {
            ParentController.IncludedScreenCodes.AddIfNew("Community.Help.HelpManagerManagementBulkAction"); 
        }
        else
        {
            this.IncludedScreenCodes.AddIfNew("Community.Help.HelpManagerManagementBulkAction"); 
        }
    }

    /// <summary>
    /// Runs only while _breadcrumb is null, so the breadcrumb is built once per controller instance
    /// and later calls leave it untouched.
    /// </summary>
    public override void InitializeBreadCrumbElement()
    {
        if(_breadcrumb == null)
        {
            // Starts with an empty element list and this controller as owner; the label and link
            // below are appended to it in that order.
            _breadcrumb =
                new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

            // The label shows the current screen as plain text with no trigger, so it cannot be
            // clicked.
            var labelCurrentScreenBreadCrumb =
                new MVCViewLabel("Community.Help.HelpManagerManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new StringValueWrapper("Help Manager Management")
                };
            _breadcrumb._list.Add(labelCurrentScreenBreadCrumb);

            {
                // The link text is fixed, and its id follows the Area.Controller.BreadCrumb
                // pattern of the target screen.
                var trackLink_AdminDashboard_Community_Common =
                    new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Admin Dashboard"),
                        CssClass = "BreadCrumbLink"
                    };

                _breadcrumb._list.Add(trackLink_AdminDashboard_Community_Common);

                {
                    // Clicking the link redirects to the Index action of AdminDashboard in area
                    // Common, release Community; a change to that screen's routing must be
                    // mirrored here.
                    var trackLink_AdminDashboard_Community_Common_RedirectToTrigger =
                        new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Common",
                            ControllerName = "AdminDashboard",
                            ReleaseName = "Community"
                        };
                    // Attaching the trigger to OnClick is what turns this link into a redirect.
                    trackLink_AdminDashboard_Community_Common.OnClick.Add(trackLink_AdminDashboard_Community_Common_RedirectToTrigger);

                    // This code must stay in step with the list returned by
                    // BreadCrumbAvailabledScreenCodes, which names the same screen.
                    _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

                    // ViewData is set only on the call that builds the breadcrumb, so a later call
                    // does not store it again.
                    ViewData["breadcrumbKey"] = _breadcrumb;
                }
            }
        }
    }

    /// <summary>
    /// Builds the list once and then returns the same instance on every call, so a caller that
    /// changes the list changes what later callers see.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
        if(availableScreenCodes == null)
        {
            availableScreenCodes = new List<string>();

            // The only entry is the admin dashboard, the one screen the breadcrumb links to.
            availableScreenCodes.Add("Community.Common.AdminDashboard");
        }

        return availableScreenCodes;
    }
  }
}
#pragma warning restore
