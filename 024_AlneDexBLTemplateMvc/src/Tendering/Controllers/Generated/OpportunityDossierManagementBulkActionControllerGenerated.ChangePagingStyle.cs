/*
 * Two POST actions, ChangePagingStyle and ResultListGoToPage, receive the whole search-screen
 * state (free text, paging, ordering, filters and date ranges) as request parameters and store
 * each value in a field named for that action. When model storage is enabled, those fields are
 * copied into Model and the context URL is updated before the action body runs. The action body
 * then runs behind a credit check and a before-meta-action check. The after-meta-action step
 * always follows the body, and a view credit is charged only on success. Both actions write the
 * shared _currentPerspective, while every other value goes to fields kept separate per action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	using System;
	using System.Web;
	using System.Web.Mvc;
	public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel> {
		/// <summary>
		/// Returns an EmptyResult unless ChangePagingStyleInternal runs, or a check fails on a
		/// non-Ajax request and the screen view is rendered instead.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(Nullable<OpportunityDossierManagementBulkActionPerspectiveEnum> perspective , string allWords2Search , Nullable<int> pageNumber , Nullable<long> startIdx , Nullable<long> endIdx , Nullable<int> currentPagingStyle , Nullable<bool> displayAdvancedParams , Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract> orderParam , Nullable<bool> searchExecuted , string uniqueIdentifier , string reference , string name , string description , string procedureProfileLabel , string managingAuthorityCompanyName , string location , string replySubmissionDeadlineFrom , string replySubmissionDeadlineTo , string createDateFrom , string createDateTo , Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> baseState) {
			// The perspective goes into _currentPerspective, which ResultListGoToPage also writes,
			// so whichever action ran last on this controller instance sets it. It is not copied
			// into Model by ProcessChangePagingStyleBoundArguments.
			_currentPerspective =  perspective;
			_changePagingStyleAllWords2Search =  allWords2Search;
			_changePagingStylePageNumber =  pageNumber;
			_changePagingStyleStartIdx =  startIdx;
			_changePagingStyleEndIdx =  endIdx;
			_changePagingStyleCurrentPagingStyle =  currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams =  displayAdvancedParams;
			_changePagingStyleOrderParam =  orderParam;
			_changePagingStyleSearchExecuted =  searchExecuted;
			_changePagingStyleUniqueIdentifier =  uniqueIdentifier;
			_changePagingStyleReference =  reference;
			_changePagingStyleName =  name;
			_changePagingStyleDescription =  description;
			_changePagingStyleProcedureProfileLabel =  procedureProfileLabel;
			_changePagingStyleManagingAuthorityCompanyName =  managingAuthorityCompanyName;
			_changePagingStyleLocation =  location;
			// Each date filter arrives as a string and is parsed with DateTime.TryParse under the
			// current culture. A null, empty or unparseable value stores null instead of throwing.
			// For example, "2x/13/99" fails to parse and the field becomes null.
			DateTime ___NestedOut5;
			if( DateTime.TryParse( replySubmissionDeadlineFrom, out ___NestedOut5) ) {
			_changePagingStyleReplySubmissionDeadlineFrom =  ___NestedOut5;
			} else {
			_changePagingStyleReplySubmissionDeadlineFrom = null;
			}
			DateTime ___NestedOut6;
			if( DateTime.TryParse( replySubmissionDeadlineTo, out ___NestedOut6) ) {
			_changePagingStyleReplySubmissionDeadlineTo =  ___NestedOut6;
			} else {
			_changePagingStyleReplySubmissionDeadlineTo = null;
			}
			DateTime ___NestedOut0;
			if( DateTime.TryParse( createDateFrom, out ___NestedOut0) ) {
			_changePagingStyleCreateDateFrom =  ___NestedOut0;
			} else {
			_changePagingStyleCreateDateFrom = null;
			}
			DateTime ___NestedOut1;
			if( DateTime.TryParse( createDateTo, out ___NestedOut1) ) {
			_changePagingStyleCreateDateTo =  ___NestedOut1;
			} else {
			_changePagingStyleCreateDateTo = null;
			}
			_changePagingStyleBaseState =  baseState;
			// The fields must be filled before this point because
			// ProcessChangePagingStyleBoundArguments reads them. When storage is disabled, the
			// fields are still set but Model is not touched here.
			if (this.ModelStorageEnabled) {
				ProcessChangePagingStyleBoundArguments();
				// Runs only in the storage branch, after the bound values have been written into
				// Model.
				this.UpdateCurrentContextUrl();
			}
			// This default is what an Ajax request gets back when the credit or before-action
			// check fails. In that case only the message is added and no view is rendered.
			ActionResult __result = new EmptyResult();
			// The credit check uses the key without the ScreenCode prefix, while the charge below
			// prepends ScreenCode. For example, with ScreenCode "X" it checks
			// "OpportunityDossierManagementBulkAction.ChangePagingStyle" but charges
			// "X.OpportunityDossierManagementBulkAction.ChangePagingStyle".
			if (base.HasCreditsToPerformAction("OpportunityDossierManagementBulkAction.ChangePagingStyle")) {
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
					__result = ChangePagingStyleInternal();
					// The after-meta-action runs whether or not the internal action succeeded. It
					// is reached only when the before-meta-action returned true.
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					// The credit is charged only when IsActionSuccesful reports success after both
					// the action body and the after-meta-action have run.
					if (base.IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(
									this,
									ScreenCode + ".OpportunityDossierManagementBulkAction.ChangePagingStyle",
									"OpportunityDossierManagementBulkAction",
									"BusinessLine");
						}
				}
				else {
					// On a non-Ajax request, InitializeElements runs before the view is rendered
					// with the current Model. The view is rendered under ViewName rather than
					// through the internal action's result.
					base.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						__result = View(ViewName, Model);
					}
				}
			}
			else {
				base.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					__result = View(ViewName, Model);
				}
			}
			return __result;
		}
		/// <summary>
		/// Copies every stored ChangePagingStyle value except the perspective into Model, mostly
		/// under SearchCriteria.Value. PageNumber, CurrentPagingStyle, DisplayAdvancedParams and
		/// SearchExecuted go on Model itself. Dates are written as the already-parsed nullable
		/// values, so a failed parse clears that criterion. It is virtual, so a derived controller
		/// can change how the bound values reach the model.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments() {
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
			Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
			Model.SearchCriteria.Value.ProcedureProfileLabel.Value = _changePagingStyleProcedureProfileLabel;
			Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = _changePagingStyleManagingAuthorityCompanyName;
			Model.SearchCriteria.Value.Location.Value = _changePagingStyleLocation;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _changePagingStyleReplySubmissionDeadlineFrom;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _changePagingStyleReplySubmissionDeadlineTo;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _changePagingStyleBaseState;
		}
		/// <summary>
		/// Same request flow as ChangePagingStyle, but with its own set of fields and credit keys,
		/// and ResultListGoToPageInternal as the body. A change to one action's parameter list
		/// needs the matching change in the other to keep the two screens' state in step.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(Nullable<OpportunityDossierManagementBulkActionPerspectiveEnum> perspective , string allWords2Search , Nullable<int> pageNumber , Nullable<long> startIdx , Nullable<long> endIdx , Nullable<int> currentPagingStyle , Nullable<bool> displayAdvancedParams , Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract> orderParam , Nullable<bool> searchExecuted , string uniqueIdentifier , string reference , string name , string description , string procedureProfileLabel , string managingAuthorityCompanyName , string location , string replySubmissionDeadlineFrom , string replySubmissionDeadlineTo , string createDateFrom , string createDateTo , Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> baseState) {
			// The shared perspective field is overwritten here too.
			_currentPerspective =  perspective;
			_resultListGoToPageAllWords2Search =  allWords2Search;
			_resultListGoToPagePageNumber =  pageNumber;
			_resultListGoToPageStartIdx =  startIdx;
			_resultListGoToPageEndIdx =  endIdx;
			_resultListGoToPageCurrentPagingStyle =  currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams =  displayAdvancedParams;
			_resultListGoToPageOrderParam =  orderParam;
			_resultListGoToPageSearchExecuted =  searchExecuted;
			_resultListGoToPageUniqueIdentifier =  uniqueIdentifier;
			_resultListGoToPageReference =  reference;
			_resultListGoToPageName =  name;
			_resultListGoToPageDescription =  description;
			_resultListGoToPageProcedureProfileLabel =  procedureProfileLabel;
			_resultListGoToPageManagingAuthorityCompanyName =  managingAuthorityCompanyName;
			_resultListGoToPageLocation =  location;
			// The date strings get the same TryParse-or-null handling as in ChangePagingStyle, but
			// the results are stored in this action's own fields.
			DateTime ___NestedOut10;
			if( DateTime.TryParse( replySubmissionDeadlineFrom, out ___NestedOut10) ) {
			_resultListGoToPageReplySubmissionDeadlineFrom =  ___NestedOut10;
			} else {
			_resultListGoToPageReplySubmissionDeadlineFrom = null;
			}
			DateTime ___NestedOut11;
			if( DateTime.TryParse( replySubmissionDeadlineTo, out ___NestedOut11) ) {
			_resultListGoToPageReplySubmissionDeadlineTo =  ___NestedOut11;
			} else {
			_resultListGoToPageReplySubmissionDeadlineTo = null;
			}
			DateTime ___NestedOut7;
			if( DateTime.TryParse( createDateFrom, out ___NestedOut7) ) {
			_resultListGoToPageCreateDateFrom =  ___NestedOut7;
			} else {
			_resultListGoToPageCreateDateFrom = null;
			}
			DateTime ___NestedOut8;
			if( DateTime.TryParse( createDateTo, out ___NestedOut8) ) {
			_resultListGoToPageCreateDateTo =  ___NestedOut8;
			} else {
			_resultListGoToPageCreateDateTo = null;
			}
			_resultListGoToPageBaseState =  baseState;
			// The bound-argument copy and the URL update happen only with model storage enabled,
			// and they happen before any credit or meta-action check. Model is therefore already
			// updated even when the action is later refused.
			if (this.ModelStorageEnabled) {
				ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult __result = new EmptyResult();
			// The credit check uses the unprefixed key, while the charge below adds ScreenCode in
			// front of it.
			if (base.HasCreditsToPerformAction("OpportunityDossierManagementBulkAction.ResultListGoToPage")) {
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
					__result = ResultListGoToPageInternal();
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (base.IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(
									this,
									ScreenCode + ".OpportunityDossierManagementBulkAction.ResultListGoToPage",
									"OpportunityDossierManagementBulkAction",
									"BusinessLine");
						}
				}
				else {
					// A failed before-meta-action adds its message. A non-Ajax request then
					// re-renders the screen, while an Ajax request keeps the EmptyResult.
					base.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						__result = View(ViewName, Model);
					}
				}
			}
			else {
				// Insufficient credits follow the same pattern: the message is always added, and
				// the view is rendered only for non-Ajax requests.
				base.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					__result = View(ViewName, Model);
				}
			}
			return __result;
		}
	}
}
