/*
 * Serves the procedure request management screen. Folder and DeleteFolder are GET/POST actions
 * that keep their bound arguments in instance fields and copy them into the model. Before running
 * the matching Internal handler, each action checks the user has enough credits and that the
 * before-action meta action succeeds. The credit is charged only when the action succeeds. The
 * other Internal handlers carry out ajax work on the shared Model (quick search, advanced search,
 * toggling the advanced panel, switching paging style and resetting the search) and return
 * EmptyResult.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        #region Methods

        /// <summary>
        /// Copies each stored advanced-search argument into its model property. All SearchCriteria
        /// sub-properties are set through SearchCriteria.Value, so that object must already exist
        /// or the first such line throws a NullReferenceException. StartIdx and EndIdx here belong
        /// to the criteria and are separate from Model.StartIndex and EndIndex.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _advancedSearchAjaxDocUniqueIdentifier;
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
            Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _advancedSearchAjaxBuyerDossierUniqueIdentifier;
            Model.SearchCriteria.Value.ProcedureType.Value = _advancedSearchAjaxProcedureType;
            Model.SearchCriteria.Value.ProcedureCountry.Value = _advancedSearchAjaxProcedureCountry;
            Model.SearchCriteria.Value.BusinessOperation.Value = _advancedSearchAjaxBusinessOperation;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
            Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom.Value = _advancedSearchAjaxDueDateForReceivingRepliesFrom;
            Model.SearchCriteria.Value.DueDateForReceivingRepliesTo.Value = _advancedSearchAjaxDueDateForReceivingRepliesTo;
            Model.SearchCriteria.Value.BaseState.Value = _advancedSearchAjaxBaseState;
        }

        /// <summary>
        /// With model storage enabled, the arguments are applied at once to the existing Model and
        /// the context URL is updated. Without it, a missing model is created, with
        /// ProcessFolderBoundArguments passed as the step that binds the arguments. After that, the
        /// credit check, the before meta action, FolderInternal and the after meta action run in
        /// that order.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(ProcedureRequestManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string folderName, string folderCode)
        {
            // Store the bound arguments on instance level so GET can access them if they aren't already served by the model storage system
            _currentPerspective = perspective;
            _folderDocUniqueIdentifier = docUniqueIdentifier;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            // This branch writes straight into Model, so it relies on the model already being
            // available when storage is enabled.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && base.Model == null)
            {
                // Update the perspective with the received one
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                // Initialize the model, use the new process bound arguments method and disable the browser history update (since we don't have a fixed url and its resource costly)
                base.InitializeModel(false, ProcessFolderBoundArguments);
                // Sets the page title from the screen label found through ScreenCode, with the
                // given text passed along to the lookup.
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }

            // Stays EmptyResult when an ajax request fails the credit or before-action check, so
            // an ajax caller gets only the added messages and no rendered view.
            ActionResult result = new EmptyResult();
            // The check uses the bare action key, but the charge below prefixes ScreenCode. For
            // example, with ScreenCode "PRM" the charge goes to
            // "PRM.ProcedureRequestManagement.Folder".
            if (HasCreditsToPerformAction("ProcedureRequestManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    // Runs after FolderInternal whether or not the action worked. The credit is
                    // then charged only if IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("Folder");

                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureRequestManagement.Folder", "ProcedureRequestManagement", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        (this as MVCControllerBase).InitializeElements();
                        // A non-ajax request that fails the check still gets the full view, with
                        // elements built, so the message can be shown on the page.
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    (this as MVCControllerBase).InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Parameterless overload that forwards the Default perspective with null arguments. This
        /// leaves Model.DocUniqueIdentifier null once the arguments are bound.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(ProcedureRequestManagementPerspectiveEnum.Default, null, null, null);
        }

        /// <summary>
        /// Used both on the model-storage path and as the InitializeModel binding step. Only the
        /// document identifier reaches the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            // Process Bound Parameters
            Model.DocUniqueIdentifier.Value = _folderDocUniqueIdentifier;
        }

        /// <summary>
        /// Works like Folder, but keeps its arguments in its own _deleteFolder fields so the two
        /// actions never overwrite each other's values. It also uses DeleteFolder-specific credit
        /// and meta-action keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ProcedureRequestManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string folderName, string folderCode)
        {
            // Store the bound arguments on instance level so GET can access them if they aren't already served by the model storage system
            _currentPerspective = perspective;
            _deleteFolderDocUniqueIdentifier = docUniqueIdentifier;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && base.Model == null)
            {
                // Update the perspective with the received one
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                // Initialize the model, use the new process bound arguments method and disable the browser history update (since we don't have a fixed url and its resource costly)
                base.InitializeModel(false, ProcessDeleteFolderBoundArguments);
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }

            ActionResult result = new EmptyResult();
            // The credit key is "ProcedureRequestManagement.DeleteFolder", while the charge after
            // success adds the ScreenCode prefix, as in Folder.
            if (HasCreditsToPerformAction("ProcedureRequestManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");

                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureRequestManagement.DeleteFolder", "ProcedureRequestManagement", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        (this as MVCControllerBase).InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    (this as MVCControllerBase).InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        public ActionResult DeleteFolder()
        {
            // Forwards the Default perspective with null arguments, like the parameterless Folder
            // overload.
            return DeleteFolder(ProcedureRequestManagementPerspectiveEnum.Default, null, null, null);
        }

        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            // Process Bound Parameters
            Model.DocUniqueIdentifier.Value = _deleteFolderDocUniqueIdentifier;
        }

        /// <summary>
        /// Builds the full page in order: the model, then the elements, then title clean-up. It
        /// then renders ViewName with the model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            InitializeElements();

            CleanUpTitleFields();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Starts a fresh quick search on the first page. If the DefaultGridPageSize setting is 20,
        /// the range becomes rows 1 to 20. Int32.Parse throws if that setting is missing or not a
        /// number.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // On failed validation a warning with the configured minimum character count is added,
            // and nothing is searched or written.
            if (!this.ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            //Perform Search            
            PerformSearch(false);

            //Write Results
            InitializeFieldsPartial();
            // Always redraws the grid at page 0, matching the PageNumber reset above.
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Clears the advanced title and appends the search words to the quick title. For
            // example, a title "Results" and words "road" give "Results 'road' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(string.Concat(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value, " '", Model.SearchCriteria.Value.AllWords2Search.Value, "' ("));

            // The returned EmptyResult carries no content, so the refreshed widget and fields
            // reach the client only through these Update and Write calls.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same steps as the quick search, with two differences. The advanced panel
        /// stays shown, and only the quick-search title is cleared, so the advanced title keeps its
        /// text.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            //Set the display of advanced params when advanced search functionality is triggered
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The same minimum-character warning is shown on failed validation, even though this
            // path searches with the advanced criteria.
            if (!this.ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            //Perform Search            
            PerformSearch(false);

            //Write Results
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the nullable flag. The line after the widget is rebuilt reads .Value.Value, so
            // the flag must hold true or false here.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // Set after the widget element is initialized, so that the rebuilt widget receives the
            // toggled state.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Switches between the two paging styles and starts again at page 0.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;

            // Only a current value of 0 becomes 1. A value of 1, null or any other value becomes
            // 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;

            //Write Results
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Replaces the search criteria when none exist or when model storage is enabled. Otherwise
        /// the existing criteria object is kept, and ResetManagement(false) runs on it.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryParametersModel();
            ResetManagement(false);
            return new EmptyResult();
        }

        #endregion Methods
    }
}
