/*
 * Handles the ChangePagingStyle request for the procedure reply management screen, and gives the
 * base controller the page code, package code and hyperlink for the current model. The action
 * first copies every bound request argument into instance fields and turns the date strings into
 * nullable dates. It then either writes those values into the existing model or builds a new
 * model, passing ProcessChangePagingStyleBoundArguments as the callback that applies them. The
 * work itself runs behind a credit check and the before and after meta actions, and a credit view
 * is recorded only when the action succeeds. GetPageId and GetPackageId both branch on
 * Model.CurrentPerspective and return matching codes, and each package code is the page code with
 * a "tendering." prefix.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client.Attributes;
using System;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        /// <summary>
        /// Returns the index hyperlink only when the model was opened through the Launcher init
        /// action. For a null model or any other init action the result stays null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLinkStr = null;

            if (Model != null && Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementInitActionEnum.Launcher)
            {
				hyperLinkStr = GetIndexHyperLink();
            }

            return hyperLinkStr;
        }

        /// <summary>
        /// Always reports true to the base controller, whatever the model state.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// Maps each perspective to its own page code through a chain of equality checks. A null
        /// model falls back to the Default perspective's code. A non-null model whose perspective
        /// matches none of the listed values returns null. A new perspective needs a branch here
        /// and the matching branch in GetPackageId with the same code, or the two methods drift
        /// apart.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.Default)
                {
                    result = "10005615";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies)
                {
                    result = "10005624";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.AllProcedureReplies)
                {
                    result = "10005633";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies)
                {
                    result = "10005642";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.UnderApprovalProcedureReplies)
                {
                    result = "10005651";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.ApprovedProcedureReplies)
                {
                    result = "10005660";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.RejectedProcedureReplies)
                {
                    result = "10005679";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.AcceptedProcedureReplies)
                {
                    result = "10005688";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.DeliveredProcedureReplies)
                {
                    result = "10005697";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.OpenProcedureReplies)
                {
                    result = "10005703";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.CanceledProcedureReplies)
                {
                    result = "10005712";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies)
                {
                    result = "10005721";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies)
                {
                    result = "10005730";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies)
                {
                    result = "10005749";
                }
            }
            else
            {
                // This is the same code as the Default branch, so a missing model is treated as
                // the Default perspective.
                result = "10005615";
            }

            return result;        }

        /// <summary>
        /// Mirrors GetPageId with each code prefixed by "tendering.". For example,
        /// DraftProcedureReplies gives "tendering.10005642" here and "10005642" in GetPageId.
        /// Unlike GetPageId, a null model or an unmatched perspective yields null here rather than
        /// a fallback code.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.Default)
                {
                    result = "tendering.10005615";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.LastModifiedProcedureReplies)
                {
                    result = "tendering.10005624";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.AllProcedureReplies)
                {
                    result = "tendering.10005633";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.DraftProcedureReplies)
                {
                    result = "tendering.10005642";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.UnderApprovalProcedureReplies)
                {
                    result = "tendering.10005651";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.ApprovedProcedureReplies)
                {
                    result = "tendering.10005660";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.RejectedProcedureReplies)
                {
                    result = "tendering.10005679";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.AcceptedProcedureReplies)
                {
                    result = "tendering.10005688";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.DeliveredProcedureReplies)
                {
                    result = "tendering.10005697";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.OpenProcedureReplies)
                {
                    result = "tendering.10005703";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.CanceledProcedureReplies)
                {
                    result = "tendering.10005712";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.ReadyToSubmitProcedureReplies)
                {
                    result = "tendering.10005721";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.SubmittedProcedureReplies)
                {
                    result = "tendering.10005730";
                }
                else if (Model.CurrentPerspective == ProcedureReplyManagementPerspectiveEnum.WithdrawnProcedureReplies)
                {
                    result = "tendering.10005749";
                }
            }

            return result;        }

		/// <summary>
		/// Accepts both GET and POST, and every argument is optional and bound by name. The
		/// arguments are staged in fields before any model work because the model may not exist
		/// yet. The staged values are applied later, either directly or through the initialization
		/// callback.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(ProcedureReplyManagementPerspectiveEnum? perspective, String docUniqueIdentifier, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureReplyIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, String uniqueIdentifier, String replyReference, String name, String requestUniqueIdentifier, String createDateFrom, String createDateTo, String requestName, String opportunityType, String replySubmissionDeadlineFrom, String replySubmissionDeadlineTo, ReplyTypeDataContract? replyType, String buyerCompany, String submissionDateFrom, String submissionDateTo, ReplyStateDataContract? baseState)
		{
			// The perspective is stored before any model handling below, so it is already set when
			// the model is initialized or updated later in this method.
			_currentPerspective = perspective;
			_changePagingStyleDocUniqueIdentifier = docUniqueIdentifier;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleUniqueIdentifier = uniqueIdentifier;
			_changePagingStyleReplyReference = replyReference;
			_changePagingStyleName = name;
			_changePagingStyleRequestUniqueIdentifier = requestUniqueIdentifier;
			// Each date range bound is parsed with DateTime.TryParse, which follows the current
			// culture. A null, empty or unparsable string such as "not-a-date" makes TryParse
			// return false and leaves the field null. A bad date therefore drops that filter
			// instead of failing the request.
			DateTime changePagingStyleCreateDateFromTempParsed;
			if (DateTime.TryParse(createDateFrom, out changePagingStyleCreateDateFromTempParsed))
			{
				_changePagingStyleCreateDateFrom = changePagingStyleCreateDateFromTempParsed;
			}
			else
			{
				_changePagingStyleCreateDateFrom = null;
			}
			DateTime changePagingStyleCreateDateToTempParsed;
			if (DateTime.TryParse(createDateTo, out changePagingStyleCreateDateToTempParsed))
			{
				_changePagingStyleCreateDateTo = changePagingStyleCreateDateToTempParsed;
			}
			else
			{
				_changePagingStyleCreateDateTo = null;
			}
			_changePagingStyleRequestName = requestName;
			_changePagingStyleOpportunityType = opportunityType;
			DateTime changePagingStyleReplySubmissionDeadlineFromTempParsed;
			if (DateTime.TryParse(replySubmissionDeadlineFrom, out changePagingStyleReplySubmissionDeadlineFromTempParsed))
			{
				_changePagingStyleReplySubmissionDeadlineFrom = changePagingStyleReplySubmissionDeadlineFromTempParsed;
			}
			else
			{
				_changePagingStyleReplySubmissionDeadlineFrom = null;
			}
			DateTime changePagingStyleReplySubmissionDeadlineToTempParsed;
			if (DateTime.TryParse(replySubmissionDeadlineTo, out changePagingStyleReplySubmissionDeadlineToTempParsed))
			{
				_changePagingStyleReplySubmissionDeadlineTo = changePagingStyleReplySubmissionDeadlineToTempParsed;
			}
			else
			{
				_changePagingStyleReplySubmissionDeadlineTo = null;
			}
			// Enum-typed criteria are already nullable values from model binding, so they are
			// stored as received. No parsing is needed.
			_changePagingStyleReplyType = replyType;
			_changePagingStyleBuyerCompany = buyerCompany;
			DateTime changePagingStyleSubmissionDateFromTempParsed;
			if (DateTime.TryParse(submissionDateFrom, out changePagingStyleSubmissionDateFromTempParsed))
			{
				_changePagingStyleSubmissionDateFrom = changePagingStyleSubmissionDateFromTempParsed;
			}
			else
			{
				_changePagingStyleSubmissionDateFrom = null;
			}
			DateTime changePagingStyleSubmissionDateToTempParsed;
			if (DateTime.TryParse(submissionDateTo, out changePagingStyleSubmissionDateToTempParsed))
			{
				_changePagingStyleSubmissionDateTo = changePagingStyleSubmissionDateToTempParsed;
			}
			else
			{
				_changePagingStyleSubmissionDateTo = null;
			}
			_changePagingStyleBaseState = baseState;

            // With model storage enabled, the staged arguments are copied straight into the stored
            // model, and only then is the current context URL refreshed. The refreshed URL
            // therefore reflects the new values. This path dereferences Model, so the model must
            // already exist here.
            if(ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // When storage is off and no model exists, the model is built here with
            // ProcessChangePagingStyleBoundArguments as the callback that applies the staged
            // values during initialization. If storage is off but a model already exists, neither
            // branch copies the staged values into it.
            if (!ModelStorageEnabled && Model == null)
            {
                if(_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
                // The page name is set only on this freshly built model, from the screen label
                // lookup for ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Replies Management"));
            }

			// EmptyResult is the default reply. An Ajax request that fails the credit or
			// before-action check therefore gets an empty body after the failure message has been
			// added.
			ActionResult result = new EmptyResult();

            // Credits are checked under the key "ProcedureReplyManagement.ChangePagingStyle". If
            // the check fails, neither meta action nor ChangePagingStyleInternal runs.
            if(HasCreditsToPerformAction("ProcedureReplyManagement.ChangePagingStyle"))

            {
				// The before meta action can veto the work. Otherwise ChangePagingStyleInternal
				// produces the result and the after meta action runs. The credit view is then
				// recorded only when IsActionSuccesful returns true, under a key built from
				// ScreenCode plus ".ProcedureReplyManagement.ChangePagingStyle".
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
					result = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if(IsActionSuccesful())
                    {
	                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagement.ChangePagingStyle" , "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Non-Ajax requests re-render the full view with the current model, and
                    // InitializeElements is called before the view is built. Ajax requests keep
                    // the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This path mirrors the veto branch: the insufficient-credits message is added,
                // and only non-Ajax requests get the view re-rendered.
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
		/// This parameterless overload runs the action with the Default perspective and a null for
		/// every other parameter. The null date strings fail TryParse, so every date filter ends up
		/// null, and all paging and search values are cleared.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			return ChangePagingStyle(ProcedureReplyManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies every staged field onto the model and overwrites existing values, including with
		/// null when an argument was absent. It reads Model and Model.SearchCriteria.Value without
		/// null checks, so it must only run once the model and its search criteria exist. Being
		/// virtual, it can be overridden by a derived controller to change how the arguments are
		/// applied.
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
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
			Model.SearchCriteria.Value.ReplyReference.Value = _changePagingStyleReplyReference;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _changePagingStyleRequestUniqueIdentifier;
			// The date criteria receive the values already parsed in ChangePagingStyle, so the
			// model only ever holds a date or null for these bounds.
			Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
			Model.SearchCriteria.Value.RequestName.Value = _changePagingStyleRequestName;
			Model.SearchCriteria.Value.OpportunityType.Value = _changePagingStyleOpportunityType;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _changePagingStyleReplySubmissionDeadlineFrom;
			Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _changePagingStyleReplySubmissionDeadlineTo;
			Model.SearchCriteria.Value.ReplyType.Value = _changePagingStyleReplyType;
			Model.SearchCriteria.Value.BuyerCompany.Value = _changePagingStyleBuyerCompany;
			Model.SearchCriteria.Value.SubmissionDateFrom.Value = _changePagingStyleSubmissionDateFrom;
			Model.SearchCriteria.Value.SubmissionDateTo.Value = _changePagingStyleSubmissionDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _changePagingStyleBaseState;
        }

	}
}
