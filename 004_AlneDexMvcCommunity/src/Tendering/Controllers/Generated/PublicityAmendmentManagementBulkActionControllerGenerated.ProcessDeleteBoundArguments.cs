/*
 * Binds stored request arguments onto the bulk-action model and builds the links and page
 * identifiers that describe the current screen state. The Delete and ChangePagingStyle paths each
 * keep their request values in their own fields. The matching Process…BoundArguments method then
 * copies those fields into the model's search criteria and paging wrappers, so the fields must be
 * filled before binding runs. GetHyperLink picks a per-action link builder from the model's
 * InitAction, while GetPageId and GetPackageId map the current perspective to fixed identifiers.
 * ChangePagingStyle runs the full request pipeline: it captures the arguments, binds them or
 * initializes the model, checks credits, then runs the gated action.
 */
using System.Web.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	///  Class <c> PublicityAmendmentManagementBulkActionControllerGenerated </c>
	///  contains a generated implementation of a MVC controller.
	/// </summary>
	public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel>
	{

		/// <summary>
		///  This method:
		///  <list type="bullet">
		///    <item>
		///      <term> If access mode is URL_BOUND_EVALUATION, validates and bounds all the parameters of type 'PublicityAmendmentSearchQueryParameters'
		///              to the current model.  </term>
		///    </item>
		///  </list>
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			// Copies each stored Delete argument into its model wrapper and overwrites what was
			// there, with null too when an argument was absent. Model and SearchCriteria.Value are
			// dereferenced without checks, so both must exist before this runs.
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			base.Model.PageNumber.Value = _deletePageNumber;
			base.Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			base.Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			base.Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			base.Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			base.Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			base.Model.SearchExecuted.Value = _deleteSearchExecuted;
			base.Model.SearchCriteria.Value.CompanyId.Value = _deleteCompanyId;
			base.Model.CompanyIdText.Value = _deleteCompanyIdText;
			base.Model.SearchCriteria.Value.ActivationDate.Value = _deleteActivationDate;
			base.Model.SearchCriteria.Value.ExpirationDate.Value = _deleteExpirationDate;
			base.Model.SearchCriteria.Value.State.Value = _deleteState;
		}
		/// <summary>
		///  Returns a hyperlink string from the model, that can later be used to return to the current action .
		/// </summary>
		/// <returns> Hyperlink to the same action using current Model </returns>
		protected virtual string GetDeleteHyperLink()
		{
			// Builds a relative link to the Delete action whose query string repeats the model's
			// current search and paging state. A pair is written only when its wrapper has a
			// value, and the inner criteria are read only when SearchCriteria itself has a value.
			var linkBuilder = new System.Text.StringBuilder();
			linkBuilder.Append("Tendering/PublicityAmendmentManagementBulkAction/Delete");
			linkBuilder.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
			// isFirst starts false because the Perspective pair has already opened the query with
			// '?', so every later pair is joined with '&'. Example: perspective Delete with only
			// PageNumber set, formatting as 2, gives
			// "Tendering/PublicityAmendmentManagementBulkAction/Delete?Perspective=Delete&PageNumber=2".
			var isFirst = false;
			if (base.Model.SearchCriteria.HasValue) {
				if (base.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
					linkBuilder.Append(isFirst ? '?' : '&');
					// The value is taken as the wrapper formats it and URL encoded before it is
					// written. Example: AllWords2Search "a b" yields
					// "&AllWords2Search=a%20b".
					linkBuilder.AppendFormat("{0}={1}", "AllWords2Search",  System.Uri.EscapeDataString(System.Convert.ToString(base.Model.SearchCriteria.Value.AllWords2Search) ?? string.Empty) );
					isFirst = false;
				}
			}
			if (base.Model.PageNumber.HasValue) {
				linkBuilder.Append(isFirst ? '?' : '&');
				// Values other than the two free-text ones are handed straight to AppendFormat, so
				// they appear in the string form their wrapper produces.
				linkBuilder.AppendFormat("{0}={1}", "PageNumber",  Model.PageNumber );
				isFirst = false;
			}
			if (base.Model.SearchCriteria.HasValue) {
				if (base.Model.SearchCriteria.Value.StartIdx.HasValue) {
					linkBuilder.Append(isFirst ? '?' : '&');
					linkBuilder.AppendFormat("{0}={1}", "StartIdx",  base.Model.SearchCriteria.Value.StartIdx );
					isFirst = false;
				}
			}
			if (base.Model.SearchCriteria.HasValue) {
				if (base.Model.SearchCriteria.Value.EndIdx.HasValue) {
					linkBuilder.Append(isFirst ? '?' : '&');
					linkBuilder.AppendFormat("{0}={1}", "EndIdx",  base.Model.SearchCriteria.Value.EndIdx );
					isFirst = false;
				}
			}
			if (Model.CurrentPagingStyle.HasValue) {
				linkBuilder.Append(isFirst ? '?' : '&');
				linkBuilder.AppendFormat("{0}={1}", "CurrentPagingStyle",  Model.CurrentPagingStyle );
				isFirst = false;
			}
			if (Model.DisplayAdvancedParams.HasValue) {
				linkBuilder.Append(isFirst ? '?' : '&');
				linkBuilder.AppendFormat("{0}={1}", "DisplayAdvancedParams",  Model.DisplayAdvancedParams );
				isFirst = false;
			}
			if (base.Model.SearchCriteria.HasValue) {
				if (base.Model.SearchCriteria.Value.OrderParam.HasValue) {
					linkBuilder.Append(isFirst ? '?' : '&');
					linkBuilder.AppendFormat("{0}={1}", "OrderParam",  base.Model.SearchCriteria.Value.OrderParam );
					isFirst = false;
				}
			}
			if (base.Model.SearchExecuted.HasValue) {
				linkBuilder.Append(isFirst ? '?' : '&');
				linkBuilder.AppendFormat("{0}={1}", "SearchExecuted",  base.Model.SearchExecuted );
				isFirst = false;
			}
			if (base.Model.SearchCriteria.HasValue) {
				if (base.Model.SearchCriteria.Value.CompanyId.HasValue) {
					linkBuilder.Append(isFirst ? '?' : '&');
					linkBuilder.AppendFormat("{0}={1}", "CompanyId",  base.Model.SearchCriteria.Value.CompanyId );
					isFirst = false;
				}
			}
			if (base.Model.CompanyIdText.HasValue) {
				linkBuilder.Append(isFirst ? '?' : '&');
				// The free-text company name is escaped in the same way as AllWords2Search. A null
				// string form becomes an empty value, which gives "CompanyIdText=" with nothing
				// after it.
				linkBuilder.AppendFormat("{0}={1}", "CompanyIdText",  System.Uri.EscapeDataString(System.Convert.ToString(Model.CompanyIdText) ?? string.Empty) );
				isFirst = false;
			}
			if (base.Model.SearchCriteria.HasValue) {
				if (base.Model.SearchCriteria.Value.ActivationDate.HasValue) {
					linkBuilder.Append(isFirst ? '?' : '&');
					linkBuilder.AppendFormat("{0}={1}", "ActivationDate",  base.Model.SearchCriteria.Value.ActivationDate );
					isFirst = false;
				}
			}
			if (base.Model.SearchCriteria.HasValue) {
				if (base.Model.SearchCriteria.Value.ExpirationDate.HasValue) {
					linkBuilder.Append(isFirst ? '?' : '&');
					linkBuilder.AppendFormat("{0}={1}", "ExpirationDate",  base.Model.SearchCriteria.Value.ExpirationDate );
					isFirst = false;
				}
			}
			if (base.Model.SearchCriteria.HasValue) {
				if (base.Model.SearchCriteria.Value.State.HasValue) {
					linkBuilder.Append(isFirst ? '?' : '&');
					linkBuilder.AppendFormat("{0}={1}", "State",  base.Model.SearchCriteria.Value.State );
					isFirst = false;
				}
			}
			// When no wrapper has a value, the result is only the path followed by the Perspective
			// pair.
			return linkBuilder.ToString();
		}
		/// <summary>
		///  Returns a hyperlink string from the model, that can later be used to return to the current action .
		/// </summary>
		/// <returns> Hyperlink to the same action using current Model </returns>
		protected override string GetHyperLink()
		{
			// Stays null when there is no model or when InitAction matches none of Activate,
			// Deactivate and Delete, so callers can get null back.
			string hyperLink = null;
			var model = Model;
			// The cast to object forces a reference comparison with null and bypasses any ==
			// operator that the model type might overload.
			if ((object)model != null) {
				switch (Model.InitAction)
				{
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum.Activate:
						hyperLink = GetActivateHyperLink();
						break;
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum.Deactivate:
						hyperLink = GetDeactivateHyperLink();
						break;
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum.Delete:
						hyperLink = GetDeleteHyperLink();
						break;
				}
			}
			return hyperLink;
		}
		/// <summary>
		///  Returns the 'pageId' associated with the 'ViewName' defined for the controller.
		/// </summary>
		/// <returns> 'pageId' associated with the current action </returns>
		protected override string GetPageId()
		{
			// Each of the four perspectives maps to a fixed page id. A missing model falls back to
			// the DefaultPerspective id, while a perspective outside the four cases leaves the
			// result null.
			string pageId = null;
			var model = Model;
			if ((object)model != null) {
				switch(Model.CurrentPerspective) {
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.DefaultPerspective:
						pageId = "12005770";
						break;
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate:
						pageId = "12005789";
						break;
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate:
						pageId = "12005798";
						break;
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete:
						pageId = "12005804";
						break;
				}
			} else {
				pageId = "12005770";
			}
			return pageId;
		}
		/// <summary>
		///  Returns the value associated with the 'DriverPackageViewName' defined for the controller.
		/// </summary>
		/// <returns> 'driverPackageViewName' associated with the current action </returns>
		protected override string GetPackageId()
		{
			// Uses the same ids as GetPageId with a "tendering." prefix. Unlike GetPageId, it
			// returns null rather than the default when there is no model.
			string packageId = null;
			var model = Model;
			if ((object)model != null) {
				switch(Model.CurrentPerspective) {
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.DefaultPerspective:
						packageId = "tendering.12005770";
						break;
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate:
						packageId = "tendering.12005789";
						break;
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate:
						packageId = "tendering.12005798";
						break;
					case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete:
						packageId = "tendering.12005804";
						break;
				}
			}
			return packageId;
		}

		/// <summary>
		///  This method:
		///  <list type="bullet">
		///    <item>
		///      <term> If access mode is URL_BOUND_EVALUATION, validates and bounds all the parameters of type 'PublicityAmendmentSearchQueryParameters'
		///              to the current model.  </term>
		///    </item>
		///  </list>
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ChangePagingStyle(AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// Every argument is first kept in a ChangePagingStyle field, so that
			// ProcessChangePagingStyleBoundArguments can apply it later, either straight away or
			// as the callback given to InitializeModel.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleCompanyId = companyId;
			_changePagingStyleCompanyIdText = companyIdText;
			// Dates arrive as strings and are parsed with DateTime.TryParse under the current
			// culture. A null, empty or unparsable value stores null instead of failing the
			// request; for example, "not a date" leaves _changePagingStyleActivationDate null.
			if (System.DateTime.TryParse(activationDate, out System.DateTime parsedActivationDate)) {
				_changePagingStyleActivationDate = parsedActivationDate;
			} else {
				_changePagingStyleActivationDate = null;
			}
			if (System.DateTime.TryParse(expirationDate, out System.DateTime parsedExpirationDate)) {
				_changePagingStyleExpirationDate = parsedExpirationDate;
			} else {
				_changePagingStyleExpirationDate = null;
			}
			_changePagingStyleState = state;
			// With model storage on, the captured arguments are applied to the existing model
			// first, and only then is the current context URL updated.
			if (ModelStorageEnabled) {
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Without model storage, a new model is built only when none exists yet. If a model
			// already exists here, neither branch binds the captured arguments to it.
			if (!ModelStorageEnabled && base.Model == null) {
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				// InitializeModel receives false and the binding callback. The page name is set
				// afterwards, because base.Model is dereferenced only once InitializeModel has
				// returned.
				base.InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
				base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PublicityAmendment Bulk Action"));
			}
			// An AJAX request gets this EmptyResult back when either the credit check or the
			// before-action gate fails.
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			// The credit check comes first. Only when it passes do the before-action gate, the
			// internal action and the after-action step run, in that order. The view credit is
			// recorded only when IsActionSuccesful reports success.
			if (base.HasCreditsToPerformAction("PublicityAmendmentManagementBulkAction.ChangePagingStyle")) {
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
					actionResult = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".PublicityAmendmentManagementBulkAction.ChangePagingStyle","PublicityAmendmentManagementBulkAction","Community");
					}
				} else {
					// For a non-AJAX request, InitializeElements prepares the page elements and
					// the view is rendered again with the failure message.
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			} else {
				// A failed credit check adds its message and follows the same split: an AJAX
				// request gets the empty result, any other request gets the re-rendered view.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		///  This method:
		///  <list type="bullet">
		///    <item>
		///      <term> If access mode is URL_BOUND_EVALUATION, validates and bounds all the parameters of type 'PublicityAmendmentSearchQueryParameters'
		///              to the current model.  </term>
		///    </item>
		///  </list>
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Does the same copying as ProcessDeleteBoundArguments, but from the ChangePagingStyle
			// fields. The same requirement that Model and SearchCriteria.Value are non-null
			// applies, and absent arguments reset the matching model values to null.
			base.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			base.Model.PageNumber.Value = _changePagingStylePageNumber;
			base.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			base.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			base.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			base.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			base.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			base.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			base.Model.SearchCriteria.Value.CompanyId.Value = _changePagingStyleCompanyId;
			base.Model.CompanyIdText.Value = _changePagingStyleCompanyIdText;
			base.Model.SearchCriteria.Value.ActivationDate.Value = _changePagingStyleActivationDate;
			base.Model.SearchCriteria.Value.ExpirationDate.Value = _changePagingStyleExpirationDate;
			base.Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		}

	}
}
