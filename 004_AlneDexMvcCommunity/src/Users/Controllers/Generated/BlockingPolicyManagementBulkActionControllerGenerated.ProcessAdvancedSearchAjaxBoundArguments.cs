using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// This class provides support for the controller for business logic <see cref="BlockingPolicyManagementBulkAction" />.
	/// <para>This class is an integral part of the partial class inheritance chain. The full inheritance chain of this controller is:
	/// <c>CommunityController</c> -> <c>CommunityControllerGenerated</c> -> <c>BlockingPolicyManagementBulkActionController</c> -> <c>BlockingPolicyManagementBulkActionControllerGenerated</c> -> <c>BlockingPolicyManagementBulkActionControllerBase</c>.
	/// </para>
	/// </summary>
	public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
	{

		/// <summary>
		/// This method is an helper method to be called by developers to retrieve the GET parameters into the model for the advanced search action of the AdvancedSearch Ajax button control.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// Copies the advanced search arguments bound from the request into the model, so that
			// the search runs with what the client sent.
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.PolicyName.Value = _advancedSearchAjaxPolicyName;
			Model.SearchCriteria.Value.Company.Value = _advancedSearchAjaxCompany;
			Model.CompanyText.Value = _advancedSearchAjaxCompanyText;
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
		}

		/// <summary>
		/// This method is used by developers to instantiate a new control Action about the permissions to operate with security.
		/// </summary>
		/// <param name="perspective">The perspective of the screen BlockingPolicyManagementBulkAction is about to present.</param>
		/// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Contains JSON information about the selection of the rows of the result from the grid <see cref="BlockingPolicyManagementBulkActionModel.BlockingPolicysSelected" />.</param>
		/// <param name="currentInitAction">The initialization action associated with perspective of the screen BlockingPolicyManagementBulkAction is about to present.</param>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ActivateBlockingPolicys(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective, BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			this._currentPerspective = perspective;

			// With model storage the model already exists, so only the posted grid selection is
			// applied to it. Without storage the model is rebuilt below and the selection is
			// applied through the callback passed to InitializeModel.
			if (ModelStorageEnabled)
			{

				ProcessActivateBlockingPolicysSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

				this.UpdateCurrentContextUrl();
			}

			// The perspective was assigned from the argument just above, so this HasValue check
			// only ever reassigns the same value.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{			
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel(false, null, new Action<string>(ProcessActivateBlockingPolicysSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);	


				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "BlockingPolicy Bulk Action"));
			}
			ActionResult actionResult = new EmptyResult();

			// Credits are checked before the before-action hook runs, so an action without credits
			// never reaches the service call.
			if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.ActivateBlockingPolicys"))
			{
				if (this.ExecuteBeforeActionMetaAction("ActivateBlockingPolicys"))
				{
					actionResult = ActivateBlockingPolicysInternal();

					this.ExecuteAfterActionMetaAction("ActivateBlockingPolicys");
					// Credits are charged only when the action reports success, so a failed
					// activation costs nothing.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyManagementBulkAction.ActivateBlockingPolicys", "BlockingPolicyManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ActivateBlockingPolicys");
					// Ajax callers get an empty result and read the queued message. Full posts
					// re-render the whole view so the message is shown.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();

						actionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(this.ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// This method is an helper method to be called by developers to retrieve the GET parameters into the model for the action ActivateBlockingPolicys of the ActivateBlockingPolicy Submit Ajax button control.
		/// </summary>
		protected virtual void ProcessActivateBlockingPolicysSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// The selection argument holds JSON describing the chosen grid rows. It replaces the
			// selected policy list used by the bulk service call.
			Model.BlockingPolicysSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		/// <summary>
		/// This method is used by developers to instantiate a new control Action about the permissions to operate with security.
		/// </summary>
		/// <param name="perspective">The perspective of the screen BlockingPolicyManagementBulkAction is about to present.</param>
		/// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Contains JSON information about the selection of the rows of the result from the grid <see cref="BlockingPolicyManagementBulkActionModel.BlockingPolicysSelected" />.</param>
		/// <param name="currentInitAction">The initialization action associated with perspective of the screen BlockingPolicyManagementBulkAction is about to present.</param>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult DeactivateBlockingPolicys(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective, BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			this._currentPerspective = perspective;

			if (ModelStorageEnabled)
			{

				ProcessDeactivateBlockingPolicysSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

				this.UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{			
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel(false, null, new Action<string>(ProcessDeactivateBlockingPolicysSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);	


				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "BlockingPolicy Bulk Action"));
			}
			ActionResult actionResult = new EmptyResult();

			// Same credit, hook and charge sequence as ActivateBlockingPolicys, keyed with the
			// Deactivate action name.
			if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.DeactivateBlockingPolicys"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeactivateBlockingPolicys"))
				{
					actionResult = DeactivateBlockingPolicysInternal();

					this.ExecuteAfterActionMetaAction("DeactivateBlockingPolicys");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyManagementBulkAction.DeactivateBlockingPolicys", "BlockingPolicyManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DeactivateBlockingPolicys");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();

						actionResult = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(this.ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// This method is an helper method to be called by developers to retrieve the GET parameters into the model for the action DeactivateBlockingPolicys of the DeactivateBlockingPolicy Submit Ajax button control.
		/// </summary>
		protected virtual void ProcessDeactivateBlockingPolicysSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			Model.BlockingPolicysSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="ActivateInternal" /> .
		/// </summary>
		protected virtual ActionResult ActivateInternal()
		{
			// Model object
			InitModel();


			// When InitModel has started a redirect, nothing is rendered, which avoids writing a
			// view on top of the redirect.
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}


			// Elements skeleton
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}




			SetUpGridTitle();

			// The perspective is set after element setup, and the toggle logic later reads it to
			// decide which state filter to force.
			Model.CurrentPerspective = BlockingPolicyManagementBulkActionPerspectiveEnum.Activate;



			return View(this.ViewName, Model);
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="DeactivateInternal" /> .
		/// </summary>
		protected virtual ActionResult DeactivateInternal()
		{
			// Model object
			InitModel();


			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}


			// Elements skeleton
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}




			SetUpGridTitle();

			Model.CurrentPerspective = BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate;



			return View(this.ViewName, Model);
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="QuickSearchAjaxInternal" /> .
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// The page size comes from app settings. A missing or non-numeric DefaultGridPageSize
			// makes int.Parse throw. For example, a value of 20 shows rows 1 to 20 on page 0.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// On failed validation no search runs and only the error panel message is returned.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}


			// Perform the search
			PerformSearch(false);


			// Re-initialize some components after search
			InitializeFieldsPartial();


			// The grid restarts at page 0 because the criteria changed and earlier page numbers no
			// longer apply.
			RefreshMatchingResultsGrid(0);

			// Some screens have toggle search buttons but no advanced search
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

			// The quick search title gets the searched words appended with an opening parenthesis,
			// for example "Results 'acme' (", and the text after it is expected to follow.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");


			UpdateSearchWidget();



			WriteFieldsPartial();

			return new EmptyResult();
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="AdvancedSearchAjaxInternal" /> .
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{

			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);



			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}



			// Perform the search
			PerformSearch(false);

			// Re-initialize some components after search
			InitializeFieldsPartial();



			RefreshMatchingResultsGrid(0);

			// Some screens have toggle search buttons but no advanced search
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();




			return new EmptyResult();
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="ToggleAdvancedSearchInternal" /> .
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{


			// A null value casts to a null bool?, and negating it stays null, so the following
			// .Value read throws unless the flag was set before.
			Model.DisplayAdvancedParams.Value = !(bool?)Model.DisplayAdvancedParams.Value;

			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;




			// Activate lists only inactive policies and Deactivate only active ones, so the state
			// filter is forced and locked for those perspectives. Any other perspective leaves the
			// state editable and unchanged.
			switch (Model.CurrentPerspective)
			{
				case BlockingPolicyManagementBulkActionPerspectiveEnum.Activate:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = (BaseStateDataContract?)BaseStateDataContract.Inactive;
					break;
				case BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = (BaseStateDataContract?)BaseStateDataContract.Active;
					break;
			}


			WriteSearchWidget();


			return new EmptyResult();
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="ChangePagingStyleInternal" /> .
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;


			// The HasValue test keeps a null style from counting as 0, so a null or any non-zero
			// style switches to 0 and only an explicit 0 switches to 1.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}



			// PageNumber was just set to 0, so this always refreshes the first page in the new
			// style.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);


			return new EmptyResult();
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="ResetSearchAjaxInternal" /> .
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			Model.SearchExecuted.Value = false;


			// Clear the current search
			if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				// With model storage on, the criteria are always replaced by a fresh instance so
				// stored values from the earlier search cannot leak into the reset. Without
				// storage, the existing criteria are kept unless they are null.
				Model.SearchCriteria.Value = new Models.BlockingPolicySearchQueryParametersModel();
			}
			Model.SearchCriteria.Value.OrderParam.Value = (BlockingPolicySearchOrderParamDataContract?)BlockingPolicySearchOrderParamDataContract.ByDefaultOrder;


			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);



			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}



			// Perform the search
			PerformSearch(false);


			// For fields not to execute a search
			Model.SearchExecuted.Value = false;


			// Re-initialize some components after search
			InitializeFieldsPartial();


			ResetSearchWidget();


			RefreshMatchingResultsGrid(0);




			SetUpGridTitle();


			WriteFieldsPartial();

			return new EmptyResult();
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="SaveSearchAjaxInternal" /> .
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}

		/// <summary>
		/// This method is responsible for the business logic of <see cref="ActivateBlockingPolicysInternal" /> .
		/// </summary>
		protected virtual ActionResult ActivateBlockingPolicysInternal()
		{
			// The delegate receives the selected ids and sends one activate request carrying all
			// of them in a single service call.
			ServiceInvoker serviceInvoker = delegate(UsersServiceClient client, CustomList<long> selectedIds)
			{
				BlockingPolicyActivateRequestMessage request = new BlockingPolicyActivateRequestMessage(UserContext.CurrentUserContext);

				request.BlockingPolicysToActivate = new EntityIdListDataRecord(selectedIds);



				client.BlockingPolicyActivate(request);
			};


			// The success and warning messages are built before the call, and the helper chooses
			// between them from the outcome.
			return InvokeMultipleBlockingPolicyService(
				serviceInvoker, 
				BuildEntitiesSuccessMessages("Community.Users.BlockingPolicy", "BlockingPolicy", 0),
				BuildBulkActionsWarningMessage("Community.Users.BlockingPolicy", "BlockingPolicy", 0) 
				);
		}
	}
}
