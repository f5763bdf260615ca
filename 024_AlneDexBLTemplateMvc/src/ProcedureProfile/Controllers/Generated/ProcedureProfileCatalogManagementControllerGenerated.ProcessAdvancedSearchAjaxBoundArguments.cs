/*
 * Implements part of the controller for the procurement procedure catalog management screen: it
 * copies bound Ajax search arguments into the model, defines the Folder and DeleteFolder actions,
 * and supplies the internal logic for index, quick and advanced search, the advanced-panel toggle,
 * paging style and search reset. Each public action first stores its arguments in controller
 * fields. When model storage is enabled, it applies them through a Process…BoundArguments hook
 * straight away. When storage is off and no model exists yet, it passes that hook to
 * InitializeModel instead. It then checks credits and a before-action meta action, runs the
 * matching …Internal method, and records a credited view on success. The Ajax internals share
 * Model and the page element fields, write their output through partial writers and return
 * EmptyResult.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;


using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.CommonBusiness.Services.Contracts.ServiceContracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Enums;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;


using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// The primary purpose of ProcedureProfileCatalogManagementControllerGenerated class is to perform all user interactions related to its associated
    /// ViewModel. These actions are typically descendent upon perfroming one of the underlying operations in the LogicFacade, and then
    /// updating the View accordingly to reflect the current internal state(s). ProcedureProfileCatalogManagementControllerGenerated is the C within the
    /// MVC pattern applied to ProcedureProfileCatalogManagement, as defined in the Controller definitions from the classic Smalltalk MVC
    /// patterns. Instances of the ProcedureProfileCatalogManagementControllerGenerated class act as Courier(s) between the end-user and the
    /// server application. As a response to a particular user interaction, the courier performs the required work, and transfers data
    /// between the underlying LogicFacade and the associated View. As with all XIGenerated classes, ProcedureProfileCatalogManagementControllerGenerated must
    /// be fully derived by it's associated descendant type for full functionality. Clients are never expected to use this type
    /// directly. Please use the associated ProcedureProfileCatalogManagementController class to direct all requests to the ProcedureProfileCatalogManagement LogicFacade.
    /// Failure to do this will prevent from any XIAspect executed against ProcedureProfileCatalogManagement from functioning as well
    /// as prevent any properties, actions or parameters exposed via the XI Control section from functioning, if any. For more information
    /// about possible functions that can be added to the ProcedureProfileCatalogManagementController, please refer to the XIGenerator detailed documentation.
    /// </summary>
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
    {
        #region Properties
        /* UNIT ACTIONS */
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Copies each _advancedSearchAjax field onto the model one to one. Paging bounds go to
            // SearchCriteria.StartIdx and EndIdx here, not to Model.StartIndex and EndIndex, which
            // the search internals below reset separately.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _advancedSearchAjaxCatalogVersion;
            Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _advancedSearchAjaxDocumentsCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
        }
        /// <summary>
        /// Both GET and POST reach this action, so a link and a form post follow the same path.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(ProcedureProfileCatalogManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // Arguments are parked in fields first because the bound-argument hook reads them
            // later, either at once below or from inside InitializeModel.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // With model storage on, the stored model already exists, so the arguments are applied
            // to it and the current context URL is refreshed to match.
            if(ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if(!ModelStorageEnabled && Model == null)
            {
                // Initial Namespace AdvanceSearchSelector
                if (!_currentPerspective.HasValue)
                    _currentPerspective=perspective;
                // The hook is passed as a delegate so InitializeModel can apply the arguments
                // itself while it builds a fresh model. The page title comes from the screen
                // label, with the given English text as its default.
                InitializeModel(ProcessFolderBoundArguments);
                Model.CurrentPageName=new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Catalog Management"));
            }
            // EmptyResult remains the outcome for an Ajax request that fails the credit or
            // meta-action check, so the caller gets only the queued message and no rendered page.
            ActionResult vResult = new EmptyResult();
            if(HasCreditsToPerformAction("ProcedureProfileCatalogManagement.Folder"))
            {
                // FolderInternal runs only when the before-action meta action returns true. The
                // after-action meta action then runs whatever FolderInternal returned, and credits
                // are charged only if IsActionSuccesful reports success.
                if(ExecuteBeforeActionMetaAction(actionName : "Folder"))
                {
                    vResult = FolderInternal();
                    ExecuteAfterActionMetaAction(actionName : "Folder");
                    // The credit key joins ScreenCode and the action path, for example ScreenCode
                    // "PP01" gives "PP01.ProcedureProfileCatalogManagement.Folder".
                    if(IsActionSuccesful())  
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagement.Folder", "ProcedureProfileCatalogManagement", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(actionName : "Folder");
                    // For a full-page request, the elements are initialised before the view is
                    // rendered so the page can show the failure message.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        vResult = View(viewName:ViewName, model:Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits branch mirrors the meta-action failure branch: it adds
                // a message, and only a non-Ajax request renders the full view.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    vResult = View(viewName:ViewName, model:Model);
                }
            }
            return vResult;
        }
        /// <summary>
        /// The parameterless overload uses the Default perspective and null folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(perspective : ProcedureProfileCatalogManagementPerspectiveEnum.Default, folderName : null, folderCode : null);
        }
        /// <summary>
        /// Empty here, so folderName and folderCode stay only in their fields unless a derived
        /// class overrides this to copy them into the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        /// <summary>
        /// Follows the same storage, credit and meta-action sequence as Folder, with DeleteFolder
        /// as the action name and credit key suffix.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ProcedureProfileCatalogManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if(ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if(!ModelStorageEnabled && Model == null)
            {
                // Initial Namespace AdvanceSearchSelector
                if (!_currentPerspective.HasValue)
                    _currentPerspective=perspective;
                InitializeModel(ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName=new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Catalog Management"));
            }
            ActionResult vResult = new EmptyResult();
            if(HasCreditsToPerformAction("ProcedureProfileCatalogManagement.DeleteFolder"))
            {
                if(ExecuteBeforeActionMetaAction(actionName : "DeleteFolder"))
                {
                    vResult = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction(actionName : "DeleteFolder");
                    if(IsActionSuccesful())  
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagement.DeleteFolder", "ProcedureProfileCatalogManagement", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(actionName : "DeleteFolder");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        vResult = View(viewName:ViewName, model:Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    vResult = View(viewName:ViewName, model:Model);
                }
            }
            return vResult;
        }
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(perspective : ProcedureProfileCatalogManagementPerspectiveEnum.Default, folderName : null, folderCode : null);
        }
        /// <summary>
        /// Empty hook, overridable in the same way as ProcessFolderBoundArguments.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        #endregion

        #region Logic
        /// <summary>
        /// Builds the model and the page elements and clears the title fields before returning the
        /// full view, so the first render shows no search title.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Resets paging before searching, so every quick search starts on the first page. If
        /// DefaultGridPageSize is "20", StartIndex becomes 1 and EndIndex 20. int.Parse throws when
        /// the setting is missing or not numeric.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If the criteria fail validation, a warning filled with the configured minimum
            // character count is queued and no search runs.
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The order matters: the search runs first, then the fields partial is prepared and
            // the grid is refreshed at page 0, and only then are the titles and widget written.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The advanced title is cleared, and the quick title gets the search words appended in
            // quotes with an opening parenthesis. A title "Results for" with words valve becomes
            // "Results for 'valve' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        /// <summary>
        /// Matches the quick search except that it keeps the advanced parameters visible and clears
        /// the quick-search title instead of extending it.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The flag is flipped, and then the search widget element is rebuilt, so the
            // ShowAdvancedSearch value set next lands on the rebuilt widget before it is written.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching style always returns to page 0, which the grid refresh below then uses.
            Model.PageNumber.Value = 0;
            // A current value of 0 becomes 1. Any other value, including null or 2, becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A new criteria object replaces the current one when none exists or when model
            // storage is on. Otherwise the existing object is kept, and ResetManagement(false)
            // carries out the rest of the reset.
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
                Model.SearchCriteria.Value = new ProcedureProfileCatalogIndexedSearchQueryParametersModel();
            ResetManagement(false);
            return new EmptyResult();
        }
        #endregion
    }
}
