/*
 * Handles bulk activation and deactivation of administrative dossier templates, and the ajax
 * search handlers that go with them. The Activate and Deactivate actions follow the same sequence:
 * record the perspective, apply the grid selection to the model, check credits, run the before
 * hook, the internal action and the after hook, and record a credit view on success. The search
 * handlers all work on the shared Model. They reset paging to the first page, with the page size
 * taken from the DefaultGridPageSize app setting. They then validate, search and refresh the grid,
 * and return an EmptyResult, so the ActionResult itself carries no content.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Configuration;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.IO;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;

using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
	{
		#region Private And Protected Methods

        /// <summary>
        /// Copies each _advancedSearchAjax* field into the matching model or search-criteria
        /// property. Model and Model.SearchCriteria.Value must be non-null, or the first assignment
        /// throws a NullReferenceException.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.Country.Value = _advancedSearchAjaxCountry;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
		}

		#endregion

		#region Public Methods

        /// <summary>
        /// Accepts both GET and POST. The long string parameter carries the grid selection, which
        /// ParseGridSelection turns into the selected templates.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateAdministrativeDossierTemplates(AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The perspective is stored first so that both the model-storage branch and the
            // initialization branch see it.
            _currentPerspective = perspective;

            // With model storage on, the selection is applied straight to the existing Model and
            // the context URL is refreshed. Model is expected to be present here.
            if (ModelStorageEnabled)
            {
                ProcessActivateAdministrativeDossierTemplatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
        
            // Without storage and without a model, the model is built from scratch. The selection
            // processor is passed as a callback together with its argument, so InitializeModel can
            // apply the selection itself.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                _currentInitAction = currentInitAction;
                InitializeModel(false, null, ProcessActivateAdministrativeDossierTemplatesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // The page name comes from the screen label lookup for this screen code, using the
                // given sentence key.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
        	}

            // Stays an EmptyResult when an ajax request fails a check, so the caller only gets the
            // messages that were added.
            ActionResult result = new EmptyResult();
			
			// The credit key here has no screen-code prefix, while the credit view recorded on
			// success is prefixed with ScreenCode.
			if(HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.ActivateAdministrativeDossierTemplates"))
			{
				// A false result from the before hook skips the internal action and the after hook
				// entirely.
				if (ExecuteBeforeActionMetaAction("ActivateAdministrativeDossierTemplates"))
				{
					result = ActivateAdministrativeDossierTemplatesInternal();
					// The after hook runs whether or not the action succeeded; a credit view is
					// recorded only when IsActionSuccesful returns true.
					ExecuteAfterActionMetaAction("ActivateAdministrativeDossierTemplates");

					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.ActivateAdministrativeDossierTemplates", "AdministrativeDossierTemplateManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ActivateAdministrativeDossierTemplates");

                    // Only non-ajax requests re-render the full view, so the failure message is
                    // shown; ajax requests keep the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
	        }
			else
			{
				// Insufficient credits add a message and follow the same ajax and non-ajax split
				// as a failed before hook.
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
        /// Parses the raw selection string and stores the resulting list in
        /// AdministrativeDossierTemplatesSelected, which the bulk action then works on.
        /// </summary>
        protected virtual void ProcessActivateAdministrativeDossierTemplatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.AdministrativeDossierTemplatesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

        /// <summary>
        /// Mirrors ActivateAdministrativeDossierTemplates step for step, with the Deactivate action
        /// name, credit keys and selection processor.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateAdministrativeDossierTemplates(AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;

            if (ModelStorageEnabled)
            {
                ProcessDeactivateAdministrativeDossierTemplatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
        
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                _currentInitAction = currentInitAction;
                // The selection is applied through the callback during initialization, as in the
                // activate path.
                InitializeModel(false, null, ProcessDeactivateAdministrativeDossierTemplatesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
        	}

            ActionResult result = new EmptyResult();
			
			// Credit check under the deactivate key, again without the screen-code prefix.
			if(HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.DeactivateAdministrativeDossierTemplates"))
			{
				if (ExecuteBeforeActionMetaAction("DeactivateAdministrativeDossierTemplates"))
				{
					result = DeactivateAdministrativeDossierTemplatesInternal();
					ExecuteAfterActionMetaAction("DeactivateAdministrativeDossierTemplates");

					// A credit view is recorded only after a successful deactivation.
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.DeactivateAdministrativeDossierTemplates", "AdministrativeDossierTemplateManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeactivateAdministrativeDossierTemplates");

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
        /// Same selection handling as the activate processor; both fill
        /// AdministrativeDossierTemplatesSelected.
        /// </summary>
        protected virtual void ProcessDeactivateAdministrativeDossierTemplatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.AdministrativeDossierTemplatesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

        /// <summary>
        /// Builds the model, then returns an EmptyResult if a redirect has been issued, so no view
        /// is rendered over it. Element setup can be skipped through AvoidInitializingElements.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
		{
			InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }

            SetUpGridTitle();
            // The perspective is set after the grid title is built, just before the view is
            // returned.
            Model.CurrentPerspective = AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate;
            return View(ViewName, Model);
		}

        /// <summary>
        /// Same flow as ActivateInternal, ending with the Deactivate perspective.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
		{
			InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }

            SetUpGridTitle();
            Model.CurrentPerspective = AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate;
            return View(ViewName, Model);
		}

        /// <summary>
        /// Hides the advanced parameters and resets paging. For example, with DefaultGridPageSize
        /// set to "20", rows 1 to 20 are requested. int.Parse throws if the setting is missing or
        /// not numeric.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
		{
            Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, a warning naming the minimum character count is added and no
            // search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			PerformSearch(false);

		    InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // Clears the advanced title so that only the quick-search title is shown.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the search words to the current quick title. For example, "Results" with the
            // words "tax" becomes "Results 'tax' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
    
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
		}

		/// <summary>
		/// Same flow as the quick search, but it shows the advanced parameters, clears the quick
		/// title instead, and does not call UpdateSearchWidget.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
            Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			PerformSearch(false);

		    InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            WriteFieldsPartial();
            return new EmptyResult();
		}

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
            // A null value counts as false, so the first toggle shows the advanced search.
            Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);

            // Setup the advanced search tree.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // Reading .Value.Value cannot fail here, because the value was assigned just above.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            // In the Activate and Deactivate perspectives, the State criterion is locked by
            // disabling it and fixing it to the cast values 0 and 1 respectively. Any other
            // perspective leaves it unchanged.
            switch (Model.CurrentPerspective)
            {
                case AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)0;
                    break;
                case AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)1;
                    break;
                default:
                    break;
            }


            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Returns the grid to the first page and flips the paging style between 0 and 1. A null or
        /// any other value becomes 0: 1 becomes 0, 0 becomes 1, and 5 becomes 0.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // Reading .Value.Value is valid because PageNumber was set to 0 above.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Clears SearchExecuted and replaces the criteria when they are null or model storage is
        /// on. Otherwise the existing criteria are kept, and only the order is reset.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
		{
            this.Model.SearchExecuted.Value = false;
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AdministrativeDossierTemplateSearchQueryQueryParametersModel();
			}
			
			// The reset always sorts by name ascending.
			Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.NameAsc;
			Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Validation runs against the reset criteria; on failure the warning is shown and
            // nothing further is reset.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            // SearchExecuted is cleared again after PerformSearch, so the reset state reports no
            // executed search whatever the search step set.
            this.Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
			// The widget is reset before the grid refresh and the title setup, so the grid title
			// reflects the reset model.
			ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();

            WriteFieldsPartial();

            return new EmptyResult();
		}

        /// <summary>
        /// Returns an EmptyResult and makes no change to the model.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

		#endregion
	}
}
