/*
 * Describes one search-and-manage screen as a controller: constant overrides give its release,
 * area, controller, view and screen code, and a large set of protected fields holds the view
 * elements that make up its layout. The layout has a top toolbar, a middle search form with result
 * grids, and bottom link boxes. Groups of nullable private fields hold one set of search
 * parameters for each action: index, paging-style change, go-to-page, save search, quick search
 * and advanced search. Folder name and code pairs back the public properties at the end.
 * GetAllMvcViewArguments combines values read from the inherited Model with references to the form
 * fields, and it reads those fields only when each argument value is evaluated.
 */
#pragma warning disable 162, 219, 693, 108, 1591

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
  {
    /// <summary>
    /// These hold the same text as the literals returned by AreaName, ControllerName and ViewName,
    /// so a rename must be made in both places or the two will disagree.
    /// </summary>
    private const string AREA_NAME = "Users";
    private const string CONTROLLER_NAME = "PasswordPolicyManagement";
    private const string VIEW_NAME = "PasswordPolicyManagement";
    /// <summary>
    /// Every element field stays null until something assigns it. The form fields used by
    /// GetAllMvcViewArguments are reached only through lambdas, so they need to be set only by the
    /// time those arguments are evaluated, not when the collection is built.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    protected MVCViewTable _tblMainTable;
    protected MVCViewTableRow _tblMainTableTrRowTop;
    protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
    /// <summary>
    /// The toolbar is typed by the nested PerpectiveFoldersEnum, whose selected item comes from
    /// GetPerpectiveFoldersSelectedItem.
    /// </summary>
    protected MVCViewToolBarWidget<PasswordPolicyManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton;
    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
    protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
    protected MVCViewTableRow _tblMainTableTrRowMiddle;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
    protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
    protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
    protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
    protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
    /// <summary>
    /// Of these two text boxes, only _txtAllWords2SearchAdvanced feeds the allWords2Search view
    /// argument; _txtAllWords2Search is not read anywhere in this class.
    /// </summary>
    protected MVCViewTextBox _txtAllWords2Search;
    protected MVCViewTextBox _txtAllWords2SearchAdvanced;
    protected MVCViewTextBox _txtPolicyName;
    protected MVCViewSelect _selPortal;
    protected MVCViewSelect _selMarketplace;
    /// <summary>
    /// The lookup is backed by a hidden field, a text box, a button and a span. The hidden field
    /// supplies the "company" argument and the text box supplies "companyText", so the value and
    /// its display text travel separately.
    /// </summary>
    protected MVCViewLookup _lkpCompany;
    protected MVCViewHidden _hdnCompanyHidden;
    protected MVCViewTextBox _txtCompanyText;
    protected MVCViewButton _btnCompanyButton;
    protected MVCViewSpan spnCompanyLookupSpanFriendlyId;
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
    protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
    protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
    /// <summary>
    /// This grid has its own paging-style link, separate from the one on
    /// _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.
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
    protected MVCViewLink _lnkCreatePasswordPolicyBoxLink;
    protected MVCViewLink _lnkActivateBoxLink;
    protected MVCViewLink _lnkDeactivateBoxLink;
    protected MVCViewLink _lnkSetDefaultBoxLink;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
    protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
    protected MVCViewLink _lnkAllPerspectiveBoxLink;
    protected MVCViewLink _lnkActivePerspectiveBoxLink;
    protected MVCViewLink _lnkInactivePerspectiveBoxLink;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
    protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
    protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
    /// <summary>
    /// Both perspectives are nullable, so "not set" is a state distinct from every enum member.
    /// </summary>
    private PasswordPolicyManagementPerspectiveEnum? _currentPerspective;
    private PasswordPolicyManagementPerspectiveEnum? _givenPerspective;
    /// <summary>
    /// The index group holds fourteen parameters that match the search-related names used in
    /// GetAllMvcViewArguments. Because each one is nullable, it can record that no value arrived,
    /// as distinct from 0, false or an empty string.
    /// </summary>
    private string _indexAllWords2Search;
    private int? _indexPageNumber;
    private long? _indexStartIdx;
    private long? _indexEndIdx;
    private int? _indexCurrentPagingStyle;
    private bool? _indexDisplayAdvancedParams;
    private PasswordPolicySearchOrderParamDataContract? _indexOrderParam;
    private bool? _indexSearchExecuted;
    private string _indexPolicyName;
    private string _indexPortal;
    private string _indexMarketplace;
    private long? _indexCompany;
    private string _indexCompanyText;
    private BaseStateDataContract? _indexState;
    /// <summary>
    /// This group repeats the index parameters one for one, so that the paging-style change carries
    /// the whole search state with it.
    /// </summary>
    private string _changePagingStyleAllWords2Search;
    private int? _changePagingStylePageNumber;
    private long? _changePagingStyleStartIdx;
    private long? _changePagingStyleEndIdx;
    private int? _changePagingStyleCurrentPagingStyle;
    private bool? _changePagingStyleDisplayAdvancedParams;
    private PasswordPolicySearchOrderParamDataContract? _changePagingStyleOrderParam;
    private bool? _changePagingStyleSearchExecuted;
    private string _changePagingStylePolicyName;
    private string _changePagingStylePortal;
    private string _changePagingStyleMarketplace;
    private long? _changePagingStyleCompany;
    private string _changePagingStyleCompanyText;
    private BaseStateDataContract? _changePagingStyleState;
    /// <summary>
    /// Go-to-page keeps the same fourteen parameters, so the page that is shown still reflects the
    /// current filters and order.
    /// </summary>
    private string _resultListGoToPageAllWords2Search;
    private int? _resultListGoToPagePageNumber;
    private long? _resultListGoToPageStartIdx;
    private long? _resultListGoToPageEndIdx;
    private int? _resultListGoToPageCurrentPagingStyle;
    private bool? _resultListGoToPageDisplayAdvancedParams;
    private PasswordPolicySearchOrderParamDataContract? _resultListGoToPageOrderParam;
    private bool? _resultListGoToPageSearchExecuted;
    private string _resultListGoToPagePolicyName;
    private string _resultListGoToPagePortal;
    private string _resultListGoToPageMarketplace;
    private long? _resultListGoToPageCompany;
    private string _resultListGoToPageCompanyText;
    private BaseStateDataContract? _resultListGoToPageState;
    /// <summary>
    /// Save search has the fourteen search parameters plus a popup model key, which is exposed
    /// through SaveSearchAjaxPopupModelKey.
    /// </summary>
    private string _saveSearchAjaxPopupModelKey;
    private string _saveSearchAjaxAllWords2Search;
    private int? _saveSearchAjaxPageNumber;
    private long? _saveSearchAjaxStartIdx;
    private long? _saveSearchAjaxEndIdx;
    private int? _saveSearchAjaxCurrentPagingStyle;
    private bool? _saveSearchAjaxDisplayAdvancedParams;
    private PasswordPolicySearchOrderParamDataContract? _saveSearchAjaxOrderParam;
    private bool? _saveSearchAjaxSearchExecuted;
    private string _saveSearchAjaxPolicyName;
    private string _saveSearchAjaxPortal;
    private string _saveSearchAjaxMarketplace;
    private long? _saveSearchAjaxCompany;
    private string _saveSearchAjaxCompanyText;
    private BaseStateDataContract? _saveSearchAjaxState;
    /// <summary>
    /// Quick search holds only the free-text words and the advanced-panel flag, unlike the full
    /// parameter sets of the other groups.
    /// </summary>
    private string _quickSearchAjaxAllWords2Search;
    private bool? _quickSearchAjaxDisplayAdvancedParams;
    /// <summary>
    /// Advanced search has the same fourteen parameters as the index group.
    /// </summary>
    private string _advancedSearchAjaxAllWords2Search;
    private int? _advancedSearchAjaxPageNumber;
    private long? _advancedSearchAjaxStartIdx;
    private long? _advancedSearchAjaxEndIdx;
    private int? _advancedSearchAjaxCurrentPagingStyle;
    private bool? _advancedSearchAjaxDisplayAdvancedParams;
    private PasswordPolicySearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
    private bool? _advancedSearchAjaxSearchExecuted;
    private string _advancedSearchAjaxPolicyName;
    private string _advancedSearchAjaxPortal;
    private string _advancedSearchAjaxMarketplace;
    private long? _advancedSearchAjaxCompany;
    private string _advancedSearchAjaxCompanyText;
    private BaseStateDataContract? _advancedSearchAjaxState;
    /// <summary>
    /// These are name and code pairs for a folder operation and a folder deletion. The public
    /// properties at the end of the class read and write them directly.
    /// </summary>
    private string _folderFolderName;
    private string _folderFolderCode;
    private string _deleteFolderFolderName;
    private string _deleteFolderFolderCode;
    private List<string> availableScreenCodes;

    /// <summary>
    /// Calling the parameterless constructor of the nullable type yields a value with HasValue
    /// false, so by default no toolbar item is selected. Being virtual, the method lets a subclass
    /// return a specific member instead.
    /// </summary>
    protected virtual PasswordPolicyManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
    {
      return new PasswordPolicyManagementControllerGenerated.PerpectiveFoldersEnum?();
    }

    /// <summary>
    /// Together with AreaName and ControllerName, this supplies one of the dot-separated segments
    /// of the ScreenCode literal.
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
        return "Users";
      }
    }

    public override string ControllerName
    {
      get
      {
        return "PasswordPolicyManagement";
      }
    }

    public override string ViewName
    {
      get
      {
        return "PasswordPolicyManagement";
      }
    }

    /// <summary>
    /// The literal is the ReleaseName, AreaName and ControllerName values joined by dots:
    /// "Community" + "Users" + "PasswordPolicyManagement". It is not computed from them, so
    /// changing any of those requires editing this string too.
    /// </summary>
    public override string ScreenCode
    {
      get
      {
        return "Community.Users.PasswordPolicyManagement";
      }
    }

    /// <summary>
    /// This returns false unconditionally and ignores any value the base class would supply.
    /// </summary>
    public override bool ModelStorageEnabled
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Builds exactly eighteen named arguments of two kinds. StringValueWrapper entries take a
    /// Model value converted with ToString at construction, so they are a snapshot.
    /// MVCViewFormElementArgumentValue entries hold a lambda that returns a form field, so the
    /// element is looked up only when the argument is used. For example, with Model.PageNumber
    /// equal to 3, "pageNumber" carries the text "3". Model.StartIndex and Model.EndIndex are each
    /// emitted twice, under startIndex/startIdx and endIndex/endIdx, so both spellings carry the
    /// same value.
    /// </summary>
    private MVCViewArgumentCollection GetAllMvcViewArguments()
    {
      return new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>) new MVCViewArgument[18]
      {
        new MVCViewArgument()
        {
          // The perspective is sent as the enum's ToString text, meaning a member name rather than
          // a number unless the value has no named member.
          Name = "perspective",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.CurrentPerspective).ToString())
        },
        new MVCViewArgument()
        {
          Name = "initAction",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.InitAction).ToString())
        },
        new MVCViewArgument()
        {
          Name = "allWords2Search",
          Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
          {
            // The lambda captures this rather than the field's current value, so reassigning
            // _txtAllWords2SearchAdvanced later changes which element the argument refers to.
            Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtAllWords2SearchAdvanced)
          }
        },
        new MVCViewArgument()
        {
          Name = "pageNumber",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.PageNumber).ToString())
        },
        new MVCViewArgument()
        {
          Name = "startIndex",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.StartIndex).ToString())
        },
        new MVCViewArgument()
        {
          Name = "startIdx",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.StartIndex).ToString())
        },
        new MVCViewArgument()
        {
          Name = "endIndex",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.EndIndex).ToString())
        },
        new MVCViewArgument()
        {
          Name = "endIdx",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.EndIndex).ToString())
        },
        new MVCViewArgument()
        {
          Name = "currentPagingStyle",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.CurrentPagingStyle).ToString())
        },
        new MVCViewArgument()
        {
          Name = "displayAdvancedParams",
          Value = (IMVCViewArgumentValue) new MVCViewLiteralArgumentValue((object) "$('#trAdvancedSearchParams').is(':visible')")
          {
            // The value is a jQuery expression that tests whether the element with id
            // trAdvancedSearchParams is visible. The flag is therefore decided in the browser when
            // the expression runs, not taken from the server-side model as the other flags are.
            AvoidCommas = true
          },
          AvoidEncode = true
        },
        new MVCViewArgument()
        {
          Name = "orderParam",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) ((ValueNodeBase<PasswordPolicySearchQueryParametersModel, INode>) this.Model.SearchCriteria).Value.OrderParam).ToString())
        },
        new MVCViewArgument()
        {
          Name = "searchExecuted",
          Value = (IMVCViewArgumentValue) new StringValueWrapper(((object) this.Model.SearchExecuted).ToString())
        },
        new MVCViewArgument()
        {
          Name = "policyName",
          Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
          {
            // The policy name is read from the text box element, not from the Model, so whatever
            // the element holds at evaluation time is what gets sent.
            Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtPolicyName)
          }
        },
        new MVCViewArgument()
        {
          Name = "portal",
          Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
          {
            // The portal comes from the select element and is resolved through the lambda, like
            // the other form arguments.
            Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._selPortal)
          }
        },
        new MVCViewArgument()
        {
          Name = "marketplace",
          Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
          {
            // The marketplace select is read the same way as the portal select.
            Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._selMarketplace)
          }
        },
        new MVCViewArgument()
        {
          Name = "company",
          Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
          {
            // The company argument uses the hidden field rather than the visible text box, so it
            // carries the stored value, which _indexCompany types as a long.
            Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._hdnCompanyHidden)
          }
        },
        new MVCViewArgument()
        {
          Name = "companyText",
          Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
          {
            // The visible text of the company lookup goes separately as "companyText", matching
            // the string-typed CompanyText fields.
            Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtCompanyText)
          }
        },
        new MVCViewArgument()
        {
          Name = "state",
          Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
          {
            // This is the last of the eighteen entries; the state comes from the _selState select
            // element.
            Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._selState)
          }
        }
      });
    }

    /// <summary>
    /// This property is a plain pass-through to _saveSearchAjaxPopupModelKey, with no validation;
    /// null and empty values are stored as given.
    /// </summary>
    public string SaveSearchAjaxPopupModelKey
    {
      get
      {
        return this._saveSearchAjaxPopupModelKey;
      }
      set
      {
        this._saveSearchAjaxPopupModelKey = value;
      }
    }

    /// <summary>
    /// This property reads and writes _folderFolderName directly, so setting it changes the value
    /// any folder action here uses.
    /// </summary>
    public string FolderFolderName
    {
      get
      {
        return this._folderFolderName;
      }
      set
      {
        this._folderFolderName = value;
      }
    }

    public string FolderFolderCode
    {
      get
      {
        return this._folderFolderCode;
      }
      set
      {
        this._folderFolderCode = value;
      }
    }

    /// <summary>
    /// Like the other folder properties, this is a direct wrapper around its backing field with no
    /// checks.
    /// </summary>
    public string DeleteFolderFolderName
    {
      get
      {
        return this._deleteFolderFolderName;
      }
      set
      {
        this._deleteFolderFolderName = value;
      }
    }
  }
}
