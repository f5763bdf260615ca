/*
 * Handles the bulk password-policy screen, where the Activate, Deactivate and SetDefault actions
 * each follow the same sequence. Each turns the grid selection string into the model's selected
 * policies, then checks action credits and a before-action hook. If both pass it runs its internal
 * method, then the after-action hook, and charges credits when the action succeeded. The matching
 * perspective methods render the view with CurrentPerspective set, and the Ajax subactions reset
 * paging, run the search and write partial output. Shared controller state (Model,
 * _currentPerspective, _currentInitAction and the _advancedSearchAjax* fields) carries values
 * between these steps, so the selection and search arguments must be in the model before the work
 * that reads them.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
	#region Using Directives
	
	using System;
	using System.Linq;
	using System.Configuration;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.Translator.Mvc;
	using Fenlalio.Translator.Services.Contracts;
	
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts.Users;
	using AlneDex.Mvc.Community.Users.Controllers;
	using AlneDex.Mvc.Community.Users.Models;
	
	#endregion
	
	
	/// <summary>
	/// The Controller for the PasswordPolicyManagementBulkAction Runtime Instance.
	/// </summary>
	public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel> {
		
		#region Private Members
		
		

		/// <summary>
		/// Copies the fourteen bound advanced-search values from the _advancedSearchAjax* fields
		/// into the model, so those fields must already hold the request's values when this runs.
		/// Search terms, filters, ordering and the StartIdx/EndIdx range go into the SearchCriteria
		/// object. PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted and
		/// CompanyText go on the model itself. StartIdx/EndIdx are separate from the
		/// Model.StartIndex/EndIndex pair that the search subactions reset.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments() {
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.PolicyName.Value = this._advancedSearchAjaxPolicyName;
			this.Model.SearchCriteria.Value.Portal.Value = this._advancedSearchAjaxPortal;
			this.Model.SearchCriteria.Value.Marketplace.Value = this._advancedSearchAjaxMarketplace;
			this.Model.SearchCriteria.Value.Company.Value = this._advancedSearchAjaxCompany;
			this.Model.CompanyText.Value = this._advancedSearchAjaxCompanyText;
			this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
		}
		#endregion
		
		#region Controller Implementation
		
		
		
		#region Actions for Activate.
		
		/// <summary>
		/// Bulk activate entry point, reachable by GET or POST. The selection argument is the raw
		/// grid selection string that ParseGridSelection turns into the list of chosen policies.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ActivatePasswordPolicys(
					PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, 
										PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, 
										String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection							) {
			// The perspective is overwritten on every call, with null when the request carries
			// none.
			this._currentPerspective = perspective;
			
			// With model storage enabled the model is expected to exist already. The new selection
			// is applied to it directly, and the context URL is saved again so it reflects this
			// request.
			if (this.ModelStorageEnabled) {
				this.ProcessActivatePasswordPolicysSelectionArguments(
									tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection									);
				
				// if the context is saved in the user data sessiong then we must save the URL again
				// to ensure that it was updated with the most recent info.
				this.UpdateCurrentContextUrl();
			}
			
			// Without model storage, a missing model is built here. The selection processor is
			// passed to InitializeModel as a callback along with the selection string, so the
			// selection ends up in the new model.
			if ((!this.ModelStorageEnabled) && (this.Model == null)) { 
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				// The init action is recorded only on this path; the storage-enabled path leaves
				// _currentInitAction as it was.
				_currentInitAction = currentInitAction;
				base.InitializeModel(false, null, this.ProcessActivatePasswordPolicysSelectionArguments,
											tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection											);
				// The page title is the screen label text that GetScreenLabelSentenceValue returns
				// for this screen code and the given sentence.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "PasswordPolicy Bulk Action"));
			}
			// EmptyResult stays the answer for Ajax requests that fail either check, so the client
			// receives only the queued panel messages.
			ActionResult result = new EmptyResult();
			// The credit key is the controller and action name; with too few credits the action
			// never runs.
			if (HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.ActivatePasswordPolicys")) {
				// A false return from the before-action hook stops the action, which then runs
				// neither the after-action hook nor the credit charge.
				if (ExecuteBeforeActionMetaAction("ActivatePasswordPolicys"))
				{
					result = this.ActivatePasswordPolicysInternal();
					this.ExecuteAfterActionMetaAction("ActivatePasswordPolicys");
					// Credits are charged only when IsActionSuccesful reports success after the
					// after-action hook, so a failed action costs nothing.
					if (this.IsActionSuccesful()) 	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.ActivatePasswordPolicys", "PasswordPolicyManagementBulkAction", "Community");
				} else {
					// A normal (non-Ajax) request re-renders the full view, with elements
					// initialized, so the failure message is shown on the page.
					AddExecuteBeforeActionFailedMessage("ActivatePasswordPolicys");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			} else {
				// The same re-render as the before-action failure applies, with the
				// insufficient-credits message instead.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Attention: this method must be protected and virtual, so that it can be customized in the controller extensions,
		/// but also callable from the template code that aliases runtime instances.
		/// </summary>
		protected virtual void ProcessActivatePasswordPolicysSelectionArguments(
											System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection											) {

			// Replaces PasswordPolicysSelected with the parsed selection list. Both the
			// stored-model path and the InitializeModel callback use this method, so an override
			// changes both.
			this.Model.PasswordPolicysSelected.SetValueFromSelectionList(base.ParseGridSelection(
									tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));


		}
		#endregion
		
		#region Actions for Deactivate.
		
		/// <summary>
		/// Same flow as ActivatePasswordPolicys, with its own credit key, hook name and internal
		/// method for deactivation.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeactivatePasswordPolicys(
					PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, 
										PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, 
										String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection							) {
			this._currentPerspective = perspective;
			
			// As in the activate action, an existing stored model gets the selection and a
			// refreshed context URL.
			if (this.ModelStorageEnabled) {
				this.ProcessDeactivatePasswordPolicysSelectionArguments(
									tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection									);
				
				// if the context is saved in the user data sessiong then we must save the URL again
				// to ensure that it was updated with the most recent info.
				this.UpdateCurrentContextUrl();
			}
			
			// As in the activate action, the model is created with the deactivate selection
			// processor as its callback.
			if ((!this.ModelStorageEnabled) && (this.Model == null)) { 
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				base.InitializeModel(false, null, this.ProcessDeactivatePasswordPolicysSelectionArguments,
											tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection											);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "PasswordPolicy Bulk Action"));
			}
			ActionResult result = new EmptyResult();
			// Credits are checked under the DeactivatePasswordPolicys key, and the same name is
			// used for the hooks and the charge below.
			if (HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.DeactivatePasswordPolicys")) {
				if (ExecuteBeforeActionMetaAction("DeactivatePasswordPolicys"))
				{
					result = this.DeactivatePasswordPolicysInternal();
					this.ExecuteAfterActionMetaAction("DeactivatePasswordPolicys");
					if (this.IsActionSuccesful()) 	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.DeactivatePasswordPolicys", "PasswordPolicyManagementBulkAction", "Community");
				} else {
					AddExecuteBeforeActionFailedMessage("DeactivatePasswordPolicys");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Attention: this method must be protected and virtual, so that it can be customized in the controller extensions,
		/// but also callable from the template code that aliases runtime instances.
		/// </summary>
		protected virtual void ProcessDeactivatePasswordPolicysSelectionArguments(
											System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection											) {

			// Parses the grid selection into PasswordPolicysSelected for deactivation, the same
			// way as the activate variant.
			this.Model.PasswordPolicysSelected.SetValueFromSelectionList(base.ParseGridSelection(
									tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));


		}
		#endregion
		
		#region Actions for SetDefault.
		
		/// <summary>
		/// Same flow as the other bulk actions, here for marking the selected policies as default.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SetDefaultPasswordPolicys(
					PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, 
										PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, 
										String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection							) {
			this._currentPerspective = perspective;
			
			// An existing stored model gets the selection, then the context URL is saved again.
			if (this.ModelStorageEnabled) {
				this.ProcessSetDefaultPasswordPolicysSelectionArguments(
									tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection									);
				
				// if the context is saved in the user data sessiong then we must save the URL again
				// to ensure that it was updated with the most recent info.
				this.UpdateCurrentContextUrl();
			}
			
			// A missing, unstored model is built with the SetDefault selection processor as its
			// callback.
			if ((!this.ModelStorageEnabled) && (this.Model == null)) { 
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				base.InitializeModel(false, null, this.ProcessSetDefaultPasswordPolicysSelectionArguments,
											tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection											);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "PasswordPolicy Bulk Action"));
			}
			ActionResult result = new EmptyResult();
			// The SetDefaultPasswordPolicys key is used for the credit check, both hooks and the
			// credit charge.
			if (HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.SetDefaultPasswordPolicys")) {
				if (ExecuteBeforeActionMetaAction("SetDefaultPasswordPolicys"))
				{
					result = this.SetDefaultPasswordPolicysInternal();
					this.ExecuteAfterActionMetaAction("SetDefaultPasswordPolicys");
					if (this.IsActionSuccesful()) 	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.SetDefaultPasswordPolicys", "PasswordPolicyManagementBulkAction", "Community");
				} else {
					AddExecuteBeforeActionFailedMessage("SetDefaultPasswordPolicys");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Attention: this method must be protected and virtual, so that it can be customized in the controller extensions,
		/// but also callable from the template code that aliases runtime instances.
		/// </summary>
		protected virtual void ProcessSetDefaultPasswordPolicysSelectionArguments(
											System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection											) {

			// Parses the grid selection into PasswordPolicysSelected for the set-default action.
			this.Model.PasswordPolicysSelected.SetValueFromSelectionList(base.ParseGridSelection(
									tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));


		}
		#endregion
		
		#region Actions for Activate.
		
		/// <summary>
		/// Renders the Activate perspective. When InitModel leaves the request redirecting, it
		/// returns an empty result so no view is written over the redirect.
		/// </summary>
		protected virtual ActionResult ActivateInternal() {
			this.InitModel();
			if (this.IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			// Element setup can be skipped through AvoidInitializingElements, but the grid title
			// is still set up.
			if (!this.AvoidInitializingElements) {
				this.InitializeElements();
			}
			
			SetUpGridTitle();
			
			// The perspective is assigned after element and grid-title setup, so those steps run
			// before CurrentPerspective says Activate during this request.
			this.Model.CurrentPerspective = PasswordPolicyManagementBulkActionPerspectiveEnum.Activate;
			return View(this.ViewName, this.Model);
		}
		#endregion
		
		#region Actions for Deactivate.
		
		/// <summary>
		/// Renders the Deactivate perspective with the same redirect check and setup order as
		/// ActivateInternal.
		/// </summary>
		protected virtual ActionResult DeactivateInternal() {
			this.InitModel();
			if (this.IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			if (!this.AvoidInitializingElements) {
				this.InitializeElements();
			}
			
			SetUpGridTitle();
			
			this.Model.CurrentPerspective = PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate;
			return View(this.ViewName, this.Model);
		}
		#endregion
		
		#region Actions for SetDefault.
		
		/// <summary>
		/// Renders the SetDefault perspective with the same redirect check and setup order as
		/// ActivateInternal.
		/// </summary>
		protected virtual ActionResult SetDefaultInternal() {
			this.InitModel();
			if (this.IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			if (!this.AvoidInitializingElements) {
				this.InitializeElements();
			}
			
			SetUpGridTitle();
			
			this.Model.CurrentPerspective = PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault;
			return View(this.ViewName, this.Model);
		}
		#endregion
		
		#region Subaction Definitions.
		
		/// <summary>
		/// Quick search hides the advanced parameters and restarts paging at page 0. The index
		/// range runs from 1 to the DefaultGridPageSize app setting, so a setting of 20 gives
		/// 1..20. Int32.Parse throws if that setting is missing or not a number.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal() {
			this.Model.DisplayAdvancedParams.Value = false;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// If validation fails, a warning quoting the minimum character count is queued and no
			// search runs.
			if (!this.ValidateSearchModel()) {
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				
				return new EmptyResult();
			}
			
			// The search must run before the fields and grid are initialized and refreshed,
			// because they show its results.
			PerformSearch(false);

			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// The advanced title is blanked, and the quoted search words and an opening
			// parenthesis are appended to the quick title. For example, a title of Results and
			// words abc give: Results 'abc' (.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + 
			" '" + (string)this.Model.SearchCriteria.Value.AllWords2Search +
			"' (");
			// The search widget is updated and the partial fields are written to the response; the
			// action result itself stays empty.
			UpdateSearchWidget();
			WriteFieldsPartial();
			
			return new EmptyResult();
		}
		
		
		/// <summary>
		/// Advanced search uses the same reset, validation and search sequence as quick search, but
		/// leaves the advanced parameters shown.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal() {
			this.Model.DisplayAdvancedParams.Value = true;
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!this.ValidateSearchModel()) {
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				
				return new EmptyResult();
			}
			
			PerformSearch(false);

			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// Only the quick-search title is blanked here; the advanced title keeps its current
			// text.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();

			return new EmptyResult();
		}
		
		
		/// <summary>
		/// Flips the advanced-panel flag and rebuilds the search widget to match.
		/// DisplayAdvancedParams must hold a value, because reading Value.Value on an empty one
		/// throws.
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal() {
			this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
			
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

			// In the Activate perspective the State filter is locked to Inactive, and in
			// Deactivate it is locked to Active. The search can then only list policies the bulk
			// action can change. SetDefault leaves State editable.
			switch (this.Model.CurrentPerspective) {
				case PasswordPolicyManagementBulkActionPerspectiveEnum.Activate:
					this.Model.SearchCriteria.Value.State.IsEnabled = false;
					this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
					break;
				case PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate:
					this.Model.SearchCriteria.Value.State.IsEnabled = false;
					this.Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
					break;
				case PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault:

					break;
			}

			// Only the search widget is written back, and the empty result means the client gets
			// no other output.
			WriteSearchWidget();
			
			return new EmptyResult();
		}
		#endregion
		#endregion
	}
}
