/*
 * Handles the POST requests that deactivate or delete company registry configs picked in a grid,
 * along with the logic behind the activate, deactivate and delete perspectives, the search, reset,
 * paging and bulk service calls. Each public action stores the perspective and applies the posted
 * grid selection, then checks credits and a before-action hook, runs the matching Internal method,
 * runs the after-action hook and records credit usage only on success. When model storage is
 * enabled the selection is applied straight to the existing Model; otherwise InitializeModel
 * builds the Model and applies the selection through a callback. The Internal methods all read and
 * write the shared Model and the search widget and title fields, and most return an EmptyResult
 * after writing partial output.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// CompanyRegistryConfigManagementBulkActionControllerGenerated.
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        #region Actions

        /// <summary>
        /// Deactivates the company registry configs.
        /// </summary>
        /// <param name="perspective">The perspective.</param>
        /// <param name="currentInitAction">The current initialize action.</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">The TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection.</param>
        /// <returns>
        /// Controller action result.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeactivateCompanyRegistryConfigs(System.Nullable<CompanyRegistryConfigManagementBulkActionPerspectiveEnum> perspective, System.Nullable<CompanyRegistryConfigManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The perspective is stored before anything else so that every later step in this
            // request sees the posted value.
            this._currentPerspective = perspective;

            // With model storage enabled, the selection is applied right away; the processor
            // dereferences this.Model, so Model must already be set on this path.
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeactivateCompanyRegistryConfigsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            // Without model storage and with no Model yet, the model is built here, and the
            // selection is applied as part of that build instead of directly.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                // The init action is stored before InitializeModel so that it is already in place
                // while the model is built.
                this._currentInitAction = currentInitAction;

                // The selection processor and the raw selection string are passed in, so the grid
                // selection is applied while the model is being built rather than on a Model that
                // is still null.
                InitializeModel(false, null, this.ProcessDeactivateCompanyRegistryConfigsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

                // The page name is taken from the screen label for this screen code and wrapped
                // for the model's value tree.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Company Registry Config Bulk Action"));
            }

            // This stays the result for Ajax requests that fail the credit or before-action check,
            // so those requests get only the added message and no rendered view.
            ActionResult result = new EmptyResult();

            // The credit key is the bulk action name plus the action name, without the screen code
            // prefix that the crediting call further down adds.
            if (HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.DeactivateCompanyRegistryConfigs"))
            {
                // A false result from the before-action hook skips the action and the after-action
                // hook and falls to the failure branch.
                if (this.ExecuteBeforeActionMetaAction("DeactivateCompanyRegistryConfigs"))
                {
                    result = this.DeactivateCompanyRegistryConfigsInternal();
                    // The after-action hook runs whenever the action itself ran, whether or not it
                    // succeeded; only the crediting below depends on success.
                    this.ExecuteAfterActionMetaAction("DeactivateCompanyRegistryConfigs");

                    if (IsActionSuccesful())
                    {
                        // The credited key has the screen code in front; for example, screen code
                        // "X" gives
                        // "X.CompanyRegistryConfigManagementBulkAction.DeactivateCompanyRegistryConfigs".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistryConfigManagementBulkAction.DeactivateCompanyRegistryConfigs", "CompanyRegistryConfigManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateCompanyRegistryConfigs");

                    // For a normal page post, the elements are initialized and the full view is
                    // rendered again so the failure message shows on the page.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits run short, the same render rules apply as for a failed
                // before-action hook: full view for normal posts, empty result for Ajax.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        protected virtual void ProcessDeactivateCompanyRegistryConfigsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            #region Original Code
            {
                // ParseGridSelection turns the posted selection string into a list, and
                // SetValueFromSelectionList stores it in CompanyRegistryConfigsSelected on the
                // model.
                this.Model.CompanyRegistryConfigsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            }
            #endregion //Original Code
        }

        /// <summary>
        /// Deletes the company registry configs.
        /// </summary>
        /// <param name="perspective">The perspective.</param>
        /// <param name="currentInitAction">The current initialize action.</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">The TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection.</param>
        /// <returns>
        /// Controller action result.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteCompanyRegistryConfigs(System.Nullable<CompanyRegistryConfigManagementBulkActionPerspectiveEnum> perspective, System.Nullable<CompanyRegistryConfigManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Follows the same steps as DeactivateCompanyRegistryConfigs, with the delete credit
            // key, hook name, selection processor and Internal method.
            this._currentPerspective = perspective;

            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteCompanyRegistryConfigsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this._currentInitAction = currentInitAction;

                InitializeModel(false, null, this.ProcessDeleteCompanyRegistryConfigsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Company Registry Config Bulk Action"));
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.DeleteCompanyRegistryConfigs"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteCompanyRegistryConfigs"))
                {
                    result = this.DeleteCompanyRegistryConfigsInternal();
                    this.ExecuteAfterActionMetaAction("DeleteCompanyRegistryConfigs");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistryConfigManagementBulkAction.DeleteCompanyRegistryConfigs", "CompanyRegistryConfigManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteCompanyRegistryConfigs");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        protected virtual void ProcessDeleteCompanyRegistryConfigsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            #region Original Code
            {
                // Applies the same parsing as the deactivate processor; the two are kept as
                // separate virtual methods so each can be overridden alone.
                this.Model.CompanyRegistryConfigsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            }
            #endregion //Original Code
        }

        #endregion //Actions

        #region Action Logic

        /// <summary>
        /// Prepares the page in the Activate perspective and renders the full view.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            this.InitModel();

            // If InitModel has left the request redirecting, no view is rendered, so the redirect
            // is not replaced.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Setting AvoidInitializingElements skips element setup here, leaving the elements as
            // they already are.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            #region Original Code
            {
                this.SetUpGridTitle();

                // The perspective is set after the elements and grid title are prepared and before
                // the view renders.
                Model.CurrentPerspective = CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate;
            }
            #endregion //Original Code

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Follows the same steps as ActivateInternal but sets the Deactivate perspective.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            this.InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            #region Original Code
            {
                this.SetUpGridTitle();

                Model.CurrentPerspective = CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate;
            }
            #endregion //Original Code

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Follows the same steps as ActivateInternal but sets the Delete perspective.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            this.InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            #region Original Code
            {
                this.SetUpGridTitle();

                Model.CurrentPerspective = CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete;
            }
            #endregion //Original Code

            return View(this.ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search hides the advanced parameters and starts again from the first page;
            // for example, a DefaultGridPageSize of "20" gives page 0 with start index 1 and end
            // index 20.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;

            // Int32.Parse throws when the DefaultGridPageSize setting is missing, because
            // AppSettings then returns null, or when it is not an integer.
            this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, only a failure message is added with the configured minimum
            // character count, and no search runs.
            if (!ValidateSearchModel())
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Failure, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

            // The fields partial is initialized and the grid is refreshed at page 0 to match the
            // page number reset above.
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            #region Original Code
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                // The quick search title gets the typed words and an opening bracket; for example,
                // "Quick search" with words abc becomes "Quick search 'abc' (", while the advanced
                // title is blanked.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            }
            #endregion //Original Code

            // The search widget and fields are written out last, after the titles have their final
            // text.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Shows the advanced parameters and resets paging in the same way as the quick search.
            this.Model.DisplayAdvancedParams.Value = true;

            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;

            this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Failure, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            #region Original Code
            {
                // Blanks the quick search title so only the advanced title shows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            }
            #endregion //Original Code
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Flips the advanced search display, rebuilds the search widget and locks the state filter
        /// for the current perspective.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A null flag counts as false, so the first toggle from an unset value shows the
            // advanced search.
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value.GetValueOrDefault();

            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // Value.Value cannot be null here, because the flag was assigned a non-null value just
            // above.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            // In every listed perspective the state criterion is disabled for editing and fixed:
            // Activate and Delete use Disabled and Deactivate uses Enabled. A perspective matching
            // none of these cases leaves the state as it is.
            switch (this.Model.CurrentPerspective)
            {
                case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate: { this.Model.SearchCriteria.Value.State.IsEnabled = false; this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Disabled; break; }
                case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate: { this.Model.SearchCriteria.Value.State.IsEnabled = false; this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Enabled; break; }
                case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete: { this.Model.SearchCriteria.Value.State.IsEnabled = false; this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Disabled; break; }
            }


            // Only the search widget is written back; the grid is not refreshed by this toggle.
            WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the paging style always goes back to page 0.
            this.Model.PageNumber.Value = 0;

            // A style of 0 becomes 1, and any other value, including null (null == 0 is false),
            // becomes 0; so 0 becomes 1, 1 becomes 0, and null becomes 0.
            if ((this.Model.CurrentPagingStyle.Value == 0) && this.Model.CurrentPagingStyle.Value.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            #region Service Code

            // Refreshes the grid at the page number just reset to 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            #endregion //Service Code

            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            this.Model.SearchExecuted.Value = false;
            // With model storage enabled, a fresh criteria object always replaces the old one;
            // otherwise the existing criteria are kept unless they are null, and only the ordering
            // and paging are reset.
            if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new CompanyRegistryConfigSearchQueryParametersModel();
            }

            // Ordering goes back to no ordering whichever branch above ran.
            this.Model.SearchCriteria.Value.OrderParam.Value = CompanyRegistryConfigSearchOrderParamDataContract.OrderByNothing;

            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;

            this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Failure, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs with the reset criteria so the grid shows the unfiltered first page.
            PerformSearch(false);

            // The flag is cleared again after PerformSearch, so whatever that call leaves in it, a
            // reset ends with SearchExecuted false.
            this.Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            // The search widget is reset before the grid refresh and the grid title setup, and the
            // fields are written last.
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);

            SetUpGridTitle();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }


        #region MetaGenerated Code

        /// <summary>
        /// The anonymous delegate wraps the selected ids in an activate request that carries the
        /// current user context, and sends it through the client it receives. The delegate is
        /// passed to InvokeMultipleCompanyRegistryConfigService together with success and warning
        /// messages built for the CompanyRegistryConfig entity.
        /// </summary>
        protected virtual ActionResult ActivateCompanyRegistryConfigsInternal()
        {
            ServiceInvoker service_invoker = delegate(CompaniesServiceClient client, CustomList<long> selectedIds)
                                             {
                                                 CompanyRegistryConfigActivateRequestMessage serviceMessage = new CompanyRegistryConfigActivateRequestMessage(UserContext.CurrentUserContext);
                                                 serviceMessage.CompanyRegistryConfigsToActivate = new EntityIdListDataRecord(selectedIds);
                                                 client.CompanyRegistryConfigActivate(serviceMessage);
                                             };
            return InvokeMultipleCompanyRegistryConfigService(service_invoker, this.BuildEntitiesSuccessMessages("Community.Companies.CompanyRegistryConfig", "CompanyRegistryConfig", 0), this.BuildBulkActionsWarningMessage("Community.Companies.CompanyRegistryConfig", "CompanyRegistryConfig", 0));
        }

        /// <summary>
        /// Follows the same steps as ActivateCompanyRegistryConfigsInternal, but fills
        /// CompanyRegistryConfigsToDeactivate and calls CompanyRegistryConfigDeactivate.
        /// </summary>
        protected virtual ActionResult DeactivateCompanyRegistryConfigsInternal()
        {
            ServiceInvoker service_invoker = delegate(CompaniesServiceClient client, CustomList<long> selectedIds)
                                             {
                                                 CompanyRegistryConfigDeactivateRequestMessage serviceMessage = new CompanyRegistryConfigDeactivateRequestMessage(UserContext.CurrentUserContext);
                                                 serviceMessage.CompanyRegistryConfigsToDeactivate = new EntityIdListDataRecord(selectedIds);
                                                 client.CompanyRegistryConfigDeactivate(serviceMessage);
                                             };
            // The success and warning messages are built with the argument 3, where the activate
            // path uses 0.
            return InvokeMultipleCompanyRegistryConfigService(service_invoker, this.BuildEntitiesSuccessMessages("Community.Companies.CompanyRegistryConfig", "CompanyRegistryConfig", 3), this.BuildBulkActionsWarningMessage("Community.Companies.CompanyRegistryConfig", "CompanyRegistryConfig", 3));
        }

        #endregion //MetaGenerated Code

        #endregion //Action Logic
    }
}
