/*
 * Serves the procedure request management screen: it maps the model's current perspective to a
 * package id string and handles two list actions, ChangePagingStyle and ResultListGoToPage, that
 * share one request flow. Each action first copies its raw query or form arguments into its own
 * instance fields, parsing the date strings and turning an empty country into null. Those fields
 * then reach the model either directly, when model storage is enabled, or through a callback
 * handed to InitializeModel when no model exists yet. The action then checks credits and runs the
 * before meta action, the action's Internal method and the after meta action, and it records a
 * credited view only when the action reports success. Parameterless overloads call the full ones
 * with the Default perspective and every other argument null.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
	{
		/// <summary>
		/// Returns the package id string for the model's current perspective by walking an if/else
		/// chain over the perspective enum. When Model is null, or its perspective matches none of
		/// the thirteen listed values, result keeps its initial null and null is returned.
		/// </summary>
		protected override String GetPackageId ()
		{
			String result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.Default)
				{
					result = "tendering.10005299";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests)
				{
					result = "tendering.10005305";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.AllProcedureRequests)
				{
					result = "tendering.10005314";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.InEdition)
				{
					result = "tendering.10005323";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.UnderApproval)
				{
					result = "tendering.10005332";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.Approved)
				{
					result = "tendering.10005341";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.Published)
				{
					result = "tendering.10005350";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.ReadyToOpen)
				{
					result = "tendering.10005369";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.Opened)
				{
					result = "tendering.10005378";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.Awarded)
				{
					result = "tendering.10005387";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.Negotiation)
				{
					result = "tendering.10005396";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.Suspended)
				{
					result = "tendering.10005402";
				}
				else if (Model.CurrentPerspective == ProcedureRequestManagementPerspectiveEnum.Canceled)
				{
					result = "tendering.10005411";
				}
			}
			return result;
		}

		/// <summary>
		/// Accepts both GET and POST, so the same arguments can arrive in a query string or a form
		/// post; MVC model binding fills the nullable parameters, and any that are absent arrive as
		/// null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(ProcedureRequestManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureRequestSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string procedureType, string procedureCountry, string businessOperation, string createDateFrom, string createDateTo, string dueDateForReceivingRepliesFrom, string dueDateForReceivingRepliesTo, ProcedureRequestStateDataContract? baseState)
		{
			// The perspective goes into controller state before the model is touched; a request
			// without one stores null here.
			_currentPerspective = perspective;
			
				// Arguments are held in instance fields rather than written to the model at once,
				// because the model may not exist yet. ProcessChangePagingStyleBoundArguments
				// copies them over later, either directly or as the callback InitializeModel
				// receives, so all of these assignments must come before that method runs.
				_changePagingStyleDocUniqueIdentifier = docUniqueIdentifier;
				_changePagingStyleAllWords2Search = allWords2Search;
				_changePagingStylePageNumber = pageNumber;
				_changePagingStyleStartIdx = startIdx;
				_changePagingStyleEndIdx = endIdx;
				_changePagingStyleCurrentPagingStyle = currentPagingStyle;
				_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
				_changePagingStyleOrderParam = orderParam;
				_changePagingStyleSearchExecuted = searchExecuted;
				_changePagingStyleReference = reference;
				_changePagingStyleName = name;
				_changePagingStyleUniqueIdentifier = uniqueIdentifier;
				_changePagingStyleBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
				_changePagingStyleProcedureType = procedureType;
				// Only the country is normalised: an empty procedureCountry becomes null, while an
				// empty reference or name is stored as an empty string unchanged.
				_changePagingStyleProcedureCountry = String.IsNullOrEmpty(procedureCountry) ? null : procedureCountry;
				_changePagingStyleBusinessOperation = businessOperation;
				// Each date goes through DateTime.TryParse in the current culture. A null, empty
				// or unparsable value such as "abc" returns false and the field becomes null, so a
				// bad date drops that bound from the criteria instead of throwing.
				DateTime changePagingStyleCreateDateFrom;
				if (DateTime.TryParse(createDateFrom, out changePagingStyleCreateDateFrom))
				{
					_changePagingStyleCreateDateFrom = changePagingStyleCreateDateFrom;
				}
				else
				{
					_changePagingStyleCreateDateFrom = null;
				}
				DateTime changePagingStyleCreateDateTo;
				if (DateTime.TryParse(createDateTo, out changePagingStyleCreateDateTo))
				{
					_changePagingStyleCreateDateTo = changePagingStyleCreateDateTo;
				}
				else
				{
					_changePagingStyleCreateDateTo = null;
				}
				DateTime changePagingStyleDueDateForReceivingRepliesFrom;
				if (DateTime.TryParse(dueDateForReceivingRepliesFrom, out changePagingStyleDueDateForReceivingRepliesFrom))
				{
					_changePagingStyleDueDateForReceivingRepliesFrom = changePagingStyleDueDateForReceivingRepliesFrom;
				}
				else
				{
					_changePagingStyleDueDateForReceivingRepliesFrom = null;
				}
				DateTime changePagingStyleDueDateForReceivingRepliesTo;
				if (DateTime.TryParse(dueDateForReceivingRepliesTo, out changePagingStyleDueDateForReceivingRepliesTo))
				{
					_changePagingStyleDueDateForReceivingRepliesTo = changePagingStyleDueDateForReceivingRepliesTo;
				}
				else
				{
					_changePagingStyleDueDateForReceivingRepliesTo = null;
				}
				_changePagingStyleBaseState = baseState;
			
			
			{
				// With model storage enabled, the stored arguments are applied at once to the
				// model that is already held, and the current context URL is refreshed to match.
				if (ModelStorageEnabled)
				{
					ProcessChangePagingStyleBoundArguments();
					UpdateCurrentContextUrl();
				}
				
				{
					// With storage disabled and no model yet, a fresh model is built and
					// ProcessChangePagingStyleBoundArguments is passed as the callback that fills
					// it. The page name is set only after InitializeModel returns, because Model
					// is still null before that call.
					if (!ModelStorageEnabled && Model == null)
					{
						if (!_currentPerspective.HasValue)
						{
							_currentPerspective = perspective;
						}
						InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
						Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
					}
				}
			}
			
			// EmptyResult is the default, and it is what an Ajax request gets back when the credit
			// check or the before meta action fails.
			ActionResult actionResult = new EmptyResult();
			// The credit check uses the key without the screen code. The credited view below
			// prefixes ScreenCode, giving ScreenCode followed by
			// ".ProcedureRequestManagement.ChangePagingStyle".
			if (HasCreditsToPerformAction("ProcedureRequestManagement.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					actionResult = ChangePagingStyleInternal();
					// The after meta action runs whether or not the action succeeded; only the
					// credit recording below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureRequestManagement.ChangePagingStyle", "ProcedureRequestManagement", "BusinessLine");
					}
				}
				else
				{
					// execute before action failed - add message and normal view
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// For a normal request, InitializeElements rebuilds the page and the full view
					// is returned carrying the message just added; Ajax requests keep the
					// EmptyResult.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The same fallback applies when credits are insufficient: a message is added, and
				// a non-Ajax request gets the full view while an Ajax request gets the
				// EmptyResult.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			
			return actionResult;
		}

		/// <summary>
		/// Forwards the Default perspective and null for each of the 21 other arguments, so every
		/// date parses to null and every stored criterion is null when the arguments are applied.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			return ChangePagingStyle(ProcedureRequestManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies every stored ChangePagingStyle field into the model's value wrappers, most of
		/// them under SearchCriteria.Value, so it needs Model and Model.SearchCriteria.Value to be
		/// non-null. It assigns each value as it is, null included, so a null argument clears the
		/// earlier criterion rather than keeping it. Being virtual, it lets a subclass change what
		/// gets applied.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments() 
		{
			Model.DocUniqueIdentifier.Value = _changePagingStyleDocUniqueIdentifier;
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
			Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _changePagingStyleBuyerDossierUniqueIdentifier;
			Model.SearchCriteria.Value.ProcedureType.Value = _changePagingStyleProcedureType;
			Model.SearchCriteria.Value.ProcedureCountry.Value = _changePagingStyleProcedureCountry;
			Model.SearchCriteria.Value.BusinessOperation.Value = _changePagingStyleBusinessOperation;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
			Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom.Value = _changePagingStyleDueDateForReceivingRepliesFrom;
			Model.SearchCriteria.Value.DueDateForReceivingRepliesTo.Value = _changePagingStyleDueDateForReceivingRepliesTo;
			Model.SearchCriteria.Value.BaseState.Value = _changePagingStyleBaseState;
		}

			
		/// <summary>
		/// Follows the same flow as ChangePagingStyle but keeps its own set of fields, so the two
		/// actions never overwrite each other's stored arguments. The one difference is that
		/// AvoidCallingInitTransaction is set before a fresh model is initialized.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(ProcedureRequestManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureRequestSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string procedureType, string procedureCountry, string businessOperation, string createDateFrom, string createDateTo, string dueDateForReceivingRepliesFrom, string dueDateForReceivingRepliesTo, ProcedureRequestStateDataContract? baseState)
		{
			_currentPerspective = perspective;
			
			
				_resultListGoToPageDocUniqueIdentifier = docUniqueIdentifier;
				_resultListGoToPageAllWords2Search = allWords2Search;
				_resultListGoToPagePageNumber = pageNumber;
				_resultListGoToPageStartIdx = startIdx;
				_resultListGoToPageEndIdx = endIdx;
				_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
				_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
				_resultListGoToPageOrderParam = orderParam;
				_resultListGoToPageSearchExecuted = searchExecuted;
				_resultListGoToPageReference = reference;
				_resultListGoToPageName = name;
				_resultListGoToPageUniqueIdentifier = uniqueIdentifier;
				_resultListGoToPageBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
				_resultListGoToPageProcedureType = procedureType;
				// Parsing and normalisation match ChangePagingStyle: an empty country becomes null
				// and an unparsable date becomes null.
				_resultListGoToPageProcedureCountry = String.IsNullOrEmpty(procedureCountry) ? null : procedureCountry;
				_resultListGoToPageBusinessOperation = businessOperation;
				DateTime resultListGoToPageCreateDateFrom;
				if (DateTime.TryParse(createDateFrom, out resultListGoToPageCreateDateFrom))
				{
					_resultListGoToPageCreateDateFrom = resultListGoToPageCreateDateFrom;
				}
				else
				{
					_resultListGoToPageCreateDateFrom = null;
				}
				DateTime resultListGoToPageCreateDateTo;
				if (DateTime.TryParse(createDateTo, out resultListGoToPageCreateDateTo))
				{
					_resultListGoToPageCreateDateTo = resultListGoToPageCreateDateTo;
				}
				else
				{
					_resultListGoToPageCreateDateTo = null;
				}
				DateTime resultListGoToPageDueDateForReceivingRepliesFrom;
				if (DateTime.TryParse(dueDateForReceivingRepliesFrom, out resultListGoToPageDueDateForReceivingRepliesFrom))
				{
					_resultListGoToPageDueDateForReceivingRepliesFrom = resultListGoToPageDueDateForReceivingRepliesFrom;
				}
				else
				{
					_resultListGoToPageDueDateForReceivingRepliesFrom = null;
				}
				DateTime resultListGoToPageDueDateForReceivingRepliesTo;
				if (DateTime.TryParse(dueDateForReceivingRepliesTo, out resultListGoToPageDueDateForReceivingRepliesTo))
				{
					_resultListGoToPageDueDateForReceivingRepliesTo = resultListGoToPageDueDateForReceivingRepliesTo;
				}
				else
				{
					_resultListGoToPageDueDateForReceivingRepliesTo = null;
				}
				_resultListGoToPageBaseState = baseState;
			
			
			{
				if (ModelStorageEnabled)
				{
					ProcessResultListGoToPageBoundArguments();
					UpdateCurrentContextUrl();
				}
				
				{
					if (!ModelStorageEnabled && Model == null)
					{
						if (!_currentPerspective.HasValue)
						{
							_currentPerspective = perspective;
						}
						// Set before InitializeModel, so the flag is already in place while the
						// fresh model is built; ChangePagingStyle never sets it.
						AvoidCallingInitTransaction = true;
						InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);
						Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
					}
				}
			}
			
			ActionResult actionResult = new EmptyResult();
			// The credit check, the meta actions and the success-only credit recording run in the
			// same order as in ChangePagingStyle, under the ResultListGoToPage keys.
			if (HasCreditsToPerformAction("ProcedureRequestManagement.ResultListGoToPage"))
			{
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					actionResult = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureRequestManagement.ResultListGoToPage", "ProcedureRequestManagement", "BusinessLine");
					}
				}
				else
				{
					// execute before action failed - add message and normal view
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			
			return actionResult;
		}

		/// <summary>
		/// Forwards the Default perspective and null for the other 21 arguments, in the same way as
		/// the parameterless ChangePagingStyle.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			return ResultListGoToPage(ProcedureRequestManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
	}
}
