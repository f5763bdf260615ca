/*
 * Builds the Index URL for the request amendment management screen from the model's perspective,
 * paging and search state, and maps the current perspective to page and package identifiers.
 * GetHyperLink returns that URL only while the model's init action is Load. ChangePagingStyle
 * copies its bound query values into controller fields, turning the two date strings into nullable
 * dates. It then applies them at once when model storage is enabled, or passes them as the
 * callback to InitializeModel when storage is off and there is no model yet. The internal handler
 * runs only after a credit check and a before-action meta action pass.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models.ModelFilter;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;

using AlneDex.BLTemplate.Mvc.Helpers;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {
        #region Navigation
        /// <summary>
        /// Produces a relative URL in which each model or search-criteria value is a query
        /// parameter, added only when it has a value and always in the fixed order below.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Tendering/RequestAmendmentManagement/Index");
            // Perspective is always written first and opens the query string with '?', so every
            // later parameter must be joined with '&'.
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // isFirstStep starts false and every branch sets it false again, so each separator
            // below is '&'. For example, Perspective Default with PageNumber 2 and nothing else
            // set gives
            // "Tendering/RequestAmendmentManagement/Index?Perspective=Default&PageNumber=2".
            bool isFirstStep = false;
            if (Model.DocUniqueIdentifier.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("DocUniqueIdentifier={0}", Model.DocUniqueIdentifier);
                isFirstStep = false;
            }
            // AllWords2Search is read through a cast of the criteria value to
            // MVCManSearchQueryParametersModelBase. Its text is URL-encoded, so a space becomes
            // '+' and '&' becomes "%26" and cannot split the query.
            if (Model.SearchCriteria.HasValue && ((MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(((MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search)));
                isFirstStep = false;
            }
            if (Model.PageNumber.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirstStep = false;
            }
            // The index bounds are numeric and are appended in their default string form without
            // encoding.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstStep = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstStep = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstStep = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstStep = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstStep = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirstStep = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                // The free-text criteria UniqueIdentifier, ProcedureRequestRef and RequestTitle
                // are converted to strings and URL-encoded, as AllWords2Search is.
                stringBuilder.AppendFormat("UniqueIdentifier={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.UniqueIdentifier)));
                isFirstStep = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ProcedureRequestRef.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("ProcedureRequestRef={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.ProcedureRequestRef)));
                isFirstStep = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestTitle.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("RequestTitle={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.RequestTitle)));
                isFirstStep = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                // The dates are appended in their default string form without URL-encoding, unlike
                // the text criteria above.
                stringBuilder.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
                isFirstStep = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
                isFirstStep = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BaseState.HasValue)
            {
                stringBuilder.Append(isFirstStep ? '?' : '&');
                stringBuilder.AppendFormat("BaseState={0}", Model.SearchCriteria.Value.BaseState);
                isFirstStep = false;
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns the Index URL only when a model exists and was initialised with the Load action.
        /// In every other case, including a null model, it returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
	        string result = null;
		    if(Model != null && Model.InitAction == RequestAmendmentManagementInitActionEnum.Load)
		    {
		        result = GetIndexHyperLink();
		    }
			return result;
        }
        #endregion

        #region CreditMetaActions
        /// <summary>
        /// Always reports this controller as a management screen.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// Maps the current perspective to a page identifier. A perspective that matches none of
        /// the three cases yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == RequestAmendmentManagementPerspectiveEnum.Default)
                {
                    result = "10003927";
                }
                else if(Model.CurrentPerspective == RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments)
                {
                    result = "10003936";
                }
                else if(Model.CurrentPerspective == RequestAmendmentManagementPerspectiveEnum.AllRequestAmendments)
                {
                    result = "10003945";
                }
            }
            else
            {
                // With no model yet, the Default perspective's identifier is used.
                result = "10003927";
            }
            return result;
        }

        /// <summary>
        /// Returns the same identifiers as GetPageId with a "tendering." prefix. Unlike GetPageId,
        /// a null model or an unmatched perspective yields null.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if(Model != null)
            {
                if (Model.CurrentPerspective == RequestAmendmentManagementPerspectiveEnum.Default)
                {
                    result = "tendering.10003927";
                }
                else if (Model.CurrentPerspective == RequestAmendmentManagementPerspectiveEnum.LastModifiedRequestAmendments)
                {
                    result = "tendering.10003936";
                }
                else if (Model.CurrentPerspective == RequestAmendmentManagementPerspectiveEnum.AllRequestAmendments)
                {
                    result = "tendering.10003945";
                }
            }
            return result;
        }
        #endregion
        #region changepagingstyle
        /// <summary>
        /// Accepts GET and POST. The bound values are staged in fields before the model is touched,
        /// so whichever path loads or creates the model can apply them through
        /// ProcessChangePagingStyleBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(RequestAmendmentManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, RequestAmendmentIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String uniqueIdentifier, String procedureRequestRef, String requestTitle, String createDateFrom, String createDateTo, RequestAmendmentStateDataContract? baseState)
        {
            // These fields hold the request's values until ProcessChangePagingStyleBoundArguments
            // reads them. They are overwritten on every call.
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
            _changePagingStyleProcedureRequestRef = procedureRequestRef;
            _changePagingStyleRequestTitle = requestTitle;
            // A null, empty or unparsable date string leaves the filter null instead of failing
            // the request. Parsing follows DateTime.TryParse's current-culture rules.
            DateTime createDateFromHelper;
            if(DateTime.TryParse(createDateFrom, out createDateFromHelper))
            {
                _changePagingStyleCreateDateFrom = createDateFromHelper;
            }
            else
            {
                _changePagingStyleCreateDateFrom = null;
            }        
            DateTime createDateToHelper;
            if(DateTime.TryParse(createDateTo, out createDateToHelper))
            {
                _changePagingStyleCreateDateTo = createDateToHelper;
            }
            else
            {
                _changePagingStyleCreateDateTo = null;
            }        
            _changePagingStyleBaseState = baseState;
	        // With model storage enabled, the bound values are applied right away and the context
	        // URL is refreshed afterwards, so it reflects the new paging state.
	        if(ModelStorageEnabled)
	        {        
	            ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
	        }
            // Without storage and without a model, the model is built here, and the same
            // processing method is handed to InitializeModel to apply the staged values.
            if (!ModelStorageEnabled && Model == null)
            {
				if(!_currentPerspective.HasValue)
				{
				    _currentPerspective = perspective;
				}
                InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
                // The page name falls back to the given English label when the screen has no label
                // of its own for ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }
            // An empty result is what an Ajax caller receives when the credit check or the
            // before-action step fails.
            ActionResult result = new EmptyResult();
            // The credit key is this controller and action name. Without enough credits, neither
            // meta action nor the internal handler runs.
            if (HasCreditsToPerformAction("RequestAmendmentManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
	                // The after-action meta action runs after the internal handler whether or not
	                // the handler succeeded.
	                result = ChangePagingStyleInternal();
	                ExecuteAfterActionMetaAction("ChangePagingStyle");
	                // The view credit is recorded only when the action succeeded, under a key
	                // prefixed with ScreenCode.
	                if (IsActionSuccesful())
	                {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.ChangePagingStyle", "RequestAmendmentManagement", "BusinessLine");
	                }
                }
                else
                {
                    // On a refused before-action step, a non-Ajax request re-renders the current
                    // view with the failure message. InitializeElements runs first to prepare the
                    // view.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
		                InitializeElements();
		                result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the refused before-action step, with the insufficient-credits
                // message instead.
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
        /// Overload with no arguments that uses the Default perspective and leaves every other
        /// value null, so both date strings fail to parse and both date filters end up null.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(RequestAmendmentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        #endregion
    }
}
