/*
 * Binds request arguments for the procedure reply bulk-action screen into its model and runs two
 * AJAX actions, reset search and save search. Each action first copies its arguments into
 * controller fields. It then either applies them to the stored model at once or creates a new
 * model and passes the matching Process...BoundArguments method to InitializeModel as a callback.
 * Next it checks credits, runs the before meta-action, the Internal implementation and the after
 * meta-action. It charges a credit only when the action succeeded.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
	{
		#region Bound Arguments

		/// <summary>
		/// Copies the go-to-page fields into the model, both top-level paging and display state and
		/// the nested SearchCriteria filters, so those fields must be set before this runs. It
		/// reads Model.SearchCriteria.Value, so both the model and its criteria must be non-null.
		/// Being virtual, a derived controller can change what gets bound.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			Model.DocUniqueIdentifier.Value = _resultListGoToPageDocUniqueIdentifier;
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
			Model.SearchCriteria.Value.ReplyReference.Value = _resultListGoToPageReplyReference;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _resultListGoToPageRequestUniqueIdentifier;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
			Model.SearchCriteria.Value.RequestName.Value = _resultListGoToPageRequestName;
			Model.SearchCriteria.Value.OpportunityType.Value = _resultListGoToPageOpportunityType;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _resultListGoToPageReplySubmissionDeadlineFrom;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _resultListGoToPageReplySubmissionDeadlineTo;
			Model.SearchCriteria.Value.ReplyType.Value = _resultListGoToPageReplyType;
			Model.SearchCriteria.Value.BuyerCompany.Value = _resultListGoToPageBuyerCompany;
			Model.SearchCriteria.Value.SubmissionDateFrom.Value = _resultListGoToPageSubmissionDateFrom;
			Model.SearchCriteria.Value.SubmissionDateTo.Value = _resultListGoToPageSubmissionDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _resultListGoToPageBaseState;
		}

		/// <summary>
		/// Accepts GET and POST alike. Only the document identifier is bound, and
		/// ResetSearchAjaxInternal produces the result.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(ProcedureReplyManagementBulkActionPerspectiveEnum? perspective, String docUniqueIdentifier)
		{
			// Stored before any model work so that model initialization and binding can see the
			// requested perspective.
			_currentPerspective = perspective;
			_resetSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
			// With model storage on, binding dereferences Model directly, so it relies on the
			// stored model already being available. The context URL is refreshed after the model
			// changes.
			if (ModelStorageEnabled)
			{
				ProcessResetSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Without storage and with no model yet, a new model is built. The binder is passed as
			// a callback so the arguments are applied during initialization, and the page name
			// label is then set on the fresh model.
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessResetSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure reply Bulk Action"));
			}
			// Stays an empty result when an AJAX request fails the credit or before-action check,
			// so the client gets only the added message state.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureReplyManagementBulkAction.ResetSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					// The after meta-action runs whatever ResetSearchAjaxInternal returned. Only
					// the success check decides whether a credit is recorded.
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful())
					{
						// The credit key here is prefixed with ScreenCode, while the availability
						// check above uses the unprefixed action key.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagementBulkAction.ResetSearchAjax", "ProcedureReplyManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					// A non-AJAX request gets the full view re-rendered so the failure message can
					// be shown, and elements are initialized first because the view needs them.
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
				// Same fallback as the before-action failure: only non-AJAX requests get a
				// rendered view.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Only the document identifier is bound, so search criteria already in the model stay
		/// unchanged on reset.
		/// </summary>
		protected virtual void ProcessResetSearchAjaxBoundArguments()
		{
			Model.DocUniqueIdentifier.Value = _resetSearchAjaxDocUniqueIdentifier;
		}

		/// <summary>
		/// Receives the whole search state, meaning paging, ordering, display flags and every
		/// filter, so it can be bound into the model before SaveSearchAjaxInternal runs.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(ProcedureReplyManagementBulkActionPerspectiveEnum? perspective, String popupModelKey, String docUniqueIdentifier, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ProcedureReplyIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String uniqueIdentifier, String replyReference, String name, String requestUniqueIdentifier, String createDateFrom, String createDateTo, String requestName, String opportunityType, String replySubmissionDeadlineFrom, String replySubmissionDeadlineTo, ReplyTypeDataContract? replyType, String buyerCompany, String submissionDateFrom, String submissionDateTo, ReplyStateDataContract? baseState)
		{
			_currentPerspective = perspective;
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_saveSearchAjaxReplyReference = replyReference;
			_saveSearchAjaxName = name;
			_saveSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
			// Date filters arrive as strings and are parsed with DateTime.TryParse under the
			// current culture. A null, empty or unparseable value such as "abc" becomes null,
			// which clears that filter without raising an error.
			DateTime saveSearchAjaxCreateDateFromParsed;
			if (DateTime.TryParse(createDateFrom, out saveSearchAjaxCreateDateFromParsed))
			{
				_saveSearchAjaxCreateDateFrom = saveSearchAjaxCreateDateFromParsed;
			}
			else
			{
				_saveSearchAjaxCreateDateFrom = null;
			}
			DateTime saveSearchAjaxCreateDateToParsed;
			// Same rule for the upper bound; a valid "from" with an invalid "to" leaves only the
			// lower bound set.
			if (DateTime.TryParse(createDateTo, out saveSearchAjaxCreateDateToParsed))
			{
				_saveSearchAjaxCreateDateTo = saveSearchAjaxCreateDateToParsed;
			}
			else
			{
				_saveSearchAjaxCreateDateTo = null;
			}
			_saveSearchAjaxRequestName = requestName;
			_saveSearchAjaxOpportunityType = opportunityType;
			DateTime saveSearchAjaxReplySubmissionDeadlineFromParsed;
			// The reply submission deadline range follows the same parse-or-null rule.
			if (DateTime.TryParse(replySubmissionDeadlineFrom, out saveSearchAjaxReplySubmissionDeadlineFromParsed))
			{
				_saveSearchAjaxReplySubmissionDeadlineFrom = saveSearchAjaxReplySubmissionDeadlineFromParsed;
			}
			else
			{
				_saveSearchAjaxReplySubmissionDeadlineFrom = null;
			}
			DateTime saveSearchAjaxReplySubmissionDeadlineToParsed;
			if (DateTime.TryParse(replySubmissionDeadlineTo, out saveSearchAjaxReplySubmissionDeadlineToParsed))
			{
				_saveSearchAjaxReplySubmissionDeadlineTo = saveSearchAjaxReplySubmissionDeadlineToParsed;
			}
			else
			{
				_saveSearchAjaxReplySubmissionDeadlineTo = null;
			}
			_saveSearchAjaxReplyType = replyType;
			_saveSearchAjaxBuyerCompany = buyerCompany;
			DateTime saveSearchAjaxSubmissionDateFromParsed;
			// The submission date range follows the same parse-or-null rule.
			if (DateTime.TryParse(submissionDateFrom, out saveSearchAjaxSubmissionDateFromParsed))
			{
				_saveSearchAjaxSubmissionDateFrom = saveSearchAjaxSubmissionDateFromParsed;
			}
			else
			{
				_saveSearchAjaxSubmissionDateFrom = null;
			}
			DateTime saveSearchAjaxSubmissionDateToParsed;
			if (DateTime.TryParse(submissionDateTo, out saveSearchAjaxSubmissionDateToParsed))
			{
				_saveSearchAjaxSubmissionDateTo = saveSearchAjaxSubmissionDateToParsed;
			}
			else
			{
				_saveSearchAjaxSubmissionDateTo = null;
			}
			_saveSearchAjaxBaseState = baseState;
			// From here the flow matches ResetSearchAjax, only with the save-search binder and
			// action names.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				// The binder is passed as a callback so the parsed fields reach the model as part
				// of initialization.
				InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure reply Bulk Action"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureReplyManagementBulkAction.SaveSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					// The result comes from SaveSearchAjaxInternal. The after meta-action and the
					// conditional credit charge follow it in that order.
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagementBulkAction.SaveSearchAjax", "ProcedureReplyManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits, nothing is saved, and only non-AJAX callers get the
				// view back.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		#endregion
	}
}
