/*
 * Handles three requests of the procedure profile catalog bulk-action screen: changing the paging
 * style, going to a result page, and resetting the search by AJAX. The first two actions copy each
 * request argument into their own fields. They then either push those fields into the model at
 * once when model storage is enabled, or hand their ProcessXBoundArguments method to
 * InitializeModel as a delegate. All three then run the same guarded sequence: credit check,
 * before-action meta action, the Internal implementation, after-action meta action, and a credit
 * charge when the action succeeded.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel> { 

        /// <summary>
        /// Accepts both GET and POST. Every search and paging value arrives as a separate nullable
        /// argument, so an argument missing from the request binds to null rather than failing
        /// model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? perspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
            
            // Stored before any model work, so that InitializeModel and the later steps see the
            // perspective requested by this call.
            _currentPerspective = perspective;
            
            // The arguments are kept in fields rather than applied directly, because the model may
            // not exist yet. ProcessChangePagingStyleBoundArguments reads these fields later,
            // either right away or through InitializeModel.
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleState = state;
            _changePagingStyleCatalogVersion = catalogVersion;
            _changePagingStyleDocumentsCatalogVersion = documentsCatalogVersion;
            // The date bounds come in as raw strings and are parsed with the current culture's
            // rules. A null, empty or unparseable string leaves the bound as null, so it does not
            // stop the request.
            DateTime parsedCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out parsedCreateDateFrom)) {
                _changePagingStyleCreateDateFrom = parsedCreateDateFrom;
            }
            else
            {
                _changePagingStyleCreateDateFrom = default(DateTime?);
            }
            DateTime parsedCreateDateTo;
            if(DateTime.TryParse(createDateTo, out parsedCreateDateTo)) {
                _changePagingStyleCreateDateTo = parsedCreateDateTo;
            }
            else
            {
                _changePagingStyleCreateDateTo = default(DateTime?);
            }
            
            // With model storage enabled, the arguments are written straight into the model and
            // the current context URL is refreshed, so that it reflects the new paging state.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // With storage disabled and no model yet, the model is built here. If storage is
            // disabled but a model already exists, neither branch runs and the captured arguments
            // are not written into the model by this method.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                _currentInitAction = currentInitAction;
                
                // The bound-arguments method is passed as a delegate so that InitializeModel can
                // apply the captured values. The remaining callback and string arguments are null.
                InitializeModel(false, new Action(ProcessChangePagingStyleBoundArguments), null, null);
                
                // The page title is looked up as a screen label for ScreenCode, with the English
                // sentence given here passed alongside the screen code.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }
            
            // Stays an EmptyResult when a guard fails on an AJAX request, so such a caller gets no
            // view body.
            ActionResult methodResult = new EmptyResult();
            // The credit check uses the action key without ScreenCode, while the charge below
            // prefixes ScreenCode to the same key.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.ChangePagingStyle")) {
            if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
            {
                methodResult = ChangePagingStyleInternal();

                // Runs after the Internal method whatever it returned, and before success is
                // checked.
                ExecuteAfterActionMetaAction("ChangePagingStyle");
            if (IsActionSuccesful())
            {
 // Credits are charged only when the before-action meta action allowed the call and
 // IsActionSuccesful reports success afterwards. A failed action is not charged.
 CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.ChangePagingStyle", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");}}
            else
            {
                // Reached when the before-action meta action returns false, so the Internal method
                // never runs. Non-AJAX requests get the full view rebuilt with InitializeElements.
                AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    methodResult = View(ViewName, Model);
                }
            }
        }
        else
        {
            // Reached when credits are insufficient, before any meta action runs. The response
            // follows the same AJAX and non-AJAX split as the failure branch above.
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                methodResult = View(ViewName, Model);
            }
        }
            
            

            return methodResult;
        }
        
        /// <summary>
        /// Virtual so that a derived controller can change how the captured arguments map onto the
        /// model. It requires Model and Model.SearchCriteria.Value to be non-null. Every target is
        /// assigned, even from a null field, so a value missing from the request clears what the
        /// model held before.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Text, range, order, name, state, version and date values go into the search
            // criteria. Page number, paging style, advanced-params visibility and the
            // search-executed flag are top-level model properties.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _changePagingStyleCatalogVersion;
            Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _changePagingStyleDocumentsCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
        }
        
        /// <summary>
        /// Takes the same arguments as ChangePagingStyle and follows the same flow, but keeps its
        /// own set of fields. Because of that, neither action's captured values leak into the
        /// other's bound-arguments method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? perspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
            
            _currentPerspective = perspective;
            
            // Captured here for ProcessResultListGoToPageBoundArguments, which may run now or from
            // inside InitializeModel.
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageState = state;
            _resultListGoToPageCatalogVersion = catalogVersion;
            _resultListGoToPageDocumentsCatalogVersion = documentsCatalogVersion;
            // Parsed the same way as in ChangePagingStyle: a null, empty or unparseable string
            // becomes a null bound.
            DateTime parsedCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out parsedCreateDateFrom)) {
                _resultListGoToPageCreateDateFrom = parsedCreateDateFrom;
            }
            else
            {
                _resultListGoToPageCreateDateFrom = default(DateTime?);
            }
            DateTime parsedCreateDateTo;
            if(DateTime.TryParse(createDateTo, out parsedCreateDateTo)) {
                _resultListGoToPageCreateDateTo = parsedCreateDateTo;
            }
            else
            {
                _resultListGoToPageCreateDateTo = default(DateTime?);
            }
            
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                _currentInitAction = currentInitAction;
                
                // Unlike ChangePagingStyle, this flag is set before the model is built, so
                // InitializeModel is asked to skip its init transaction when only moving between
                // result pages.
                AvoidCallingInitTransaction = true;
                
                // ProcessResultListGoToPageBoundArguments is passed in so that the captured paging
                // values are applied while the model is being initialized.
                InitializeModel(false, new Action(ProcessResultListGoToPageBoundArguments), null, null);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }
            
            ActionResult methodResult = new EmptyResult();
            // The credit key, meta-action name and charged key all use ResultListGoToPage, which
            // keeps this action's credits separate from the other two.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.ResultListGoToPage")) {
            if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            {
                methodResult = ResultListGoToPageInternal();

                ExecuteAfterActionMetaAction("ResultListGoToPage");
            if (IsActionSuccesful())
            {
 // As in the other actions, the charge happens only after the meta action allowed the call and
 // IsActionSuccesful reports success.
 CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.ResultListGoToPage", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");}}
            else
            {
                AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    methodResult = View(ViewName, Model);
                }
            }
        }
        else
        {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                methodResult = View(ViewName, Model);
            }
        }
            
            

            return methodResult;
        }
        
        /// <summary>
        /// Mirrors ProcessChangePagingStyleBoundArguments field for field, but reads the
        /// ResultListGoToPage fields. Null fields overwrite the model values in the same way.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _resultListGoToPageCatalogVersion;
            Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _resultListGoToPageDocumentsCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
        }
        
        /// <summary>
        /// Takes only the perspective and init action, so no search or paging values are captured.
        /// Whatever reset happens is left to ResetSearchAjaxInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? perspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionInitActionEnum? currentInitAction)
        {
            
            _currentPerspective = perspective;

            // There is no ModelStorageEnabled branch here, because there are no bound arguments to
            // write into a stored model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                _currentInitAction = currentInitAction;
                
                // The casts select the InitializeModel overload when every callback and the string
                // argument are null.
                InitializeModel(false, (Action)null, (Action<string>)null, (string)null);
                
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }
            
            ActionResult methodResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.ResetSearchAjax")) {
            if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            {
                // Runs only when credits are available and the before-action meta action returned
                // true.
                methodResult = ResetSearchAjaxInternal();

                ExecuteAfterActionMetaAction("ResetSearchAjax");
            if (IsActionSuccesful())
            {
 CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.ResetSearchAjax", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");}}
            else
            {
                AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                // Because this action is meant for AJAX, the full view is rendered only when it is
                // called outside an AJAX request. An AJAX caller gets the EmptyResult.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    methodResult = View(ViewName, Model);
                }
            }
        }
        else
        {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                methodResult = View(ViewName, Model);
            }
        }
            
            

            // Holds the Internal result, the full view for a non-AJAX failure, or the initial
            // EmptyResult.
            return methodResult;
        }
        
        
    }
}
