/*
 * Drives the ad zone bulk-action screen: an entry action that deletes the ad zones picked in a
 * grid, plus handlers for the activate, deactivate and delete perspectives, quick and advanced
 * search, paging and the bulk service calls. DeleteAdZones first applies the grid selection to a
 * stored model or builds a new model with it, then checks credits and a before-action hook before
 * running DeleteAdZonesInternal. The bulk handlers wrap a service call in a ServiceInvoker lambda
 * and pass it to InvokeMultipleAdZoneService, which supplies the client and the selected ids. The
 * search handlers share the model's PageNumber, StartIndex and EndIndex, reset them before a new
 * search, then call PerformSearch and refresh the results grid.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.STS;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.DocumentsManager;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;

using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase< AdZoneManagementBulkActionModel >
	{
		/// <summary>
		/// Accepts GET and POST; the long selection argument is the results grid's selection
		/// string, later parsed into Model.AdZonesSelected.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteAdZones(AdZoneManagementBulkActionPerspectiveEnum? perspective,
			AdZoneManagementBulkActionInitActionEnum? currentInitAction,
			System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// The perspective is stored before the model is touched, so both the stored-model
			// branch and the initialization branch below see it.
			_currentPerspective = perspective;
			// With model storage on, Model is used directly here, so it must already exist; the
			// selection is written into it and the current context URL is refreshed.
			if (ModelStorageEnabled)
			{
				ProcessDeleteAdZonesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}
			// Without storage and without a model, InitializeModel builds one and is handed
			// ProcessDeleteAdZonesSelectionArguments with the selection string, so the selection
			// is applied during initialization.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;				
				InitializeModel(false, null,ProcessDeleteAdZonesSelectionArguments,tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				// The page title is set only on this fresh-model path; a stored model keeps the
				// title it already holds.
				Model.CurrentPageName=new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"AdZone Bulk Action"));
			}

			// This EmptyResult is what AJAX callers receive when credits are lacking or the
			// before-action hook fails, so they get only the queued messages.
			ActionResult result = new EmptyResult();

			// The credit check uses the bare action key, while the credit recorded below prefixes
			// it with ScreenCode.
			if (HasCreditsToPerformAction( "AdZoneManagementBulkAction.DeleteAdZones" ))
			{							
				if (ExecuteBeforeActionMetaAction( "DeleteAdZones" ))
				{					
					result = DeleteAdZonesInternal();					
					// The after-action hook runs whether the delete succeeded or not.
					ExecuteAfterActionMetaAction( "DeleteAdZones" );
					
					// Credit is recorded only when IsActionSuccesful reports success.
					if (IsActionSuccesful())
						{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagementBulkAction.DeleteAdZones", "AdZoneManagementBulkAction", "Community");
					}
				}
				else
				{
					// On hook failure a message is queued, and non-AJAX requests get the full view
					// rebuilt.
					AddExecuteBeforeActionFailedMessage( "DeleteAdZones" );
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View( ViewName, Model );
					}
				}
			}
			else
			{
				  AddCreditsInsufficientMessage();
				  if (!Request.IsAjaxRequest())
				  {
					InitializeElements();
					result = View( ViewName, Model );
				  }
			}
			
			return result;
		}		
						
		/// <summary>
		/// Turns the grid selection string into a selection list via ParseGridSelection and stores
		/// it in AdZonesSelected; InitializeModel also calls it as a callback.
		/// </summary>
		protected virtual void ProcessDeleteAdZonesSelectionArguments(System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{		
			Model.AdZonesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}		

		/// <summary>
		/// Shares one shape with DeactivateInternal and DeleteInternal: initialize the model, stop
		/// with an EmptyResult if a redirect has started, build elements unless suppressed, set the
		/// grid title, then fix the perspective.
		/// </summary>
		protected virtual ActionResult ActivateInternal()
		{
			InitModel();
			// Returning an empty result keeps a view from being rendered while a redirect is in
			// progress.
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}
			SetUpGridTitle();
			Model.CurrentPerspective = AdZoneManagementBulkActionPerspectiveEnum.Activate;

			return View(ViewName, Model);
		}

		/// <summary>
		/// Same steps as ActivateInternal, ending with the Deactivate perspective.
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
			Model.CurrentPerspective = AdZoneManagementBulkActionPerspectiveEnum.Deactivate;

			return View(ViewName, Model);
		}

		/// <summary>
		/// Same steps as ActivateInternal, ending with the Delete perspective.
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
			Model.CurrentPerspective = AdZoneManagementBulkActionPerspectiveEnum.Delete;

			return View(ViewName, Model);
		}


		/// <summary>
		/// Quick search hides the advanced parameters and restarts at page 0 with rows 1 to the
		/// configured page size, e.g. a DefaultGridPageSize of 20 gives rows 1 to 20; int.Parse
		/// throws if that setting is absent or not numeric.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// When validation fails, the paging reset above has already happened and only the
			// minimum-characters message is returned.
			if (!ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}


			PerformSearch(false);
			InitializeFieldsPartial();

			RefreshMatchingResultsGrid(0);

			// The advanced title is cleared so only the quick-search title is shown.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text=new StringValueWrapper();
			// Appends the quoted search words and an opening parenthesis to the current title
			// text, e.g. "Results" with words banner becomes "Results 'banner' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text=new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search  + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}		

		/// <summary>
		/// Mirrors QuickSearchAjaxInternal but keeps the advanced parameters shown and clears the
		/// quick-search title instead.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			PerformSearch(false);
			InitializeFieldsPartial();

			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text=new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}		

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			BooleanValueNode displayAdvancedParams = Model.DisplayAdvancedParams;
			bool? displayAdvancedParamsValue = Model.DisplayAdvancedParams.Value;
			// A null flag counts as false, so null or false becomes true and true becomes false.
			displayAdvancedParams.Value = displayAdvancedParamsValue != true;
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// Value.Value cannot be null here because the line above always stores a bool.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch=Model.DisplayAdvancedParams.Value.Value;
			// Each bulk perspective locks the state filter and pins it: Draft for Activate and
			// Delete, Active for Deactivate; any other perspective leaves State as it is.
			switch (Model.CurrentPerspective)
			{
				case AdZoneManagementBulkActionPerspectiveEnum.Activate:				
					Model.SearchCriteria.Value.State.IsEnabled =false;			
					Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?) Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Draft ;					
					break;
				case AdZoneManagementBulkActionPerspectiveEnum.Deactivate:				
					Model.SearchCriteria.Value.State.IsEnabled =false;		
					Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?) Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active ;					
					break;
				case AdZoneManagementBulkActionPerspectiveEnum.Delete:				
					Model.SearchCriteria.Value.State.IsEnabled =false;					
					Model.SearchCriteria.Value.State.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?) Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Draft ;					
					break;
			}
			WriteSearchWidget();
			
			return new EmptyResult();
		}


		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			// A null or any non-zero style compares unequal to 0, so it switches to 0; only 0
			// switches to 1.
			if (Model.CurrentPagingStyle.Value == 0)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			// PageNumber was set to 0 above, so the grid always redraws from the first page.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		protected virtual ActionResult ResetSearchAjaxInternal()
		{

			// The flag is cleared both before and after PerformSearch, so after a reset it reads
			// false even if the search sets it.
			Model.SearchExecuted.Value = false;
			// Criteria are rebuilt when none exist or storage is on; otherwise the existing object
			// is kept and only its order is reset.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new AdZoneSearchQueryParametersModel();
			}
			Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract.ByTypeAscending;

			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			
			PerformSearch(false);

			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			ResetSearchWidget();

			RefreshMatchingResultsGrid(0);
			
			SetUpGridTitle();
			WriteFieldsPartial();


			return new EmptyResult();
		}
		
		/// <summary>
		/// Returns an EmptyResult without touching the model or calling any service.
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}


		protected virtual ActionResult ActivateAdZonesInternal()
		{
			// The lambda builds the request only when InvokeMultipleAdZoneService calls it with a
			// client and the selected ids, and the request carries CurrentCaller.
			ServiceInvoker serviceInvoker =
				(client, selectedIds) =>
				{
					var request = new AlneDex.Services.Community.Contracts.Advertising.AdZoneActivateRequestMessage(this.CurrentCaller);
					request.AdZonesToActivate = new EntityIdListDataRecord(selectedIds);
					client.AdZoneActivate(request);
				};

			// The success and warning message builders receive the same entity names and number, 0
			// here, 3 for deactivate and 4 for delete.
			return InvokeMultipleAdZoneService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Advertising.AdZone", "AdZone", 0), BuildBulkActionsWarningMessage("Community.Advertising.AdZone", "AdZone", 0));;
		}

		protected virtual ActionResult DeactivateAdZonesInternal()
		{
			ServiceInvoker serviceInvoker =
				(client, selectedIds) =>
				{
					var request = new AlneDex.Services.Community.Contracts.Advertising.AdZoneDeactivateRequestMessage(this.CurrentCaller);
					request.AdZonesToDeactivate = new EntityIdListDataRecord(selectedIds);
					client.AdZoneDeactivate(request);
				};

			return InvokeMultipleAdZoneService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Advertising.AdZone", "AdZone", 3), BuildBulkActionsWarningMessage("Community.Advertising.AdZone", "AdZone", 3));;
		}

		protected virtual ActionResult DeleteAdZonesInternal()
		{
			// Deletion goes through the general CUD request with only EntitiesToDelete filled,
			// holding the ids as a list of long.
			ServiceInvoker serviceInvoker =
				(client, selectedIds) =>
				{
					var request = new AlneDex.Services.Community.Contracts.Advertising.CUDAdZoneRequestMessage(this.CurrentCaller);
					request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
					client.CUDAdZone(request);
				};

			return InvokeMultipleAdZoneService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Advertising.AdZone", "AdZone", 4), BuildBulkActionsWarningMessage("Community.Advertising.AdZone", "AdZone", 4));;
		}
	
		/// <summary>
		/// Runs a new query only when nothing is loaded, or the requested end index exceeds both
		/// the loaded row count and the current end index; e.g. 20 loaded rows, EndIndex 20 and a
		/// target of 45 set EndIndex to 46 and search, while a target of 15 only redraws.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? gotoIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// The current end index falls back to the configured page size when EndIndex has no
			// value.
			int currEndIdx=Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (Model.MatchingResult.Value == null || (gotoIdx > Model.MatchingResult.Value.ChildNodesCount && gotoIdx > currEndIdx))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				// A null target makes both comparisons above false, so this branch runs only with
				// no loaded results and then keeps the current end index.
				Model.EndIndex.Value = gotoIdx.HasValue ? (int)gotoIdx + 1 : currEndIdx;
	
				PerformSearch(this.ModelStorageEnabled);
			}	
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}		
	}
}
