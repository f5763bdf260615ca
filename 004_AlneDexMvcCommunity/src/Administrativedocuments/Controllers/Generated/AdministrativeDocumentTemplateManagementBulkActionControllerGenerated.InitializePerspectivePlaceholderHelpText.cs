/*
 * Serves a screen that activates or deactivates administrative document templates in bulk, with
 * search and grid display. It supplies per-perspective help texts and tooltips, clears cached page
 * elements, builds the model, fills in default search and paging values, and exposes the PrintPDF
 * and Activate actions. Both actions follow the same steps: make sure a model exists, check action
 * credits, run the before-action hook, run the internal action and then the after-action hook, and
 * consume credits only on success. Activate keeps its query arguments in controller fields so the
 * bound-argument step can apply them after the model is built.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Security;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ControllerExtensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Two things pick the result: the model's current perspective, then the key. Only the
        /// Activate and Deactivate perspectives with key "Title" or "GridTitle" produce a wrapper.
        /// Any other key, or any other perspective through the default branch, returns null. The
        /// string == comparison is ordinal and case-sensitive, so "title" does not match.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Starts as null so that every unmatched key or perspective falls through to a null
            // return.
            IValueWrapper<string> helpText = null;
            // Reading Model.CurrentPerspective requires Model to be set already, so this runs
            // after model creation.
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        helpText = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return helpText;
        }
        
        /// <summary>
        /// Same selection as InitializePerspectivePlaceholderHelpText, but for tooltips. Only
        /// "Title" and "GridTitle" under the Activate or Deactivate perspectives get a wrapper, and
        /// everything else yields null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        toolTip = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        toolTip = new StringValueWrapper("");
                    }
                    break;
                case AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        toolTip = new StringValueWrapper("");
                    }
                    else if (key == "GridTitle")
                    {
                        toolTip = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }
            return toolTip;
        }
        
        /// <summary>
        /// Sets each cached element field listed here to null, so no reference to the form, main
        /// table rows, toolbar buttons, search widget inputs, grid row or bottom buttons outlives
        /// this call. Any code that reads these fields afterwards sees null until something assigns
        /// them again.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            // The top toolbar holds Activate, Deactivate, close-popup and back controls. The
            // bottom button div near the end of this method mirrors the same four.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // These search input fields are plain names rather than table-path names, but they are
            // cleared together with the rest.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtDocumentTemplateName = null;
            this._txtDossierTemplateName = null;
            this._rdbgValidationTime = null;
            this._rdbgPeriodicity = null;
            this._rdbgSpecificLanguage = null;
            this._selState = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        
        /// <summary>
        /// Each check writes a value only when none is set. Values already applied from request
        /// arguments are kept, which is why Activate calls this after
        /// ProcessActivateBoundArguments. Example: if a request supplied pageNumber 3, PageNumber
        /// stays 3, while an unset StartIndex becomes 1.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if ((Model.CustomSearchMode.HasValue == false))
            {
                Model.CustomSearchMode.Value = false;
            }
            if ((Model.CurrentPagingStyle.HasValue == false))
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if ((Model.SearchExecuted.HasValue == false))
            {
                Model.SearchExecuted.Value = false;
            }
            if ((Model.DisplayAdvancedParams.HasValue == false))
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            // The grid window starts at index 1. EndIndex below comes from configuration, so with
            // DefaultGridPageSize set to 20 the first window spans indices 1 to 20.
            if ((Model.StartIndex.HasValue == false))
            {
                Model.StartIndex.Value = 1;
            }
            if ((Model.EndIndex.HasValue == false))
            {
                // int.Parse throws ArgumentNullException when the DefaultGridPageSize app setting
                // is missing, and FormatException when it is not an integer. Either exception
                // escapes this method.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((Model.PageNumber.HasValue == false))
            {
                Model.PageNumber.Value = 0;
            }
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must already
            // have assigned it. Otherwise this line throws a NullReferenceException.
            if ((Model.SearchCriteria.Value.OrderParam.HasValue == false))
            {
                // When no sort order was supplied, the sort order is set from the integer 9 cast
                // to the order-param enum.
                Model.SearchCriteria.Value.OrderParam.Value = ((AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract)(9));
            }
        }
        
        /// <summary>
        /// Replaces the search criteria with a fresh object and creates empty node collections for
        /// the custom query rows, the custom query columns and the selected template ids. Calling
        /// it after values have been bound would discard those values.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AdministrativeDocumentTemplateSearchQueryQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // Each new NodeBase has InitializeChildNodes called right after construction, before
            // anything adds child nodes to it.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            // Selected templates are held as a collection of Int64 value nodes, one per selected
            // id.
            Model.AdministrativeDocumentTemplatesSelected.Value = new NodeBase<Int64ValueNode>();
            Model.AdministrativeDocumentTemplatesSelected.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// If model storage is off and no model exists, a model is built first. Form data is then
        /// bound onto it before the credit check. For non-Ajax requests, a failed credit check or a
        /// refused before-action hook re-renders the view with a message. Ajax requests in those
        /// cases get an EmptyResult with the message only added to the controller.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    // Passing false and null callbacks means no bound-argument step runs, unlike
                    // the Activate path below.
                    this.InitializeModel(false, null, null, null);
                }
            }
            // Posted values are copied onto the model before any check, so even a rejected request
            // re-renders with what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback returned when an Ajax request fails a check.
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The after-action hook runs whatever PrintPDFInternal returned. Its outcome
                    // does not change actionResult, so it cannot stop the response.
                    actionResult = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are recorded only when IsActionSuccesful reports success. The
                    // recorded key has ScreenCode as a prefix, while the key checked above does
                    // not.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.PrintPDF"), "AdministrativeDocumentTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        // Elements are initialized before View so the re-rendered page has its
                        // controls. Without this step, the element fields could still be null
                        // after CleanElements.
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default behaviour initializes elements and renders the screen's view with the
        /// current model. It is virtual, so a derived controller can change what PrintPDF produces.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, Model);
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// The model is built from the _currentInitAction and _currentPerspective fields. This is
        /// why Activate sets both fields before calling InitializeModel when model storage is off.
        /// </summary>
        protected override AdministrativeDocumentTemplateManagementBulkActionModel CreateModel()
        {
            return new AdministrativeDocumentTemplateManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }
        
        /// <summary>
        /// A GET-only entry point. Every argument is nullable or a string, so any of them may be
        /// missing from the query string. A missing argument leaves its field null, and
        /// SetModelDefaultValues fills in whichever model values remain unset.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string documentTemplateName, string dossierTemplateName, bool? validationTime, bool? periodicity, bool? specificLanguage, BaseStateDataContract? state)
        {
            // These fields carry the request arguments over to ProcessActivateBoundArguments,
            // which is called later without parameters. They must be assigned before either
            // model-building branch below runs.
            this._currentPerspective = perspective;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateDocumentTemplateName = documentTemplateName;
            this._activateDossierTemplateName = dossierTemplateName;
            this._activateValidationTime = validationTime;
            this._activatePeriodicity = periodicity;
            this._activateSpecificLanguage = specificLanguage;
            this._activateState = state;
            // With model storage on, a new model replaces any existing one on every request. The
            // steps run in a fixed order: instantiation hooks, attribute objects, bound arguments,
            // then defaults, then the current context URL.
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                // The perspective comes from the request when given, or from the enum value for
                // integer 1 otherwise. The init action is always Activate.
                this.Model = new AdministrativeDocumentTemplateManagementBulkActionModel(AdministrativeDocumentTemplateManagementBulkActionInitActionEnum.Activate, ((AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : 1)));
                this.AfterModelInstanciation();
                // InitializeModelAttributes must come before ProcessActivateBoundArguments and
                // SetModelDefaultValues. Both of those write into SearchCriteria.Value, which
                // exists only after this call.
                this.InitializeModelAttributes();
                this.ProcessActivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // With model storage off, a model is built only when none exists yet, so an existing
            // Model is reused as it stands and the request arguments are not re-applied.
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective.HasValue == false))
                    {
                        // A missing perspective falls back to Activate here, and the init action
                        // is forced to Activate, so that CreateModel inside InitializeModel
                        // receives both values.
                        this._currentPerspective = AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate;
                    }
                    this._currentInitAction = AdministrativeDocumentTemplateManagementBulkActionInitActionEnum.Activate;
                    // ProcessActivateBoundArguments is handed over as a callback, so
                    // InitializeModel decides when the stored request arguments are applied.
                    this.InitializeModel(true, new Action(this.ProcessActivateBoundArguments), null, null);
                    // The page name is looked up as a screen label for this ScreenCode under the
                    // key "AdministrativeDocumentTemplate Bulk Action", and only in this branch.
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
                }
            }
            ActionResult actionResult = new EmptyResult();
            // From here on, the flow matches PrintPDF: credit check, before-action hook, internal
            // action, after-action hook, and credits recorded only on success.
            if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.Activate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Activate"))
                {
                    actionResult = this.ActivateInternal();
                    this.ExecuteAfterActionMetaAction("Activate");
                    if (this.IsActionSuccesful())
                    {
                        // The credit record key is ScreenCode plus
                        // ".AdministrativeDocumentTemplateManagementBulkAction.Activate", with the
                        // controller name and "Community" passed alongside.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.Activate"), "AdministrativeDocumentTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Activate");
                    // For Ajax requests, only the message is added and EmptyResult is returned.
                    // Non-Ajax requests re-render the full view.
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }
            return actionResult;
        }
    }
}
