/*
 * Implements the bulk-action screen for company type profiles, with entry points to activate,
 * deactivate or delete a selection of them. Each entry point records the perspective, loads the
 * posted grid selection into Model, checks credits and the before-action meta action, runs its
 * matching internal action, runs the after-action meta action and charges a credit only on
 * success. The protected virtual methods under ActionProcessor render each perspective's page and
 * handle the Ajax search, paging and reset requests. These search handlers reset paging from the
 * DefaultGridPageSize app setting, validate the criteria, search and then rewrite the partial
 * fields. State is shared through Model, _currentPerspective and _currentInitAction.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.LanguageResource;
using Fenlalio.CommonLibrary.MvcLib.Resources;

using Fenlalio.ReferenceData.Mvc.CommonReferenceData;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.Common.Search;

using AlneDex.Mvc.Community.Companies.Helpers;
using AlneDex.Mvc.Community.Companies.Models;

using Fenlalio.CommonLibrary.Common;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated 
{
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
        #region Filters

        #endregion Filters

		#region Actions
		
		/// <summary>
		/// Handles GET and POST. The selection argument is the raw grid selection string. If
		/// storage is enabled, the model must already exist, because the selection is written into
		/// Model straight away. Otherwise the model is created first and the selection is applied
		/// through a callback. An Ajax request that fails the credit or before-action check gets an
		/// EmptyResult, with its message left in the panel; any other request re-renders the view.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ActivateCompanyTypeProfiles(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective,
			CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;

            // With model storage enabled, Model is dereferenced here without a null check, so it
            // must already be loaded. The context URL is refreshed after the selection changes.
            if (ModelStorageEnabled)
            {
                ProcessActivateCompanyTypeProfilesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            // Runs only when storage is disabled and no model exists yet. With storage enabled,
            // this branch is skipped even if Model is null.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }

                // Assigned before InitializeModel is called, so the init action is already set
                // while the model is built.
                _currentInitAction = currentInitAction;

                // The selection processor is passed as a callback so it runs only after
                // InitializeModel has created Model. Calling it before would dereference a null
                // model.
                InitializeModel(false, null, ProcessActivateCompanyTypeProfilesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				// Placed after InitializeModel because Model is null before that call. The page
				// name comes from the screen label lookup for ScreenCode.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
            }

			// Acts as the fallback result. It is what an Ajax request receives when a check fails
			// and no view is rendered.
			ActionResult result = new EmptyResult();
			
            // The check uses a key without the ScreenCode prefix, while the credit charged at
            // success is keyed as ScreenCode plus this same text.
            if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.ActivateCompanyTypeProfiles"))
            {
                if (this.ExecuteBeforeActionMetaAction("ActivateCompanyTypeProfiles"))
                {
					result = ActivateCompanyTypeProfilesInternal();

					// Runs after the internal action whether or not it succeeded. Only the credit
					// charge depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("ActivateCompanyTypeProfiles");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.ActivateCompanyTypeProfiles",
                                                        "CompanyTypeProfileManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // Non-Ajax requests rebuild the elements before rendering, so the view shows
                    // the failure message with a complete page.
                    AddExecuteBeforeActionFailedMessage("ActivateCompanyTypeProfiles");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Handled the same way as a failed before-action check, but with the
                // insufficient-credits message.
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
        /// Parses the raw grid selection and stores it in CompanyTypeProfilesSelected. It
        /// dereferences Model, so it may only run once the model exists; it is called directly or
        /// as the InitializeModel callback.
        /// </summary>
        protected virtual void ProcessActivateCompanyTypeProfilesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
			Model.CompanyTypeProfilesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		/// <summary>
		/// Follows the same pipeline as ActivateCompanyTypeProfiles, step for step. Only the action
		/// name, credit keys and selection processor differ.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeactivateCompanyTypeProfiles(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective,
			CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;

            if (ModelStorageEnabled)
            {
                ProcessDeactivateCompanyTypeProfilesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }

                _currentInitAction = currentInitAction;

                // The deactivate selection processor is deferred in the same way, so it runs only
                // after the model is created.
                InitializeModel(false, null, ProcessDeactivateCompanyTypeProfilesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
            }

			ActionResult result = new EmptyResult();
			
            if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.DeactivateCompanyTypeProfiles"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeactivateCompanyTypeProfiles"))
                {
					result = DeactivateCompanyTypeProfilesInternal();

					this.ExecuteAfterActionMetaAction("DeactivateCompanyTypeProfiles");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.DeactivateCompanyTypeProfiles",
                                                        "CompanyTypeProfileManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateCompanyTypeProfiles");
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
        /// Has the same body as the activate selection processor. It is kept separate so each
        /// action can be overridden on its own.
        /// </summary>
        protected virtual void ProcessDeactivateCompanyTypeProfilesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
			Model.CompanyTypeProfilesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		/// <summary>
		/// Follows the same pipeline as the other two bulk actions, keyed on
		/// DeleteCompanyTypeProfiles.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteCompanyTypeProfiles(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective,
			CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;

            if (ModelStorageEnabled)
            {
                ProcessDeleteCompanyTypeProfilesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }

                _currentInitAction = currentInitAction;

                // The delete selection processor is deferred until InitializeModel has created
                // Model.
                InitializeModel(false, null, ProcessDeleteCompanyTypeProfilesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
            }

			ActionResult result = new EmptyResult();
			
            if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.DeleteCompanyTypeProfiles"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteCompanyTypeProfiles"))
                {
					result = DeleteCompanyTypeProfilesInternal();

					this.ExecuteAfterActionMetaAction("DeleteCompanyTypeProfiles");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.DeleteCompanyTypeProfiles",
                                                        "CompanyTypeProfileManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteCompanyTypeProfiles");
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
        /// Requires a non-null Model, like the other selection processors.
        /// </summary>
        protected virtual void ProcessDeleteCompanyTypeProfilesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
			Model.CompanyTypeProfilesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		#region ActionProcessor Method

		/// <summary>
		/// Renders the Activate perspective. InitializeElements and SetUpGridTitle run before
		/// CurrentPerspective is set to Activate, so they see whatever perspective the model held
		/// before.
		/// </summary>
		protected virtual ActionResult ActivateInternal()
        {
            InitModel();

            // If InitModel started a redirect, no view is rendered and an empty result is returned
            // instead.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Lets derived code skip element initialization while still getting the grid title and
            // perspective set.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }

            
			SetUpGridTitle();
			Model.CurrentPerspective = CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate;

            return View(ViewName, Model);
        }

        /// <summary>
        /// Same steps as ActivateInternal, but ends with the Deactivate perspective.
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
			Model.CurrentPerspective = CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate;

            return View(ViewName, Model);
        }

        /// <summary>
        /// Same steps as ActivateInternal, but ends with the Delete perspective.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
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
			Model.CurrentPerspective = CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete;

            return View(ViewName, Model);
        }

        /// <summary>
        /// Ajax quick search. It turns advanced parameters off and restarts paging at page 0, rows
        /// 1 to the page size. For example, a DefaultGridPageSize of "20" gives StartIndex 1 and
        /// EndIndex 20. int.Parse throws if the setting is missing or not a number.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If validation fails, a warning showing the minimum character count is added and no
            // search runs. The grid and title stay as they were.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning,
                                  String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                                                Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

			InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the advanced search title so that only the quick search title is shown.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends the search words to the quick title. For example, a title "Quick search"
			// with words acme becomes "Quick search 'acme' (". The AllWords2Search value is cast
			// to string.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
			WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as QuickSearchAjaxInternal, but with DisplayAdvancedParams set to true and
        /// different title handling.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning,
                                  String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                                                Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

			InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Advanced search clears the quick search title and, like quick search, rewrites the
            // search widget and the fields partial.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
			WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Flips the advanced flag, with null treated as false, so a null flag becomes true. The
        /// widget element is rebuilt before ShowAdvancedSearch is set. Reading Value.Value is safe
        /// here because the flag was just assigned.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value.GetValueOrDefault();

			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

			// Locks the state filter to match the perspective: Activate and Delete list only
			// inactive profiles, and Deactivate lists only active ones. Any other perspective
			// leaves the state criterion editable and unchanged.
			switch (Model.CurrentPerspective)
			{	
				case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive; 

					break;
				case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active; 

					break;
				case CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive; 

					break;
			}

			// Writes the widget only after the state criterion is set, so the rendered widget
			// shows the locked filter.
			WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Changes the paging style and always returns to page 0 before the grid is refreshed.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;

            // A stored 0 selects AllResultsOneGrid, while null or any other value selects
            // AllResultsTabbed.
            if (Model.CurrentPagingStyle.Value == 0 && 
                Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = (int)PagingStyle.AllResultsOneGrid;
            }
            else
            {
                Model.CurrentPagingStyle.Value = (int)PagingStyle.AllResultsTabbed;
            }

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Resets the search and reruns it with default ordering and first-page paging.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            
            // Fresh criteria are created when none exist or when model storage is enabled.
            // Otherwise the existing criteria object and its values are kept, and only the
            // ordering is reset.
            if(Model.SearchCriteria.Value == null || 
               ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new CompanyTypeProfileSearchQueryParametersModel();
            }

			// Ordering is forced to ParamPriority whichever criteria object is in use.
			Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract.ParamPriority; 
			Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning,
                                  String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                                                Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

			// Set to false again after the search, so the model reports no executed search even
			// though the grid is refreshed with results.
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
            // The widget is reset before the grid refresh, title setup and fields write, so the
            // written partial reflects the cleared criteria.
            ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
			WriteFieldsPartial();

            return new EmptyResult();
        }

		
        /// <summary>
        /// Does nothing beyond returning an empty result. Derived classes can override it to add
        /// saving.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

        #endregion ActionProcessor Method

		#endregion Actions

	}
}
