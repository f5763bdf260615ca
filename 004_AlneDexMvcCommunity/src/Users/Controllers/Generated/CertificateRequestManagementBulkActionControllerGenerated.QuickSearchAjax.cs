/*
 * Handles the quick search, advanced search, accept and reject requests of the certificate request
 * bulk action screen, all through one shared pipeline. Each action copies its request arguments
 * into controller fields or passes them on, then binds them onto the model. Binding happens at
 * once when model storage is enabled, or through a binder callback handed to InitializeModel when
 * no model exists yet. It then checks credits and runs the before meta-action, the matching
 * Internal method and the after meta-action, recording a credited view only when IsActionSuccesful
 * reports success. When the credit check or the before meta-action fails, a message is added;
 * non-AJAX requests get the full view and AJAX requests get an empty result.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Users.Controllers;	// controller package


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class CertificateRequestManagementBulkActionControllerGenerated: CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel> /* CertificateRequestManagementBulkActionController */
	{
		#region saveSearchAjax


		#endregion
		#region quickSearchAjax

		/// <summary>
		/// processes control events. Generated on metamodel
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
		{
			// The perspective is stored before any binding or model initialization, so the later
			// steps of this request see the value passed in, including null.
			_currentPerspective = perspective;
			
			// The binder takes no parameters, so the raw arguments are parked in fields here; they
			// must be set before ProcessQuickSearchAjaxBoundArguments runs, whether it is called
			// directly below or as the callback inside InitializeModel.
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

			// With model storage enabled the binder dereferences Model at once, so a model must
			// already exist here; the context URL is refreshed after the arguments are applied.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			// A model is built only when storage is off and none exists yet; if storage is off and
			// a model is already present, neither block runs and these arguments are not bound in
			// this request.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				// The search binder fills the second slot and both selection slots stay null, so
				// InitializeModel applies the quick search fields while it builds the model.
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null); // bind and initialize model
				// The page title is set only on this freshly built model, from
				// GetScreenLabelSentenceValue for ScreenCode and the given sentence.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));

			}

			// This stays empty whenever the action is skipped on an AJAX request, so such callers
			// receive no content.
			ActionResult result = new EmptyResult();

			// The credit check uses the bare action key, while the credit recorded on success
			// prefixes ScreenCode; with ScreenCode "S1" the recorded key is
			// "S1.CertificateRequestManagementBulkAction.QuickSearchAjax".
			if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();
					// The after meta-action runs whenever the internal method returns, whether or
					// not it succeeded; only the credit below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "CertificateRequestManagementBulkAction.QuickSearchAjax", "CertificateRequestManagementBulkAction", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						// Elements are initialized before rendering so that a non-AJAX request
						// still gets a full view, even though the action itself was skipped.
						InitializeElements(); 
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits skip the before meta-action, the Internal method and the
				// after meta-action entirely.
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
		/// virtual method for events binding
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			// process bindings
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			// Both values are copied as they come, so a null argument clears the search words or
			// the advanced parameters flag instead of keeping the earlier value.
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;

		}

		#endregion
		#region advancedSearchAjax

		/// <summary>
		/// processes control events. Generated on metamodel
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CertificateRequestSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string usercode, CertificateRequestStateDataContract? requestState, string dateFrom, string dateTo)
		{
			_currentPerspective = perspective;
			
			// Every paging, ordering and filter argument is stored for the parameterless binder
			// below, which must not run before these assignments.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxUsercode = usercode;
			_advancedSearchAjaxRequestState = requestState;
			// The dates arrive as strings and are parsed with DateTime.TryParse; a null, empty or
			// unparseable value leaves the filter null instead of storing DateTime.MinValue.
			DateTime advancedSearchAjaxDateFromTryParseResult = DateTime.MinValue;
			if (DateTime.TryParse(dateFrom, out advancedSearchAjaxDateFromTryParseResult))
			{
				_advancedSearchAjaxDateFrom = advancedSearchAjaxDateFromTryParseResult;
			}
			else
			{
				_advancedSearchAjaxDateFrom = null;
			}
			// The upper bound follows the same rule and is parsed independently, so one date may
			// be set while the other is null.
			DateTime advancedSearchAjaxDateToTryParseResult = DateTime.MinValue;
			if (DateTime.TryParse(dateTo, out advancedSearchAjaxDateToTryParseResult))
			{
				_advancedSearchAjaxDateTo = advancedSearchAjaxDateToTryParseResult;
			}
			else
			{
				_advancedSearchAjaxDateTo = null;
			}

			// Binding here runs after both dates are parsed, so the binder sees the final nullable
			// dates.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				// The advanced search binder takes the same second slot the quick search uses.
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null); // bind and initialize model
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));

			}

			ActionResult result = new EmptyResult();

			// This runs the same credit and meta-action pipeline as the quick search, keyed on
			// AdvancedSearchAjax.
			if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "CertificateRequestManagementBulkAction.AdvancedSearchAjax", "CertificateRequestManagementBulkAction", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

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
		/// virtual method for events binding
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// process bindings
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			// Each assignment overwrites its model field with the stored value, null included, so
			// any omitted filter or paging argument clears that criterion.
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			// StartIdx and EndIdx are copied as given, with no range or order check in this
			// method.
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.Usercode.Value = _advancedSearchAjaxUsercode;
			Model.SearchCriteria.Value.RequestState.Value = _advancedSearchAjaxRequestState;
			Model.SearchCriteria.Value.DateFrom.Value = _advancedSearchAjaxDateFrom;
			Model.SearchCriteria.Value.DateTo.Value = _advancedSearchAjaxDateTo;

		}

		#endregion
		#region acceptCertificateRequestsCertificateRequests

		/// <summary>
		/// processes control events
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AcceptCertificateRequestsCertificateRequests(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// Unlike the searches, the grid selection string is not stored in a field; it is
			// passed straight to the selection binder as an argument.
			_currentPerspective = perspective;

			// bind the arguments
			if (ModelStorageEnabled)
			{
				// The selection is applied to the existing model before the context URL is
				// refreshed.
				ProcessAcceptCertificateRequestsCertificateRequestsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				// Here the search binder slot is null, and the selection binder plus the raw
				// selection string fill the last two slots, so InitializeModel can apply the
				// selection while it builds the model.
				InitializeModel(false, null, ProcessAcceptCertificateRequestsCertificateRequestsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection); // bind and initialize model
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));
			}

			ActionResult result = new EmptyResult();

			// The credit check, the meta-actions and the credited view all use the
			// AcceptCertificateRequestsCertificateRequests key, in the same order as the searches.
			if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.AcceptCertificateRequestsCertificateRequests"))
			{
				if (ExecuteBeforeActionMetaAction("AcceptCertificateRequestsCertificateRequests"))
				{
					// The Internal method runs only after the selection has been bound, so it
					// works on the requests chosen in the grid.
					result = AcceptCertificateRequestsCertificateRequestsInternal();
					ExecuteAfterActionMetaAction("AcceptCertificateRequestsCertificateRequests");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "CertificateRequestManagementBulkAction.AcceptCertificateRequestsCertificateRequests", "CertificateRequestManagementBulkAction", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AcceptCertificateRequestsCertificateRequests");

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
		/// virtual method for events binding
		/// </summary>
		protected virtual void ProcessAcceptCertificateRequestsCertificateRequestsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// ParseGridSelection converts the posted grid selection string into a selection list,
			// which SetValueFromSelectionList stores as the selected certificate requests.
			Model.CertificateRequestsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		#endregion
		#region rejectCertificateRequestsCertificateRequests

		/// <summary>
		/// processes control events
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult RejectCertificateRequestsCertificateRequests(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// The reject action takes the same steps as the accept action and differs only in its
			// action key and in the Internal method it calls.
			_currentPerspective = perspective;

			// bind the arguments
			if (ModelStorageEnabled)
			{
				ProcessRejectCertificateRequestsCertificateRequestsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				// The selection binder and raw selection string go into the last two slots, as in
				// the accept action.
				InitializeModel(false, null, ProcessRejectCertificateRequestsCertificateRequestsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection); // bind and initialize model
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));
			}

			ActionResult result = new EmptyResult();

			// Credits are checked and recorded under the
			// RejectCertificateRequestsCertificateRequests key.
			if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.RejectCertificateRequestsCertificateRequests"))
			{
				if (ExecuteBeforeActionMetaAction("RejectCertificateRequestsCertificateRequests"))
				{
					result = RejectCertificateRequestsCertificateRequestsInternal();
					ExecuteAfterActionMetaAction("RejectCertificateRequestsCertificateRequests");
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "CertificateRequestManagementBulkAction.RejectCertificateRequestsCertificateRequests", "CertificateRequestManagementBulkAction", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RejectCertificateRequestsCertificateRequests");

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
		/// virtual method for events binding
		/// </summary>
		protected virtual void ProcessRejectCertificateRequestsCertificateRequestsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// The parsing and storing are the same as in the accept binder, so both actions read a
			// grid selection in the same format.
			Model.CertificateRequestsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		#endregion
	}
}
