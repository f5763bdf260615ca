/*
 * Handles the GET index and PDF print actions of the object context management screen in a
 * generated partial controller. Index saves its query arguments in fields and builds or
 * initializes the model. ProcessIndexBoundArguments then copies those fields into the model, and
 * SetModelDefaultValues fills whatever is still unset. InitializeModelAttributes must run before
 * both so that SearchCriteria exists. Both actions then pass the same gate: a credit check, a
 * before-action meta action, the overridable internal method, an after-action meta action, and a
 * credit charge only when the action succeeded.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CategorizationSystem.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Expand;
using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Config;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated {
  public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel> {

    /// <summary>
    /// Sets every cached element field of the screen to null, so that a later InitializeElements
    /// call starts from empty references instead of objects left from an earlier request.
    /// </summary>
    protected virtual void CleanElements() {
      _frmMainForm = null;
      _tblMainTable = null;
      _tblMainTableTrRowTop = null;
      _tblMainTableTrRowTopTdCell1 = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
      _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
      _tblMainTableTrRowMiddle = null;
      _tblMainTableTrRowMiddleTdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblForm = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
      _txtAllWords2Search = null;
      _txtAllWords2SearchAdvanced = null;
      _txtName = null;
      _txtFieldName = null;
      _txtObjectClassName = null;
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
      _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
      _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
      _tblMainTableTrRowBottom = null;
      _tblMainTableTrRowBottomTdCell1 = null;
      _tblMainTableTrRowBottomTdCell1TblForm = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
      _lnkCreateBoxLink = null;
      _lnkActivateBoxLink = null;
      _lnkDeactivateBoxLink = null;
      _lnkDeleteBoxLink = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
      _lnkLastModifiedPerspectiveBoxLink = null;
      _lnkAllPerspectiveBoxLink = null;
      _lnkActivePerspectiveBoxLink = null;
      _lnkInactivePerspectiveBoxLink = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
      _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
      _lnkExportData = null;
      _lnkImportData = null;
    }

    /// <summary>
    /// Assigns a default only where HasValue is false, so values already set by bound arguments or
    /// posted data are kept; for example, a StartIndex of 5 from the query string stays 5 rather
    /// than becoming 1.
    /// </summary>
    protected override void SetModelDefaultValues() {
      if(!Model.CustomSearchMode.HasValue) {
        Model.CustomSearchMode.Value = Convert.ToBoolean("False");
      }
      if(!Model.CurrentPagingStyle.HasValue) {
        Model.CurrentPagingStyle.Value = Convert.ToInt32("0");
      }
      if(!Model.SearchExecuted.HasValue) {
        Model.SearchExecuted.Value = Convert.ToBoolean("False");
      }
      if(!Model.DisplayAdvancedParams.HasValue) {
        Model.DisplayAdvancedParams.Value = Convert.ToBoolean("False");
      }
      if(!Model.StartIndex.HasValue) {
        Model.StartIndex.Value = Convert.ToInt32("1");
      }
      if(!Model.EndIndex.HasValue) {
        // The page size comes from the DefaultGridPageSize app setting; if that key is missing,
        // int.Parse receives null and throws ArgumentNullException, and a non-numeric value throws
        // FormatException.
        Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }
      if(!Model.PageNumber.HasValue) {
        Model.PageNumber.Value = Convert.ToInt32("0");
      }
      // Dereferences SearchCriteria.Value, so InitializeModelAttributes must have run first; the
      // default sort order is chosen from the current perspective's text.
      if(!Model.SearchCriteria.Value.OrderParam.HasValue) {
        Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder($"{Model.CurrentPerspective}");
      }
    }

    protected override void InitializeModelAttributes() {
      // Replaces the search criteria and both custom query trees with fresh instances, discarding
      // any earlier values; each tree gets InitializeChildNodes before it is used.
      Model.SearchCriteria.Value = new MetaObjectContextSearchQueryParametersModel();
      Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
      Model.CustomQueryResult.Value.InitializeChildNodes();
      Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
      Model.CustomQueryColumns.Value.InitializeChildNodes();
    }

    public ActionResult PrintPDF(FormCollection frmData) {
      // Without model storage, a request may arrive with no model yet; it is built here with false
      // and no argument callback, unlike Index, which passes true and ProcessIndexBoundArguments.
      if(!ModelStorageEnabled && Model == null) {
        InitializeModel(false, null);
      }
      // The posted form is applied before the credit and meta-action checks, so even a rejected
      // request re-renders the view with what the user submitted.
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();
      ActionResult ret = new EmptyResult();
      // Credits are checked before anything runs and are charged only when IsActionSuccesful
      // reports success after the after-action meta action, so a failed print costs nothing.
      if(HasCreditsToPerformAction("ObjectContextManagement.PrintPDF")) {
        if(ExecuteBeforeActionMetaAction("PrintPDF")) {
          ret = PrintPDFInternal(frmData);
          ExecuteAfterActionMetaAction("PrintPDF");
          if(IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ObjectContextManagement.PrintPDF", "ObjectContextManagement", "CommonBusiness");
          }
        }else{
          // For AJAX requests nothing is rendered and the EmptyResult set above is returned; only
          // full page requests rebuild the elements and the view.
          AddExecuteBeforeActionFailedMessage("PrintPDF");
          if(!Request.IsAjaxRequest()) {
            InitializeElements();
            ret = View(ViewName, Model);
          }
        }
      }else {
        // Insufficient credits are handled like a failed before-action: a message is added, and
        // the view is returned only for non-AJAX requests.
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest()) {
          InitializeElements();
          ret = View(ViewName, Model);
        }
      }
      return ret;
    }

    /// <summary>
    /// Default body of the print action, which renders the normal screen view; overriding it
    /// changes what PrintPDF returns once the gate checks pass.
    /// </summary>
    protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
      InitializeElements();
      return View(ViewName, Model);
    }

    public virtual void FillModelWithMainFormFormData (FormCollection frmData){ }
    private void MainFormUpdateReferenceDataVersionNorm() {
    }
    private void MainFormExtensibleAttributesUpdate() {
    }
    /// <summary>
    /// Builds the model for the Index init action from _currentPerspective, which Index sets before
    /// any model is created.
    /// </summary>
    protected override ObjectContextManagementModel CreateModel() {
      return new ObjectContextManagementModel(ObjectContextManagementInitActionEnum.Index, _currentPerspective);
    }
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index(ObjectContextManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, MetaObjectContextSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string fieldName, string objectClassName) {
      // The bound arguments are kept in fields because ProcessIndexBoundArguments reads them
      // later, either called directly below or passed as a callback to InitializeModel.
      _currentPerspective = perspective;
      _indexAllWords2Search = allWords2Search;
      _indexPageNumber = pageNumber;
      _indexStartIdx = startIdx;
      _indexEndIdx = endIdx;
      _indexCurrentPagingStyle = currentPagingStyle;
      _indexDisplayAdvancedParams = displayAdvancedParams;
      _indexOrderParam = orderParam;
      _indexSearchExecuted = searchExecuted;
      _indexName = name;
      _indexFieldName = fieldName;
      _indexObjectClassName = objectClassName;
                // With model storage enabled, every GET builds a new model. The order matters:
                // attributes are created first, then the query arguments are applied, then
                // defaults fill the gaps, and the context URL is updated last.
                if(ModelStorageEnabled) { 
                  this.BeforeModelInstanciation();
                  // A missing perspective falls back to LastModified, for example a request
                  // without a perspective parameter.
                  Model = new ObjectContextManagementModel(ObjectContextManagementInitActionEnum.Index, (ObjectContextManagementPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : ObjectContextManagementPerspectiveEnum.LastModified));
                  this.AfterModelInstanciation();
                  InitializeModelAttributes();
                  ProcessIndexBoundArguments();
                  SetModelDefaultValues();
                  this.UpdateCurrentContextUrl();
                }
      // Without storage, a model is built only when none exists yet, and the perspective is
      // defaulted to LastModified first so InitializeModel sees a value.
      if(!ModelStorageEnabled && Model == null) {
        if(!_currentPerspective.HasValue) {
          _currentPerspective = ObjectContextManagementPerspectiveEnum.LastModified;
        }
        InitializeModel(true, ProcessIndexBoundArguments);
        // The page title is looked up as a screen label for this ScreenCode, with the text shown
        // passed as the fallback sentence.
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Object Context Management"));
      }
      ActionResult ret = new EmptyResult();
      // Same gate as PrintPDF, with a credit key and a meta-action name specific to Index.
      if(HasCreditsToPerformAction("ObjectContextManagement.Index")) {
        if(ExecuteBeforeActionMetaAction("Index")) {
          ret = IndexInternal();
          ExecuteAfterActionMetaAction("Index");
          if(IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ObjectContextManagement.Index", "ObjectContextManagement", "CommonBusiness");
          }
        }else{
          AddExecuteBeforeActionFailedMessage("Index");
          if(!Request.IsAjaxRequest()) {
            InitializeElements();
            ret = View(ViewName, Model);
          }
        }
      }else {
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest()) {
          InitializeElements();
          ret = View(ViewName, Model);
        }
      }
      return ret;
    }
    /// <summary>
    /// Parameterless overload that runs the full Index with the LastModified perspective and every
    /// other argument null.
    /// </summary>
    public ActionResult Index() {
      return Index(ObjectContextManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null);
    }
    /// <summary>
    /// Copies each stored query argument into the model unconditionally, so an argument that was
    /// absent writes null over the current value; for example, ?pageNumber=3 sets PageNumber to 3
    /// and Name, FieldName and the other search values to null.
    /// </summary>
    protected virtual void ProcessIndexBoundArguments() {
        // The perspective is taken from _givenPerspective, not from the perspective argument of
        // Index, and is changed only when that field holds a value.
        if(this._givenPerspective.HasValue) {
          this.Model.CurrentPerspective = this._givenPerspective.Value;
        }
      Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
      Model.PageNumber.Value = _indexPageNumber;
      Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
      Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
      Model.SearchExecuted.Value = _indexSearchExecuted;
      Model.SearchCriteria.Value.Name.Value = _indexName;
      Model.SearchCriteria.Value.FieldName.Value = _indexFieldName;
      Model.SearchCriteria.Value.ObjectClassName.Value = _indexObjectClassName;
    }
  }
}
