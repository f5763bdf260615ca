/*
 * Copies bound advanced-search arguments into the model, handles the two bulk events that activate
 * or deactivate the buyer catalogs picked in the result grid, and runs the screen logic for the
 * Activate and Deactivate perspectives and for quick search, advanced search and the
 * advanced-panel toggle. Each event action records the perspective, turns the grid selection
 * string into Model.BuyerCatalogsSelected, and runs its matching Internal method only after a
 * credit check and a before-action meta step both pass. Both search methods reset paging to the
 * first page before searching. The toggle method reads the perspective that the perspective
 * methods stored on the model.
 */
using System;
using System.Diagnostics;
using System.Configuration;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using System.Security.AccessControl;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        #region Partial performSearch

        /// <summary>
        /// Copies every bound advanced-search argument into the model; the CPV, CALVALIO, supplier
        /// and contracting authority fields are each paired with a separate display text so the
        /// widget can show a label alongside the stored value.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Model.SearchCriteria.Value must already be non-null, or the first line throws a
            // NullReferenceException; paging style, page number, the advanced flag and
            // SearchExecuted are set on Model itself, not on the criteria object.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.CatalogTitle.Value = _advancedSearchAjaxCatalogTitle;
            Model.SearchCriteria.Value.CatalogReference.Value = _advancedSearchAjaxCatalogReference;
            Model.SearchCriteria.Value.MainCategoryCPV.Value = _advancedSearchAjaxMainCategoryCPV;
            // The display texts such as MainCategoryCPVText are set on Model, not on
            // SearchCriteria, so only the stored codes and names belong to the search criteria.
            Model.MainCategoryCPVText.Value = _advancedSearchAjaxMainCategoryCPVText;
            Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = _advancedSearchAjaxMainCategoryCALVALIO;
            Model.MainCategoryCALVALIOText.Value = _advancedSearchAjaxMainCategoryCALVALIOText;
            Model.SearchCriteria.Value.SupplierName.Value = _advancedSearchAjaxSupplierName;
            Model.SupplierNameText.Value = _advancedSearchAjaxSupplierNameText;
            Model.SearchCriteria.Value.ContractingAuthName.Value = _advancedSearchAjaxContractingAuthName;
            Model.ContractingAuthNameText.Value = _advancedSearchAjaxContractingAuthNameText;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
            Model.SearchCriteria.Value.CatalogType.Value = _advancedSearchAjaxCatalogType;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

        #endregion

        #region Handling for the event :Activate Buyer Catalogs

        /// <summary>
        /// Default view action method for the event Activate Buyer Catalogs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateBuyerCatalogs(BuyerCatalogManagementBulkActionPerspectiveEnum? perspective, BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The perspective is recorded before either branch below, so both the storage path and
            // the initialisation path see it.
            _currentPerspective = perspective;

            // With model storage on, the selection is applied to the existing Model at once, so
            // Model must already be non-null here; the context URL is then updated.
            if (ModelStorageEnabled)
            {
                ProcessActivateBuyerCatalogsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            // Without storage, this runs only while no model exists yet; if a model is already
            // present, the selection string is not processed anywhere in this method.
            if (!ModelStorageEnabled && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                // The init action is recorded only on this path, just before the model is built.
                _currentInitAction = currentInitAction;

                // The raw selection string and the method that parses it are both passed to
                // InitializeModel rather than being applied here.
                InitializeModel(arguments2Bind: tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, arguments2ProcessAction: ProcessActivateBuyerCatalogsSelectionArguments);

                // screen label (runtime label) and Page title
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog Bulk Action"));
            }

            // The empty result stays as the response whenever the action does not run and the
            // request is Ajax, so the added panel messages are all the client gets.
            var resultAction = (ActionResult)new EmptyResult();

            // The credit key has no ScreenCode prefix, while the credit charged after a successful
            // run does.
            if (HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.ActivateBuyerCatalogs"))
            {
                //verify if there is a Meta-Event:Before Action implementation execution and if so set up the default flow to occur when the execution of this logic returns true
                if (ExecuteBeforeActionMetaAction("ActivateBuyerCatalogs"))
                {
                    //Request to perform Action Execution
                    resultAction = ActivateBuyerCatalogsInternal();

                    //Process the Meta After Event:Activate Buyer Catalogs.
                    ExecuteAfterActionMetaAction("ActivateBuyerCatalogs");

                    // ExecuteAfterActionMetaAction has already run whatever the internal action
                    // returned; credit is charged only when IsActionSuccesful reports success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagementBulkAction.ActivateBuyerCatalogs", "BuyerCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action step returns false, the internal action is skipped; a
                    // normal request gets the full view re-rendered with its elements initialised,
                    // and an Ajax request gets the empty result.
                    AddExecuteBeforeActionFailedMessage("ActivateBuyerCatalogs");

                    // Non-Ajax Request
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The same fallback applies when credits are short: a message is added, and only a
                // non-Ajax request gets the view back.
                AddCreditsInsufficientMessage();

                // Non-Ajax Request
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(ViewName, Model);
                }
            }

            return resultAction;
        }

        /// <summary>
        /// The same parsing serves both the storage path and the InitializeModel path, so both fill
        /// BuyerCatalogsSelected in the same way.
        /// </summary>
        protected virtual void ProcessActivateBuyerCatalogsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
             Model.BuyerCatalogsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        #endregion

        #region Handling for the event :Deactivate Buyer Catalogs

        /// <summary>
        /// Default view action method for the event Deactivate Buyer Catalogs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateBuyerCatalogs(BuyerCatalogManagementBulkActionPerspectiveEnum? perspective, BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Follows the same flow as ActivateBuyerCatalogs; only the event name strings, the
            // credit keys and the internal method called differ.
            _currentPerspective = perspective;

            if (ModelStorageEnabled)
            {
                ProcessDeactivateBuyerCatalogsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            // As for activation, the selection is not processed here when storage is off and a
            // model already exists.
            if (!ModelStorageEnabled && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                _currentInitAction = currentInitAction;

                InitializeModel(arguments2Bind: tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, arguments2ProcessAction: ProcessDeactivateBuyerCatalogsSelectionArguments);

                // screen label (runtime label) and Page title
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog Bulk Action"));
            }

            var resultAction = (ActionResult)new EmptyResult();

            // The credit key and the before and after meta names must all stay
            // "DeactivateBuyerCatalogs" for this event.
            if (HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.DeactivateBuyerCatalogs"))
            {
                //verify if there is a Meta-Event:Before Action implementation execution and if so set up the default flow to occur when the execution of this logic returns true
                if (ExecuteBeforeActionMetaAction("DeactivateBuyerCatalogs"))
                {
                    //Request to perform Action Execution
                    resultAction = DeactivateBuyerCatalogsInternal();

                    //Process the Meta After Event:Deactivate Buyer Catalogs.
                    ExecuteAfterActionMetaAction("DeactivateBuyerCatalogs");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagementBulkAction.DeactivateBuyerCatalogs", "BuyerCatalogManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateBuyerCatalogs");

                    // Non-Ajax Request
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Short credits end the request with a message only; nothing is deactivated.
                AddCreditsInsufficientMessage();

                // Non-Ajax Request
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(ViewName, Model);
                }
            }

            return resultAction;
        }

        /// <summary>
        /// Fills BuyerCatalogsSelected from the same grid selection format used by the activate
        /// event.
        /// </summary>
        protected virtual void ProcessDeactivateBuyerCatalogsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
             Model.BuyerCatalogsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        #endregion

        #region Screens logic

        /// <summary>
        /// Default Activate perspective method
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            // If InitModel starts a redirect, the method returns at once so that no view is
            // rendered over it.
            InitModel();

            //Flow has changed. No need to continue logic execution
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // Callers that set AvoidInitializingElements skip element setup, but the grid title is
            // still set up.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }

            SetUpGridTitle();

            // The perspective is stored on the model so that ToggleAdvancedSearchInternal can
            // later fix the State filter to match it.
            Model.CurrentPerspective = BuyerCatalogManagementBulkActionPerspectiveEnum.Activate;

            return View(ViewName, Model);
        }

        /// <summary>
        /// Default Deactivate perspective method
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            InitModel();

            //Flow has changed. No need to continue logic execution
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }

            SetUpGridTitle();

            Model.CurrentPerspective = BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate;

            return View(ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search hides the advanced parameters and goes back to the first page. For
            // example, a DefaultGridPageSize of "20" gives rows 1 to 20; int.Parse throws if the
            // setting is missing or not a number.
            Model.DisplayAdvancedParams.Value = false;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If validation fails, a warning naming the minimum search length is added and the
            // method returns before searching, so the grid and titles keep their old content.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The partial-field writing is bracketed by InitializeFieldsPartial and
            // WriteFieldsPartial, and the grid, titles and widget are updated between the two
            // calls.
            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced title is cleared, and the search terms are appended to the quick
            // title's current text. For example, "Results" with the term pump becomes "Results
            // 'pump' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Advanced search follows the same paging reset, validation and refresh steps as quick
            // search, but keeps the advanced parameters shown.
            Model.DisplayAdvancedParams.Value = true;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The page size comes from the same DefaultGridPageSize setting that quick search
            // uses.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs only after the paging reset and validation above.
            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the quick-search title so only the advanced one is shown.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The flag must be non-null: negating a null nullable bool gives null, and the
            // .Value.Value read below would then throw an InvalidOperationException.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // The widget element is re-initialised before its ShowAdvancedSearch is set, so the
            // new flag is not lost.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            switch (Model.CurrentPerspective)
            {
                #region BuyerCatalogManagementBulkActionPerspectiveEnum
                // In the Activate perspective, the State filter is locked to Inactive, so only
                // inactive catalogs are offered for activation.
                case BuyerCatalogManagementBulkActionPerspectiveEnum.Activate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
                    break;
	            // In the Deactivate perspective, the State filter is locked to Active.
	            case BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
                    break;
	            // Any other perspective leaves the State filter's value and enabled flag as they
	            // were.
	            default:
                    break;
                #endregion
            }

            // The widget is written only after the State filter is adjusted, so the written widget
            // reflects the locked filter.
            WriteSearchWidget();

            return new EmptyResult();
        }
        #endregion
    }
}
