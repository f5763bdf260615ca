/*
 * Deactivates or deletes ad types picked in a grid, shows the activate, deactivate and delete
 * views of the ad-type bulk action screen, and answers Ajax search, paging and search-toggle
 * requests. The two public actions store the perspective and apply the grid selection to the
 * model. With model storage on they do this directly; otherwise they do it through
 * InitializeModel. They then run the work only after a credit check and a before-action hook pass.
 * The work itself is in the matching *AdTypesInternal method. That method wraps one service
 * request in a ServiceInvoker and passes it, with success and warning messages, to
 * InvokeMultipleAdTypeService. The search helpers reset paging to the first page before searching,
 * write partial output and return an EmptyResult.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.Mvc.Community.Advertising.Models;


using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using Fenlalio.Translator.Services.Contracts.Translation;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdTypeManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
	{
		/// <summary>
		/// Accepts GET and POST. The result depends on the checks below. It starts as an
		/// EmptyResult and becomes the result of DeactivateAdTypesInternal when the action runs.
		/// When a check fails on a non-Ajax request it becomes the full screen view; when a check
		/// fails on an Ajax request it stays empty, and only a panel message is added.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeactivateAdTypes(
			AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionPerspectiveEnum? perspective,
			AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionInitActionEnum? currentInitAction,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// The perspective is stored before anything else so that both the stored-model branch
			// and the InitializeModel branch see the requested value.
			_currentPerspective = perspective;
			// With model storage on, the selection string is applied to the existing model at
			// once, and the context URL is refreshed afterwards.
			if (ModelStorageEnabled)
			{
				ProcessDeactivateAdTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

				this.UpdateCurrentContextUrl();
			}
			// Without model storage, a model that is still null is built here. The selection
			// handler and the raw selection string go to InitializeModel together, so the
			// selection is applied as part of initialization rather than before it.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel(false, null, ProcessDeactivateAdTypesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				// The page name is looked up as a screen label for ScreenCode. The literal is the
				// sentence passed to that lookup.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "AdType Bulk Action"));
			}
			ActionResult view = new EmptyResult();
			// The credit key here has no ScreenCode prefix. The key passed to CreditViewAction
			// below is ScreenCode + ".AdTypeManagementBulkAction.DeactivateAdTypes".
			if (HasCreditsToPerformAction("AdTypeManagementBulkAction.DeactivateAdTypes"))
			{
				if (ExecuteBeforeActionMetaAction("DeactivateAdTypes"))
				{
					view = DeactivateAdTypesInternal();
					ExecuteAfterActionMetaAction("DeactivateAdTypes");
					// Credits are charged only after the after-action hook has run and only if the
					// action reports success. A failed service call therefore charges nothing.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeManagementBulkAction.DeactivateAdTypes", "AdTypeManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeactivateAdTypes");
					// On Ajax requests the message added above is the only output. Full requests
					// get the elements rebuilt and the whole view rendered, so the message is
					// visible there.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			return view;
		}
		/// <summary>
		/// Parses the posted grid selection string and stores the result in AdTypesSelected.
		/// DeactivateAdTypesInternal later works on the ids held there.
		/// </summary>
		protected virtual void ProcessDeactivateAdTypesSelectionArguments(
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			Model.AdTypesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		/// <summary>
		/// Follows the same steps as DeactivateAdTypes, in the same order. It differs only in its
		/// credit key, its hook names, its selection handler and the call to DeleteAdTypesInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteAdTypes(
			AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionPerspectiveEnum? perspective,
			AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionInitActionEnum? currentInitAction,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;
			if (ModelStorageEnabled)
			{
				ProcessDeleteAdTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

				this.UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel(false, null, ProcessDeleteAdTypesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "AdType Bulk Action"));
			}
			ActionResult view = new EmptyResult();
			if (HasCreditsToPerformAction("AdTypeManagementBulkAction.DeleteAdTypes"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteAdTypes"))
				{
					view = DeleteAdTypesInternal();
					ExecuteAfterActionMetaAction("DeleteAdTypes");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeManagementBulkAction.DeleteAdTypes", "AdTypeManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteAdTypes");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						view = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					view = View(ViewName, Model);
				}
			}
			return view;
		}
		protected virtual void ProcessDeleteAdTypesSelectionArguments(
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			Model.AdTypesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
		/// <summary>
		/// Returns an EmptyResult if InitModel has started a redirect, so no view is rendered over
		/// it. Element setup can be skipped through AvoidInitializingElements.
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
			Model.CurrentPerspective = AdTypeManagementBulkActionPerspectiveEnum.Activate;
			return View(ViewName, Model);
		}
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
			Model.CurrentPerspective = AdTypeManagementBulkActionPerspectiveEnum.Deactivate;
			return View(ViewName, Model);
		}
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
			Model.CurrentPerspective = AdTypeManagementBulkActionPerspectiveEnum.Delete;
			return View(ViewName, Model);
		}
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// Clears the advanced flag and moves to the first page, with StartIndex at 1 and
			// EndIndex at the configured page size. For example, a DefaultGridPageSize of "20"
			// gives StartIndex 1 and EndIndex 20.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize app setting is missing or not an
			// integer.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// When validation fails, the warning shows the minimum character count from
			// CommonSettings, and no search is run.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.WARN, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends the searched words in quotes and an opening parenthesis to the current
			// quick-search title. For example, a title of "Quick search" and the words banner give
			// "Quick search 'banner' (". The advanced title is cleared first.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.WARN, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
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
			// Flips the advanced-search flag and rebuilds the search widget so the widget shows
			// the new state.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			// In every listed perspective the State filter is locked, so the user cannot widen the
			// search. Activate and Delete fix State to INIT; Deactivate fixes it to APPROVED.
			switch (Model.CurrentPerspective)
			{
			case AdTypeManagementBulkActionPerspectiveEnum.Activate:

				Model.SearchCriteria.Value.State.IsEnabled = false;
				Model.SearchCriteria.Value.State.Value = BaseStateDataContract.INIT;

				break;

			case AdTypeManagementBulkActionPerspectiveEnum.Deactivate:

				Model.SearchCriteria.Value.State.IsEnabled = false;
				Model.SearchCriteria.Value.State.Value = BaseStateDataContract.APPROVED;

				break;

			case AdTypeManagementBulkActionPerspectiveEnum.Delete:

				Model.SearchCriteria.Value.State.IsEnabled = false;
				Model.SearchCriteria.Value.State.Value = BaseStateDataContract.INIT;

				break;
			}
			WriteSearchWidget();
			return new EmptyResult();
		}
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			// Toggles the paging style between 0 and 1. Any value other than 0 becomes 0; for
			// example, 2 becomes 0. The page number is reset to 0 first, so the grid is refreshed
			// at its first page.
			if (Model.CurrentPagingStyle.Value == 0)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			Model.SearchExecuted.Value = false;
			// With model storage on, the criteria are always replaced with a new instance.
			// Otherwise they are replaced only when they are null. The order is then set to
			// AD_TYPE_ID_DESC.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new AdTypeSearchQueryParametersModel();
			}
			Model.SearchCriteria.Value.OrderParam.Value = AdTypeSearchOrderParamDataContract.AD_TYPE_ID_DESC;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.WARN, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			// SearchExecuted is set back to false after the search, so the reset results do not
			// count as a search the user ran.
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		/// <summary>
		/// Does nothing and returns an EmptyResult.
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}
		protected virtual ActionResult ActivateAdTypesInternal()
		{
			// The invoker receives a service client and the selected ids. It builds an activate
			// request under the current user context and sends it. InvokeMultipleAdTypeService
			// supplies both arguments.
			ServiceInvoker invoker = (client, selectedIds) =>
			{
				var request = new AdTypeActivateRequestMessage(UserContext.CurrentUserContext);
				request.AdTypesToActivate = new EntityIdListDataRecord(selectedIds);
				client.AdTypeActivate(request);
			};
			// The success and warning messages are built for entity "Community.Advertising.AdType"
			// with the TreeAction.EDIT code, passed here as an int.
			return InvokeMultipleAdTypeService(invoker, BuildEntitiesSuccessMessages("Community.Advertising.AdType", "AdType", (int) TreeAction.EDIT), BuildBulkActionsWarningMessage("Community.Advertising.AdType", "AdType", (int) TreeAction.EDIT));
		}
		protected virtual ActionResult DeactivateAdTypesInternal()
		{
			ServiceInvoker invoker = (client, selectedIds) =>
			{
				var request = new AdTypeDeactivateRequestMessage(UserContext.CurrentUserContext);
				request.AdTypesToDeactivate = new EntityIdListDataRecord(selectedIds);
				client.AdTypeDeactivate(request);
			};
			// Deactivation messages are built with TreeAction.APPROVE.
			return InvokeMultipleAdTypeService(invoker, BuildEntitiesSuccessMessages("Community.Advertising.AdType", "AdType", TreeAction.APPROVE), BuildBulkActionsWarningMessage("Community.Advertising.AdType", "AdType", TreeAction.APPROVE));
		}
		protected virtual ActionResult DeleteAdTypesInternal()
		{
			ServiceInvoker invoker = (client, selectedIds) =>
			{
				// Deletion goes through the CUDAdType request with only EntitiesToDelete set,
				// holding the selected ids as a list of longs. The messages use TreeAction.DELETE.
				var request = new CUDAdTypeRequestMessage(UserContext.CurrentUserContext);
				request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
				client.CUDAdType(request);
			};
			return InvokeMultipleAdTypeService(invoker, BuildEntitiesSuccessMessages("Community.Advertising.AdType", "AdType", TreeAction.DELETE), BuildBulkActionsWarningMessage("Community.Advertising.AdType", "AdType", TreeAction.DELETE));
		}
	}
}
