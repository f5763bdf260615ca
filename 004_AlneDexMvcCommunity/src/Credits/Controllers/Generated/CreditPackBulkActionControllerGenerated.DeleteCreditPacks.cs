/*
 * Handles the bulk-action screen for credit packs: the post that deletes the selected packs,
 * paging and sorting of the matching-results grid, and loading the screen's model from the credits
 * service. DeleteCreditPacks copies the posted grid selection into the model when model storage is
 * on, then checks credits and runs the before and after meta actions around
 * DeleteCreditPacksInternal, recording a credit view action only on success. InitModelInternal
 * sends a request filled by FillInitModelRequestMessage, and FillModel copies each present part of
 * the response into the model. MatchingResultsGoToPage builds a model from the posted perspective
 * and init action when none is stored, setting AvoidCallingInitTransaction so InitModelInternal
 * skips the service call.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
	using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.MetaActions;
	using Fenlalio.CommonLibrary.MvcLib.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Localization;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.Translator.Mvc;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.ReferenceData.ReferenceData;
	using Fenlalio.Receiver.Common;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.CommonBusiness.Common;
	using AlneDex.CommonBusiness;
	using AlneDex.Mvc.Community.Credits.Controllers;
	using AlneDex.Mvc.Community.Credits.Models;
	using AlneDex.Mvc.Community.Credits;
	using AlneDex.Mvc.Community;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.Services.Community.Contracts.Credits;
	using AlneDex.Services.Community.Contracts.Credits.Generated;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Entities;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using BrowsableAttribute = System.ComponentModel.BrowsableAttribute;

	public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionModel>
	{
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult DeleteCreditPacks(string grdMatchingResultsSelection)
		{
			// The posted selection reaches the model only when model storage is enabled; otherwise
			// the selection string is ignored by this action.
			if (ModelStorageEnabled)
			{
				ProcessDeleteCreditPacksSelectionArguments(grdMatchingResultsSelection);
				UpdateCurrentContextUrl();
			}
			// Stays the result on Ajax requests when the credit or before-action check fails, so
			// those callers get an empty response plus the added message.
			ActionResult result = new EmptyResult();


			// The credit check is keyed by controller and action name without ScreenCode, while
			// the credit view action on success prefixes ScreenCode.
			if (HasCreditsToPerformAction("CreditPackBulkAction.DeleteCreditPacks"))
			{
				// A false return from the before meta action skips DeleteCreditPacksInternal and
				// the after meta action entirely.
				if (ExecuteBeforeActionMetaAction("DeleteCreditPacks"))
				{
					result = DeleteCreditPacksInternal();
					// Runs before the success check, so it happens whether or not the internal
					// action succeeded.
					ExecuteAfterActionMetaAction("DeleteCreditPacks");

					if (IsActionSuccesful())
					{
						// Credits are charged only after a successful action, never on a failed
						// check or failed action.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditPackBulkAction.DeleteCreditPacks", "CreditPackBulkAction", "Community");

					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteCreditPacks");
					// A non-Ajax post re-renders the full view with the failure message,
					// rebuilding elements first so the view has them.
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
		/// As shown, it rebuilds the view elements and view actions and renders the current model;
		/// subclasses override it to change what the action does.
		/// </summary>
		protected virtual ActionResult DeleteCreditPacksInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// ParseGridSelection turns the posted selection string into a list that replaces the
		/// model's SelectedMatchingResults.
		/// </summary>
		protected virtual void ProcessDeleteCreditPacksSelectionArguments(string grdMatchingResultsSelection)
		{
			Model.SelectedMatchingResults.SetValueFromSelectionList(ParseGridSelection(grdMatchingResultsSelection));
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult MatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, CreditPackBulkActionPerspectiveEnum? currentPerspective, CreditPackBulkActionInitActionEnum? currentInitAction, string grdMatchingResultsSelection)
		{
			// A model is built here only when storage is off and none exists; the perspective and
			// init action are stored first so model initialization can read them.
			if (!ModelStorageEnabled && Model == null)
			{
				this._currentPerspective = currentPerspective;
				this._currentInitAction = currentInitAction;
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			// The selection is applied once a model exists.
			Model.SelectedMatchingResults.SetValueFromSelectionList(ParseGridSelection(grdMatchingResultsSelection));
			// The page bounds and number go unchanged to the internal handler, which works on the
			// model with the selection already applied.
			return MatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Sorting is a GET and, unlike paging, passes the raw selection string to the internal
		/// handler unparsed.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult MatchingResultsOrderBy(string columnId, string sort, string grdMatchingResultsSelection)
		{
			return MatchingResultsOrderByInternal(columnId, sort, grdMatchingResultsSelection);
		}

		/// <summary>
		/// Each accessor returns one search field's view element, one per text box, select and date
		/// box of the search criteria.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtAllWords2Search() { return _txtAllWords2Search; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtAllWords2SearchAdvanced() { return _txtAllWords2SearchAdvanced; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtExactPhrase2Search() { return _txtExactPhrase2Search; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtOneOrMoreWords2Search() { return _txtOneOrMoreWords2Search; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtWordsToExclude2Search() { return _txtWordsToExclude2Search; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtDescription() { return _txtDescription; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtNrCreditsLower() { return _txtNrCreditsLower; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtNrCreditsUpper() { return _txtNrCreditsUpper; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtPackPrice() { return _txtPackPrice; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtNrDaysLower() { return _txtNrDaysLower; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_txtNrDaysUpper() { return _txtNrDaysUpper; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_selCreditsType() { return _selCreditsType; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_dtbStartDate() { return _dtbStartDate; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement __mvce_dtbEndDate() { return _dtbEndDate; }
		/// <summary>
		/// When AvoidCallingInitTransaction is set, nothing is loaded and the model keeps whatever
		/// values it already has.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				InitCreditPackBulkActionModelResponseMessage initResponse = null;
				// The using block disposes the client right after the call; only the response is
				// kept for FillModel.
				using (CreditsServiceClient client = new CreditsServiceClient())
				{
					InitCreditPackBulkActionModelRequestMessage initRequest = new InitCreditPackBulkActionModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(initRequest);
					initResponse = client.InitCreditPackBulkActionModel(initRequest);
				}
				FillModel(initResponse);
				// The page name comes from the screen label for ScreenCode, set after FillModel so
				// the response cannot overwrite it.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CreditPackBulkAction"));
			}
			else
			{
				// AvoidCallingInitTransaction is enabled
			}
		}

		protected virtual void FillModel(InitCreditPackBulkActionModelResponseMessage resp)
		{
			// A null or empty list leaves the model's current value as it is, so an empty response
			// never clears existing results.
			if (resp.MatchingResults != null && resp.MatchingResults.Count > 0)
			{
				// Transform receives the model's current value along with the response data, and
				// OriginalValue is then set to the same object it returns.
				Model.MatchingResults.Value = CreditsModelsAdapter.Transform(Model.MatchingResults.Value, resp.MatchingResults);
				Model.MatchingResults.OriginalValue = Model.MatchingResults.Value;
			}

			if (resp.SelectedMatchingResults != null && resp.SelectedMatchingResults.Count > 0)
			{
				// A non-empty response selection replaces any prior selection with a new node
				// holding one Int64 child per returned id, e.g. ids 4 and 9 give two children.
				Model.SelectedMatchingResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.SelectedMatchingResults.OriginalValue = Model.SelectedMatchingResults.Value;
				foreach (long item in resp.SelectedMatchingResults.Items)
				{
					Model.SelectedMatchingResults.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}

			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = CreditsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}

			if (resp.CreditPackTypes != null && resp.CreditPackTypes.Count > 0)
			{
				Model.CreditPackTypes.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.CreditPackTypes.Value, resp.CreditPackTypes);
				Model.CreditPackTypes.OriginalValue = Model.CreditPackTypes.Value;
			}

			// For the scalar values only null is skipped; for example a null StartIndex keeps the
			// model's previous start index.
			if (resp.DisplayAdvancedParameters != null)
			{
				Model.DisplayAdvancedParameters.Value = resp.DisplayAdvancedParameters;
				Model.DisplayAdvancedParameters.OriginalValue = Model.DisplayAdvancedParameters.Value;
			}

			if (resp.StartIndex != null)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}

			if (resp.EndIndex != null)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}

			if (resp.PageNumber != null)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}

			// Called after every copy, so an override sees the fully filled model.
			OnAfterFillModel();
		}

		/// <summary>
		/// Only Activate, Deactivate and Delete are mapped, each to its enum name (Delete gives
		/// "Delete"); any other init action leaves ControllerInitActionName unset.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitCreditPackBulkActionModelRequestMessage req)
		{
			if (Model.InitAction == CreditPackBulkActionInitActionEnum.Activate)
			{
				req.ControllerInitActionName = CreditPackBulkActionInitActionEnum.Activate.ToString();
			}

			if (Model.InitAction == CreditPackBulkActionInitActionEnum.Deactivate)
			{
				req.ControllerInitActionName = CreditPackBulkActionInitActionEnum.Deactivate.ToString();
			}

			if (Model.InitAction == CreditPackBulkActionInitActionEnum.Delete)
			{
				req.ControllerInitActionName = CreditPackBulkActionInitActionEnum.Delete.ToString();
			}
		}

		/// <summary>
		/// This and the following flags are constant false, so any check that reads them always
		/// takes its false branch.
		/// </summary>
		private static bool IsSerializeMVCToModelVariableAttribute()
		{
			return false;
		}

		private static bool IsObligatoryKeepFieldAttribute()
		{
			return false;
		}

		private static bool IsDoNotRemoveNodesFromDatastoreField()
		{
			return false;
		}

        private static bool IsOnViewModeChg()
        {
            return false;
        }

        private static bool IsOnUpdateValue()
        {
            return false;
        }

        private static bool IsOnInitializeValue()
        {
            return false;
        }
    }
}
