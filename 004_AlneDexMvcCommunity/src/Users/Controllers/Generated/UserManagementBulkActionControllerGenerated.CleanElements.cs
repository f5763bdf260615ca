#pragma warning disable 108
using System;


using System.Web.UI;
using System.Web;
using System.Web.Mvc;


using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  /// <summary>
  ///Provides convenient methods, calling selected Interactors, related to UserManagementBulkActionController.
  ///</summary>
  /// <remarks>
  ///1.2000.0.28Generated. Do not modify!
  ///</remarks>
  public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
  {
    /// <summary>
    /// Sets each cached element reference below back to null, from the form and table cells down to
    /// the search fields and toolbar buttons. The top and bottom toolbars repeat the same buttons,
    /// but each copy has its own field and is cleared separately. The method is virtual, so a
    /// derived controller can clear additional fields.
    /// </summary>
    protected virtual void CleanElements()
    {
      _frmMainForm = null;
      _tblMainTable = null;
      _tblMainTableTrRowTop = null;
      _tblMainTableTrRowTopTdCell1 = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
      _tblMainTableTrRowMiddle = null;
      _tblMainTableTrRowMiddleTdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblForm = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
      _txtAllWords2Search = null;
      _txtAllWords2SearchAdvanced = null;
      _txtUserCode = null;
      _txtCompleteName = null;
      _txtDisplayName = null;
      _txtUserName = null;
      _txtEmail = null;
      _dtmbCreateDateFrom = null;
      _dtmbCreateDateTo = null;
      _txtJobTitle = null;
      _txtIdNumber = null;
      _txtPhone = null;
      _txtFax = null;
      _lkpMemberIn = null;
      _hdnMemberInHidden = null;
      _txtMemberInText = null;
      _btnMemberInButton = null;
      spnMemberInLookupSpanFriendlyId = null;
      _selState = null;
      _selGender = null;
      _txtAddress = null;
      _txtZipCode = null;
      _txtProvince = null;
      _selCountry = null;
      _btnGoButton = null;
      _btnSearchButton = null;
      _lnkCollapseFields = null;
      _lnkAdvancedSearch = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
      _tblMainTableTrRowBottom = null;
      _tblMainTableTrRowBottomTdCell1 = null;
      _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
      _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
      _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
      _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
      _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
      _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
    }

    /// <summary>
    /// Each default is written only when the value node has no value yet. In Activate this runs
    /// after ProcessActivateBoundArguments, so values taken from the request are kept and only the
    /// gaps are filled.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
      if (!Model.CustomSearchMode.HasValue)
      {
        Model.CustomSearchMode.Value = false;
      }

      if (!Model.CurrentPagingStyle.HasValue)
      {
        Model.CurrentPagingStyle.Value = 0;
      }

      if (!Model.SearchExecuted.HasValue)
      {
        Model.SearchExecuted.Value = false;
      }

      if (!Model.DisplayAdvancedParams.HasValue)
      {
        Model.DisplayAdvancedParams.Value = false;
      }

      if (!Model.StartIndex.HasValue)
      {
        // Paging starts at index 1, so the first page begins at the first row.
        Model.StartIndex.Value = 1;
      }

      if (!Model.EndIndex.HasValue)
      {
        // The end index comes from the DefaultGridPageSize app setting. For example, with a
        // setting of "25" the first page covers rows 1 to 25. int.Parse throws if the key is
        // missing or its value is not an integer.
        Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }

      if (!Model.PageNumber.HasValue)
      {
        Model.PageNumber.Value = 0;
      }

      // This dereferences SearchCriteria.Value, so InitializeModelAttributes must already have
      // created the criteria model. Otherwise this line fails when it reads OrderParam.
      if (!Model.SearchCriteria.Value.OrderParam.HasValue)
      {
        Model.SearchCriteria.Value.OrderParam.Value = UserSearchAllUsersOrderParamDataContract.Esortmap_LastModifyDateDescending;
      }
    }

    /// <summary>
    /// Replaces the search criteria and the three collection nodes with new, empty objects,
    /// discarding any previous contents. InitializeChildNodes is called on each node right after it
    /// is created, before anything can add rows, columns or selected user ids.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
      Model.SearchCriteria.Value = new UserSearchAllUsersQueryParametersModel();
      Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
      Model.CustomQueryResult.Value.InitializeChildNodes();
      Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
      Model.CustomQueryColumns.Value.InitializeChildNodes();
      Model.UsersSelected.Value = new NodeBase<Int64ValueNode>();
      Model.UsersSelected.Value.InitializeChildNodes();
    }

    /// <summary>
    /// Renders the view for printing through the same credit and meta-action guards used by
    /// Activate. When a guard fails on a non-Ajax request, the current view is rendered again with
    /// a message. On an Ajax request, only the message is added and an EmptyResult is returned.
    /// </summary>
    public ActionResult PrintPDF(FormCollection frmData)
    {
      // A model is built here only when model storage is off and no model exists yet. With storage
      // on, the existing model is reused as it is.
      if (!ModelStorageEnabled && Model == null)
      {
        InitializeModel();
      }

      // Posted form values are written into the model's value nodes before any guard runs. This
      // means even a rejected request leaves the form input in the model that is shown again.
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();
      // EmptyResult is the fallback and is returned unchanged when a guard fails during an Ajax
      // request.
      ActionResult result = new EmptyResult();
      if (HasCreditsToPerformAction("UserManagementBulkAction.PrintPDF"))
      {
        if (ExecuteBeforeActionMetaAction("PrintPDF"))
        {
          result = PrintPDFInternal(frmData);
          ExecuteAfterActionMetaAction("PrintPDF");
          // Credits are charged only after a successful action, under a key prefixed with
          // ScreenCode. A failed action therefore costs nothing, even though both meta actions
          // have already run.
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagementBulkAction.PrintPDF", "UserManagementBulkAction", "Community");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("PrintPDF");
          // Non-Ajax requests need the elements set up before the view can be rendered again. Ajax
          // callers receive only the queued message.
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      return result;
    }

    /// <summary>
    /// The default implementation sets up the elements and renders the current view. A derived
    /// controller can override it to produce a different result, and the surrounding guards in
    /// PrintPDF still apply.
    /// </summary>
    protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
    {
      InitializeElements();

      return View(ViewName, Model);
    }

    /// <summary>
    /// This virtual hook has an empty body, so the base class copies nothing from the form here.
    /// </summary>
    public virtual void FillModelWithMainFormFormData(FormCollection frmData)

    {
    }

    /// <summary>
    /// The body is empty, so the call from PrintPDF has no effect.
    /// </summary>
    private void MainFormUpdateReferenceDataVersionNorm()
    {
    }

    private void MainFormExtensibleAttributesUpdate()
    {
    }

    /// <summary>
    /// The model is built from the current init action and perspective fields, so those fields must
    /// be set before the model is first created.
    /// </summary>
    protected override UserManagementBulkActionModel CreateModel()
    {
      return new UserManagementBulkActionModel(_currentInitAction, _currentPerspective);
    }

    /// <summary>
    /// Accepts only POST requests. Every search field arrives as a separate parameter, and the
    /// values are stored in _activate fields for ProcessActivateBoundArguments to apply to the new
    /// model.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult Activate(UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, string userCode, string completeName, string displayName, string userName, string email, string createDateFrom, string createDateTo, string jobTitle, string idNumber, string phone, string fax, string memberIn, string memberInText, BaseStateDataContract? state, GendersDataContract? gender, string address, string zipCode, string province, string country)
    {
      _currentPerspective = perspective;
      _activateAllWords2Search = allWords2Search;
      _activatePageNumber = pageNumber;
      _activateStartIdx = startIdx;
      _activateEndIdx = endIdx;
      _activateCurrentPagingStyle = currentPagingStyle;
      _activateDisplayAdvancedParams = displayAdvancedParams;
      _activateOrderParam = orderParam;
      _activateSearchExecuted = searchExecuted;
      _activateUserCode = userCode;
      _activateCompleteName = completeName;
      _activateDisplayName = displayName;
      _activateUserName = userName;
      _activateEmail = email;
      // Dates are parsed with DateTime.TryParse using the current culture. A null or unparseable
      // value, such as "abc", becomes null instead of throwing, so the filter is simply dropped.
      DateTime parsedTestCreateDateFrom;
      if (DateTime.TryParse(createDateFrom, out parsedTestCreateDateFrom))
      {
        _activateCreateDateFrom = parsedTestCreateDateFrom;
      }
      else
      {
        _activateCreateDateFrom = null;
      }

      DateTime parsedTestCreateDateTo;
      if (DateTime.TryParse(createDateTo, out parsedTestCreateDateTo))
      {
        _activateCreateDateTo = parsedTestCreateDateTo;
      }
      else
      {
        _activateCreateDateTo = null;
      }

      _activateJobTitle = jobTitle;
      _activateIdNumber = idNumber;
      _activatePhone = phone;
      _activateFax = fax;
      _activateMemberIn = memberIn;
      _activateMemberInText = memberInText;
      _activateState = state;
      _activateGender = gender;
      _activateAddress = address;
      _activateZipCode = zipCode;
      _activateProvince = province;
      // Only the country is turned from an empty string into null. For example, a posted country
      // of "" becomes null, while an empty address or zip code is kept as "".
      _activateCountry = string.IsNullOrEmpty(country) ? null : country;
      // With model storage enabled, any stored model is replaced by a new one whose init action is
      // Activate. If no perspective was posted, PerspectiveMain is used. The order that follows
      // matters: attributes must exist before bound arguments are applied, and defaults must come
      // last so they only fill values still unset.
      if (ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        Model = new UserManagementBulkActionModel(UserManagementBulkActionInitActionEnum.Activate, _currentPerspective.HasValue ? (UserManagementBulkActionPerspectiveEnum)_currentPerspective : UserManagementBulkActionPerspectiveEnum.PerspectiveMain);
        AfterModelInstanciation();
        InitializeModelAttributes();
        ProcessActivateBoundArguments();
        SetModelDefaultValues();
        UpdateCurrentContextUrl();
      }

      // From here on, the flow matches PrintPDF, keyed on "Activate" for both the credit check and
      // the meta actions.
      ActionResult result = new EmptyResult();
      if (HasCreditsToPerformAction("UserManagementBulkAction.Activate"))
      {
        if (ExecuteBeforeActionMetaAction("Activate"))
        {
          result = ActivateInternal();
          ExecuteAfterActionMetaAction("Activate");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagementBulkAction.Activate", "UserManagementBulkAction", "Community");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Activate");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      return result;
    }
  }
}
