/*
 * Runs three screen actions for the comparative analysis management page: changing the paging
 * style, jumping to a result page, and resetting the search over Ajax. Each action uses the same
 * pipeline. It copies its bound request arguments into its own fields and pushes them into the
 * model, either at once when model storage is enabled or through a callback while a new model is
 * built. It then checks credits and a before-action meta action, runs the matching Internal
 * method, runs the after-action meta action, and records credit use on success. If either check
 * fails, a message is added and non-Ajax requests get the screen view re-rendered. GetPackageId
 * maps the model's current perspective to a package identifier.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.CommonEnhancer.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Headers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeInterface;
using Fenlalio.CommonLibrary.MvcBase.Enhancement;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Repository;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.FetchControllers;
using AlneDex.Services.Marketplace.Contracts.DataContracts.Internal.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
{
#region ChangePagingStyle

        /// <summary>
        /// Accepts both GET and POST. Besides the paging style, the arguments carry the whole
        /// search state of the screen (paging indexes, ordering and criteria), so one request is
        /// enough to restore the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(ComparativeAnalysisManagementPerspectiveEnum? perspective, String docUniqueIdentifier, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ComparativeAnalysisIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String uniqueIdentifier, String name, String createDateFrom, String createDateTo, String pPI)
        {
            // The arguments are kept in fields instead of being written to Model straight away,
            // because Model may not exist yet. ProcessChangePagingStyleBoundArguments reads these
            // fields later, either directly or as the callback given to InitializeModel.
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
            _changePagingStyleName = name;
            // The dates arrive as strings and are parsed with DateTime.TryParse. A null, empty or
            // unparsable value becomes a null filter rather than an exception, so a malformed date
            // clears that criterion instead of failing the request.
            DateTime dtChangePagingStyleCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out dtChangePagingStyleCreateDateFrom))
            _changePagingStyleCreateDateFrom = dtChangePagingStyleCreateDateFrom;

            else
            _changePagingStyleCreateDateFrom = null;
            DateTime dtChangePagingStyleCreateDateTo;
            if (DateTime.TryParse(createDateTo, out dtChangePagingStyleCreateDateTo))
            _changePagingStyleCreateDateTo = dtChangePagingStyleCreateDateTo;

            else
            _changePagingStyleCreateDateTo = null;
            _changePagingStylePPI = pPI;


            // With model storage enabled, the bound values are written at once and the current
            // context URL is refreshed. This branch writes to Model without a null check, so it
            // relies on Model already being available whenever storage is enabled.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                 UpdateCurrentContextUrl();
            }

            // Without storage, a model is built only when none exists, and InitializeModel is
            // handed the argument processor. If storage is off and a model already exists, neither
            // branch runs and the arguments of this request are not applied.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) _currentPerspective = perspective;
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                // The page name is set only on a model built in this request. The label is looked
                // up by ScreenCode together with the literal text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Analysis Management"));
            }
            // EmptyResult is the default outcome. It is also what Ajax requests receive when the
            // credit check or the before-action meta action fails.
            ActionResult output = new EmptyResult();
            // The credit check uses the key "ComparativeAnalysisManagement.ChangePagingStyle".
            // Credit use is recorded under a different key that is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("ComparativeAnalysisManagement.ChangePagingStyle"))
            {
                 // The before-action meta action can block the action. The after-action meta
                 // action runs only after ChangePagingStyleInternal has run, and credits are
                 // recorded only when IsActionSuccesful reports success afterwards.
                 if(ExecuteBeforeActionMetaAction("ChangePagingStyle")) 
                {
	                output = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisManagement.ChangePagingStyle", "ComparativeAnalysisManagement", "BusinessLine");
                    }
                }
                else 
                { 
                     // For a normal page request, InitializeElements runs before the view is
                     // rendered with the current Model, so the failure message is shown on the
                     // full screen. Ajax callers get only the EmptyResult.
                     AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
		            {
	                    InitializeElements();
			            output = View(ViewName, Model);
		            } 
                }
            }
            else
            {
                // Insufficient credits follow the same rule as a failed before-action check: a
                // message is always added, but a view is rendered only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    output = View(ViewName, Model);
                }
	        }
            
            return output;
        }

        /// <summary>
        /// Passes the Default perspective and null for every other argument. Whenever the
        /// bound-argument step runs, it therefore overwrites all mapped model values with null,
        /// including both date filters, since TryParse fails on null.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(ComparativeAnalysisManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Copies each stored field into the model. Search-criteria values go through a cast of
        /// Model.SearchCriteria.Value to the generated indexed-search parameters model. That cast
        /// throws InvalidCastException for any other value type and NullReferenceException if the
        /// value is null. The method is virtual, so a derived controller can change the mapping.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() 
        {
            Model.DocUniqueIdentifier.Value = _changePagingStyleDocUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AllWords2Search.Value = _changePagingStyleAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on the
            // management model itself. StartIdx, EndIdx, OrderParam and the text and date criteria
            // live on the search criteria.
            Model.PageNumber.Value = _changePagingStylePageNumber;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value = _changePagingStyleStartIdx;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value = _changePagingStyleName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.Value = _changePagingStyleCreateDateTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PPI.Value = _changePagingStylePPI;
        }
        #endregion ChangePagingStyle
        #region ResultListGoToPage

        /// <summary>
        /// Uses the same pipeline as ChangePagingStyle but with its own set of fields. Because of
        /// this, the two actions never read each other's bound values, even on one controller
        /// instance.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(ComparativeAnalysisManagementPerspectiveEnum? perspective, String docUniqueIdentifier, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ComparativeAnalysisIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String uniqueIdentifier, String name, String createDateFrom, String createDateTo, String pPI)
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
            _resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            _resultListGoToPageName = name;
            DateTime dtResultListGoToPageCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out dtResultListGoToPageCreateDateFrom))
            _resultListGoToPageCreateDateFrom = dtResultListGoToPageCreateDateFrom;

            else
            _resultListGoToPageCreateDateFrom = null;
            DateTime dtResultListGoToPageCreateDateTo;
            if (DateTime.TryParse(createDateTo, out dtResultListGoToPageCreateDateTo))
            _resultListGoToPageCreateDateTo = dtResultListGoToPageCreateDateTo;

            else
            _resultListGoToPageCreateDateTo = null;
            _resultListGoToPagePPI = pPI;


            // Same rule as in ChangePagingStyle: Model must already be available when storage is
            // enabled.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                 UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) _currentPerspective = perspective;
                // This action alone sets AvoidCallingInitTransaction, and only when it builds a
                // new model. The flag is raised before InitializeModel so that the initialization
                // it controls sees it. The other two actions leave it unchanged.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Analysis Management"));
            }
            ActionResult output = new EmptyResult();
            // The credit key here is "ComparativeAnalysisManagement.ResultListGoToPage". The key
            // used to record credits at success is again prefixed with ScreenCode.
            if (HasCreditsToPerformAction("ComparativeAnalysisManagement.ResultListGoToPage"))
            {
                 if(ExecuteBeforeActionMetaAction("ResultListGoToPage")) 
                {
	                output = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisManagement.ResultListGoToPage", "ComparativeAnalysisManagement", "BusinessLine");
                    }
                }
                else 
                { 
                     AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // As in the other actions, only non-Ajax requests get a rendered view when the
                    // before-action meta action refuses.
                    if (!Request.IsAjaxRequest())
		            {
	                    InitializeElements();
			            output = View(ViewName, Model);
		            } 
                }
            }
            else
            {
                // A request with too few credits never reaches ResultListGoToPageInternal or
                // either meta action.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    output = View(ViewName, Model);
                }
	        }
            
            return output;
        }

        /// <summary>
        /// Like the ChangePagingStyle overload, this one fills every argument except the
        /// perspective with null, so an applied bound-argument step clears the paging and search
        /// values.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(ComparativeAnalysisManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Uses the same mapping and the same cast rules as ProcessChangePagingStyleBoundArguments,
        /// but reads the ResultListGoToPage fields.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() 
        {
            Model.DocUniqueIdentifier.Value = _resultListGoToPageDocUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value = _resultListGoToPageStartIdx;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value = _resultListGoToPageName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.Value = _resultListGoToPageCreateDateTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PPI.Value = _resultListGoToPagePPI;
        }
        #endregion ResultListGoToPage
        #region ResetSearchAjax

        /// <summary>
        /// Binds only the perspective and the document identifier. No search criteria or paging
        /// values are bound, so this action pushes nothing into the model except
        /// DocUniqueIdentifier.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(ComparativeAnalysisManagementPerspectiveEnum? perspective, String docUniqueIdentifier)
        {
            _currentPerspective = perspective;
            _resetSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;


            // Even with model storage enabled, only DocUniqueIdentifier is written before the
            // context URL is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();
                 UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) _currentPerspective = perspective;
                // On a newly built model, the callback likewise sets only DocUniqueIdentifier. The
                // other model values keep whatever InitializeModel gives them.
                InitializeModel(false, ProcessResetSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Analysis Management"));
            }
            ActionResult output = new EmptyResult();
            // Despite the Ajax name, this action also checks for an Ajax request on each failure
            // path. A plain request still gets the full view.
            if (HasCreditsToPerformAction("ComparativeAnalysisManagement.ResetSearchAjax"))
            {
                 if(ExecuteBeforeActionMetaAction("ResetSearchAjax")) 
                {
	                output = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisManagement.ResetSearchAjax", "ComparativeAnalysisManagement", "BusinessLine");
                    }
                }
                else 
                { 
                     AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
		            {
	                    InitializeElements();
			            output = View(ViewName, Model);
		            } 
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    output = View(ViewName, Model);
                }
	        }
            
            return output;
        }

        public ActionResult ResetSearchAjax()
        {
            // Passes the Default perspective and a null document identifier.
            return ResetSearchAjax(ComparativeAnalysisManagementPerspectiveEnum.Default, null);
        }
        protected virtual void ProcessResetSearchAjaxBoundArguments() 
        {
            // Only DocUniqueIdentifier is mapped. A null argument writes null into it.
            Model.DocUniqueIdentifier.Value = _resetSearchAjaxDocUniqueIdentifier;
        }
        #endregion ResetSearchAjax

		/// <summary>
		/// Reads Model.CurrentPerspective rather than the _currentPerspective field set by the
		/// actions. The result returns null when there is no model or when the perspective matches
		/// none of the three values tested.
		/// </summary>
		protected override String GetPackageId()
		{
            String output = null;
            if (Model != null)
            {
            if (Model.CurrentPerspective == ComparativeAnalysisManagementPerspectiveEnum.Default)
            output = "tendering.10006331";
            else if (Model.CurrentPerspective == ComparativeAnalysisManagementPerspectiveEnum.LastModifiedComparativeAnalysiss)
            output = "tendering.10006340";
            else if (Model.CurrentPerspective == ComparativeAnalysisManagementPerspectiveEnum.AllComparativeAnalysiss)
            output = "tendering.10006359";

            }
			// Perspectives other than Default, LastModifiedComparativeAnalysiss and
			// AllComparativeAnalysiss fall through with output still null.
			return output;
		}

}
}
