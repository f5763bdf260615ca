/*
 * Serves three actions of the supplier evaluation bulk action screen: changing the paging style,
 * moving to a page of the result list, and resetting the search by AJAX. The first two store every
 * bound query argument in their own controller fields, parsing the two date strings, and later
 * copy those fields onto the model's search criteria through a parameterless Process method. That
 * method runs directly when model storage is enabled, or is handed to InitializeModel when storage
 * is off and no model exists. Each action then passes the same gates in order: credit check,
 * before-action meta action, the Internal method, after-action meta action, and view crediting on
 * success.
 */
using System;
using System.Web.Security;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Drawing.Imaging;
using System.ServiceModel;
using Contract = AlneDex.BLTemplate.Services.Contracts;
using Services = AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {
        
        #region ChangePagingStyle
        
        /**
         * Auto generated ChangePagingStyle method
         */
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle( SupplierEvaluationManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupplierEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, SupplierEvaluationLocationDataContract? evaluationLocation, string requestName, string supplierCompany, string documentUniqueIdentifier, string createDateFrom, string createDateTo)
        {
            // The perspective is stored before any model work so that InitializeModel and the
            // Internal method can read it from the field.
            _currentPerspective = perspective;
            // These fields carry the raw arguments across to
            // ProcessChangePagingStyleBoundArguments, which takes no parameters and may be invoked
            // later as a callback from InitializeModel, so they must be set before either branch
            // below runs.
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleUniqueIdentifier = uniqueIdentifier;
            _changePagingStyleReference = reference;
            _changePagingStyleEvaluationLocation = evaluationLocation;
            _changePagingStyleRequestName = requestName;
            _changePagingStyleSupplierCompany = supplierCompany;
            _changePagingStyleDocumentUniqueIdentifier = documentUniqueIdentifier;
            // The date arrives as text and is parsed with DateTime.TryParse; a null, empty or
            // unparseable string makes TryParse return false, so the field becomes null and the
            // lower date filter is cleared rather than the request failing.
            DateTime changePagingStyleCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out changePagingStyleCreateDateFrom))
            {
                _changePagingStyleCreateDateFrom = changePagingStyleCreateDateFrom;
            }
            else
            {
               _changePagingStyleCreateDateFrom = null ;
            }
            // The upper bound is parsed independently of the lower one, so one can hold a date
            // while the other is null, and nothing here checks that From is not after To.
            DateTime changePagingStyleCreateDateTo;
            if(DateTime.TryParse(createDateTo, out changePagingStyleCreateDateTo))
            {
                _changePagingStyleCreateDateTo = changePagingStyleCreateDateTo;
            }
            else
            {
               _changePagingStyleCreateDateTo = null ;
            }

            // With model storage enabled the model is dereferenced without a null check, so it
            // must already exist; the new arguments overwrite the stored criteria before
            // UpdateCurrentContextUrl is called.
            if(ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // When storage is off and a model already exists, neither branch runs and the stored
            // fields are not copied onto that model in this action.
            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                // ProcessChangePagingStyleBoundArguments is passed as the second argument so the
                // bound values are applied during initialization; the other two delegate slots are
                // null.
                InitializeModel( false
                    , ProcessChangePagingStyleBoundArguments
                    , null
                    , null
                );
                
                // The page name is set only when the model is created here, from a screen label
                // looked up by ScreenCode with the given sentence.
                Model.CurrentPageName =  new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Bulk Action")) ;
            }
            // EmptyResult is what the client receives when a gate fails on an AJAX request,
            // because only non-AJAX failures build a view.
            ActionResult result = new EmptyResult();
            // The credit check key has no ScreenCode prefix, while the crediting call below
            // prefixes ScreenCode; both strings name the same action and must change together.
            if(HasCreditsToPerformAction("SupplierEvaluationManagementBulkAction.ChangePagingStyle"))
                {
                    // A false result skips both the Internal method and the after-action meta
                    // action.
                    if(this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                    {
                        result = this. ChangePagingStyleInternal() ;
                        // The after-action meta action runs whatever the Internal method returned;
                        // only the following success check decides whether the view is credited.
                        this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                        if(IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationManagementBulkAction.ChangePagingStyle", "SupplierEvaluationManagementBulkAction", "BusinessLine");
                        }
                    }
                    else 
                    {
                        // On this failure path a message is added, and only non-AJAX requests get
                        // the full view rebuilt from the current model.
                        AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                        if(!Request.IsAjaxRequest())
                        {
                            // InitializeElements is called before the view is built, the same as
                            // on the insufficient-credits path.
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else 
                {
                    // Insufficient credits never reach the meta actions or the Internal method.
                    AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            return result;
        }

        /// <summary>
        /// Copies all sixteen stored arguments onto the model and its search criteria, so Model and
        /// SearchCriteria.Value must be non-null; an argument missing from the request arrives as
        /// null and clears the matching stored value instead of keeping it. Being virtual, a
        /// derived controller can override how the arguments are applied.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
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
            Model.SearchCriteria.Value.EvaluationLocation.Value = _changePagingStyleEvaluationLocation;
            Model.SearchCriteria.Value.RequestName.Value = _changePagingStyleRequestName;
            Model.SearchCriteria.Value.SupplierCompany.Value = _changePagingStyleSupplierCompany;
            Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = _changePagingStyleDocumentUniqueIdentifier;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
        }
        #endregion ChangePagingStyle

        #region ResultListGoToPage
        
        /**
         * Auto generated ResultListGoToPage method
         */
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage( SupplierEvaluationManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupplierEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, SupplierEvaluationLocationDataContract? evaluationLocation, string requestName, string supplierCompany, string documentUniqueIdentifier, string createDateFrom, string createDateTo)
        {
            // Mirrors ChangePagingStyle but writes to its own set of fields, so the two actions
            // never read each other's arguments.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            _resultListGoToPageReference = reference;
            _resultListGoToPageEvaluationLocation = evaluationLocation;
            _resultListGoToPageRequestName = requestName;
            _resultListGoToPageSupplierCompany = supplierCompany;
            _resultListGoToPageDocumentUniqueIdentifier = documentUniqueIdentifier;
            // Same date handling as above: for example createDateFrom of "abc" leaves the lower
            // bound null.
            DateTime resultListGoToPageCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out resultListGoToPageCreateDateFrom))
            {
                _resultListGoToPageCreateDateFrom = resultListGoToPageCreateDateFrom;
            }
            else
            {
               _resultListGoToPageCreateDateFrom = null ;
            }
            DateTime resultListGoToPageCreateDateTo;
            if(DateTime.TryParse(createDateTo, out resultListGoToPageCreateDateTo))
            {
                _resultListGoToPageCreateDateTo = resultListGoToPageCreateDateTo;
            }
            else
            {
               _resultListGoToPageCreateDateTo = null ;
            }

            // Storage enabled means the existing model receives the new page number and criteria
            // before the context URL is updated.
            if(ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // Of the three actions, only this one sets AvoidCallingInitTransaction before
                // InitializeModel, and the flag is not reset afterwards within this method.
                AvoidCallingInitTransaction = true;

                // The bound arguments, including the requested page number, are applied through
                // the callback while the model is built.
                InitializeModel( false
                    , ProcessResultListGoToPageBoundArguments
                    , null
                    , null
                );
                
                Model.CurrentPageName =  new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Bulk Action")) ;
            }
            ActionResult result = new EmptyResult();
            // Credit key and crediting key differ only by the ScreenCode prefix, as in the other
            // actions.
            if(HasCreditsToPerformAction("SupplierEvaluationManagementBulkAction.ResultListGoToPage"))
                {
                    if(this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                    {
                        // Runs only after both the credit and before-action gates pass.
                        result = this. ResultListGoToPageInternal() ;
                        this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                        // Crediting depends on IsActionSuccesful, not on the result object
                        // returned by the Internal method.
                        if(IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationManagementBulkAction.ResultListGoToPage", "SupplierEvaluationManagementBulkAction", "BusinessLine");
                        }
                    }
                    else 
                    {
                        // AJAX callers receive the EmptyResult set above; non-AJAX callers get the
                        // view.
                        AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                        if(!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else 
                {
                    AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            return result;
        }

        /// <summary>
        /// Same copy as the ChangePagingStyle version but from the ResultListGoToPage fields; keep
        /// the two lists in step when a search field is added.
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
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
            Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
            Model.SearchCriteria.Value.EvaluationLocation.Value = _resultListGoToPageEvaluationLocation;
            Model.SearchCriteria.Value.RequestName.Value = _resultListGoToPageRequestName;
            Model.SearchCriteria.Value.SupplierCompany.Value = _resultListGoToPageSupplierCompany;
            Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = _resultListGoToPageDocumentUniqueIdentifier;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
        }
        #endregion ResultListGoToPage

        #region ResetSearchAjax
        
        /**
         * Auto generated ResetSearchAjax method
         */
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax( SupplierEvaluationManagementBulkActionPerspectiveEnum? perspective)
        {
            // Only the perspective is bound here; no search fields are stored, and with model
            // storage enabled nothing is applied to the model before the gates.
            _currentPerspective = perspective;

            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                // All three delegate slots are null, so a model created here gets no request
                // values applied during initialization.
                InitializeModel( false
                    , null
                    , null
                    , null
                );
                
                Model.CurrentPageName =  new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Bulk Action")) ;
            }
            ActionResult result = new EmptyResult();
            // Uses its own credit key, so crediting for reset is tracked apart from the paging
            // actions.
            if(HasCreditsToPerformAction("SupplierEvaluationManagementBulkAction.ResetSearchAjax"))
                {
                    if(this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                    {
                        // The reset itself happens in ResetSearchAjaxInternal, which receives the
                        // model as prepared above.
                        result = this. ResetSearchAjaxInternal() ;
                        this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                        if(IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationManagementBulkAction.ResetSearchAjax", "SupplierEvaluationManagementBulkAction", "BusinessLine");
                        }
                    }
                    else 
                    {
                        // Even though the action name mentions AJAX, a non-AJAX request on failure
                        // still gets the full view.
                        AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                        if(!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else 
                {
                    AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            // Holds the Internal result on success, a view for non-AJAX failures, or the
            // EmptyResult otherwise.
            return result;
        }

        #endregion ResetSearchAjax
        
    }
}
