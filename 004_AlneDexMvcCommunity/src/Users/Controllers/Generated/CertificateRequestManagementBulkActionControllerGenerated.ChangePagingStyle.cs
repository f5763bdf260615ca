namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Cookies;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Web.Security;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using AlneDex.Mvc.Community.Users.Models;
    
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated
        : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
    {
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Nullable<Boolean> displayAdvancedParams, CertificateRequestSearchOrderParamDataContract? orderParam, Nullable<Boolean> searchExecuted, String name, String usercode, CertificateRequestStateDataContract? requestState, String dateFrom, String dateTo)
        {
            // The perspective is stored before any model work because the initialization below
            // reads _currentPerspective when it builds the model.
            _currentPerspective = perspective;
            
            // Every bound value is first kept in a field, not written straight into the model,
            // because the model may not exist yet; ProcessChangePagingStyleBoundArguments copies
            // these fields once a model is available.
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleUsercode = usercode;
            _changePagingStyleRequestState = requestState;
		    DateTime changePagingStyleDateFromTempDateTime;
		    // TryParse uses the current culture and never throws. A null, empty or unreadable
		    // dateFrom becomes a null criterion rather than an error, so a bad date silently drops
		    // that bound from the search.
		    if (DateTime.TryParse(dateFrom, out changePagingStyleDateFromTempDateTime))
                _changePagingStyleDateFrom = changePagingStyleDateFromTempDateTime;
            else
                _changePagingStyleDateFrom = null;
            
		    // The same applies to the upper bound. Nothing here checks that dateTo falls after
		    // dateFrom, so an inverted range is passed on as it is.
		    DateTime changePagingStyleDateToTempDateTime;
		    if (DateTime.TryParse(dateTo, out changePagingStyleDateToTempDateTime))
                _changePagingStyleDateTo = changePagingStyleDateToTempDateTime;
            else
                _changePagingStyleDateTo = null;
            
            
            // STEP 2 - Deserialize the model from the URL if needed, or call the init method to correctly setup the model to be displayed
            if (ModelStorageEnabled)
            {
                // since we are using the model storage, we want many times to cache the model and not deal with URL binding, since 
                // if the model is very large this could probably overcome the 2000 characters that browsers allow and it will result
                // in an error (ex. Internet Explorer fails with error HTTP414). If we use the storage we perform a sinle GET request 
                // to obtain the entire model and we also push the URL as it is so, if the user refreshes it, it shows the same result
                ProcessChangePagingStyleBoundArguments();
                // This runs only after the bound values have been written into the stored model,
                // so the URL it pushes reflects this request's criteria.
                this.UpdateCurrentContextUrl();
            }
            // check if we are using the model storage, since the model uses cached mechanism (cross requests), we only want the init to occur once
            if (ModelStorageEnabled == false && Model == null)
            {
                // if perspective was not initialized then set it to the value passed in the bindings
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                
                // set the init action
                _currentInitAction = currentInitAction;

                // bind the parameters to the model and after that call the init method
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                // The page name can only be set after InitializeModel, because Model is null until
                // then.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));
            }

            
            // STEP 4 - return the correct result (ex. view)
            ActionResult result = new EmptyResult();
            
                // Credits are checked before the pre-action rules. A user without credits never
                // reaches ExecuteBeforeActionMetaAction or the action body.
                if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.ChangePagingStyle"))
                {
                    // If this returns false, ChangePagingStyleInternal does not run, and no credit
                    // view is recorded.
                    if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                    { 
                        result = ChangePagingStyleInternal();


                        // The after-action rules run even if the action did not succeed; only the
                        // credit recording below depends on IsActionSuccesful.
                        ExecuteAfterActionMetaAction("ChangePagingStyle");

                        // only if action was successful, declar the credit view usage
                        if (IsActionSuccesful())
                        {
                            // The credit view key is prefixed with ScreenCode, while the check
                            // above uses the key without it. The same action name is therefore
                            // recorded per screen.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateRequestManagementBulkAction.ChangePagingStyle", 
                                @"CertificateRequestManagementBulkAction", 
                                @"Community");
                        }
                    }
                    else
                    {
                        // if this was not an AJAX request then we must return the entire page, otherwise just the "not done event" is enough
                        AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                        
                        // For AJAX requests, result stays an EmptyResult. The client gets only the
                        // added message and no markup.
                        if (Request.IsAjaxRequest() == false)
                        {
                            // init all hmtl values
                            InitializeElements();
                            
                            // InitializeElements must run before the view is built so the page
                            // renders its HTML values for the full-page response.
                            result = View(ViewName,
                                          Model);
                        }
                    }
                }
                else
                {
                    // The message is added before the result is chosen, so both AJAX and full-page
                    // responses carry it.
                    AddCreditsInsufficientMessage();

                    // if this was not an AJAX request then we must return the entire page, otherwise just the "not done event" is enough
                    if (Request.IsAjaxRequest() == false)
                    {
                        // init all hmtl values
                        InitializeElements();

                        // The full view is returned with the current model, including any criteria
                        // bound earlier in this request.
                        result = View(ViewName,
                                      Model);
                    }
                }

            
            // return the default view
            return result;
        }


        /// <summary>
        /// Sets up the received bindings to the initialized model
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            
            // Every criterion is overwritten, including with null when a parameter was absent.
            // Criteria not sent with the request are cleared rather than kept. Model and
            // SearchCriteria.Value must already be non-null here.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.Usercode.Value = _changePagingStyleUsercode;
            Model.SearchCriteria.Value.RequestState.Value = _changePagingStyleRequestState;
            Model.SearchCriteria.Value.DateFrom.Value = _changePagingStyleDateFrom;
            Model.SearchCriteria.Value.DateTo.Value = _changePagingStyleDateTo;
        }


        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Nullable<Boolean> displayAdvancedParams, CertificateRequestSearchOrderParamDataContract? orderParam, Nullable<Boolean> searchExecuted, String name, String usercode, CertificateRequestStateDataContract? requestState, String dateFrom, String dateTo)
        {
            // The perspective is stored first because initialization reads _currentPerspective.
            _currentPerspective = perspective;
            
            // These fields hold the request values until ProcessResultListGoToPageBoundArguments
            // copies them into the model.
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageUsercode = usercode;
            _resultListGoToPageRequestState = requestState;
		    DateTime resultListGoToPageDateFromTempDateTime;
		    // An unreadable or empty dateFrom becomes null instead of failing, so the page opens
		    // without that date bound.
		    if (DateTime.TryParse(dateFrom, out resultListGoToPageDateFromTempDateTime))
                _resultListGoToPageDateFrom = resultListGoToPageDateFromTempDateTime;
            else
                _resultListGoToPageDateFrom = null;
            
		    DateTime resultListGoToPageDateToTempDateTime;
		    if (DateTime.TryParse(dateTo, out resultListGoToPageDateToTempDateTime))
                _resultListGoToPageDateTo = resultListGoToPageDateToTempDateTime;
            else
                _resultListGoToPageDateTo = null;
            
            
            // STEP 2 - Deserialize the model from the URL if needed, or call the init method to correctly setup the model to be displayed
            if (ModelStorageEnabled)
            {
                // since we are using the model storage, we want many times to cache the model and not deal with URL binding, since 
                // if the model is very large this could probably overcome the 2000 characters that browsers allow and it will result
                // in an error (ex. Internet Explorer fails with error HTTP414). If we use the storage we perform a sinle GET request 
                // to obtain the entire model and we also push the URL as it is so, if the user refreshes it, it shows the same result
                ProcessResultListGoToPageBoundArguments();
                // This runs after binding, so the pushed URL carries the requested page's
                // criteria.
                this.UpdateCurrentContextUrl();
            }
            // check if we are using the model storage, since the model uses cached mechanism (cross requests), we only want the init to occur once
            if (ModelStorageEnabled == false && Model == null)
            {
                // if perspective was not initialized then set it to the value passed in the bindings
                if (_currentPerspective == null)
                {
                    // Setting AvoidCallingInitTransaction below is what distinguishes this action.
                    // A page change rebuilds the model from the bound criteria without running the
                    // init transaction that the other actions allow.
                    _currentPerspective = perspective;
                }
                
                // set the init action
                _currentInitAction = currentInitAction;

                // avoid calling the init transaction
                AvoidCallingInitTransaction = true;

                // Bind the parameters to the model and after that call the init method
                InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                // Model is only non-null after InitializeModel, so this must follow it.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));
            }

            
            // STEP 4 - return the correct result (ex. view)
            ActionResult result = new EmptyResult();
            
                // The credit check comes first; without credits the page change does not run and
                // no view is recorded.
                if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.ResultListGoToPage"))
                {
                    if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                    { 
                        // The result normally comes from here; the EmptyResult default survives
                        // only when the action is refused on an AJAX request.
                        result = ResultListGoToPageInternal();


                        ExecuteAfterActionMetaAction("ResultListGoToPage");

                        // only if action was successful, declar the credit view usage
                        if (IsActionSuccesful())
                        {
                            // Recorded only when IsActionSuccesful holds after the after-action
                            // rules have run.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateRequestManagementBulkAction.ResultListGoToPage", 
                                @"CertificateRequestManagementBulkAction", 
                                @"Community");
                        }
                    }
                    else
                    {
                        // if this was not an AJAX request then we must return the entire page, otherwise just the "not done event" is enough
                        AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                        
                        // Only a full-page request gets a rendered view back; AJAX callers get an
                        // EmptyResult.
                        if (Request.IsAjaxRequest() == false)
                        {
                            // init all hmtl values
                            InitializeElements();
                            
                            result = View(ViewName,
                                          Model);
                        }
                    }
                }
                else
                {
                    // Insufficient credits add a message, and the page is re-rendered only for
                    // non-AJAX requests.
                    AddCreditsInsufficientMessage();

                    // if this was not an AJAX request then we must return the entire page, otherwise just the "not done event" is enough
                    if (Request.IsAjaxRequest() == false)
                    {
                        // init all hmtl values
                        InitializeElements();

                        result = View(ViewName,
                                      Model);
                    }
                }

            
            // return the default view
            return result;
        }


        /// <summary>
        /// Sets up the received bindings to the initialized model
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            
            // All criteria are replaced, and absent parameters clear the matching model values.
            // The page number and the StartIdx/EndIdx range arrive together from the request.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Usercode.Value = _resultListGoToPageUsercode;
            Model.SearchCriteria.Value.RequestState.Value = _resultListGoToPageRequestState;
            Model.SearchCriteria.Value.DateFrom.Value = _resultListGoToPageDateFrom;
            Model.SearchCriteria.Value.DateTo.Value = _resultListGoToPageDateTo;
        }


        /// <summary>
        /// Invoke the action
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction)
        {
            // No search criteria are bound. InitializeModel receives a null callback, so the model
            // is built with its default values, which is what clears the search.
            _currentPerspective = perspective;
            
            // we do not need to perform any model cleanup because the action we are to execute will initialize the
            // model from scratch and this will ensure that no stale data will be left out after the call.
            
            
            // check if we are using the model storage, since the model uses cached mechanism (cross requests), we only want the init to occur once
            if (ModelStorageEnabled == false && Model == null)
            {
                // if perspective was not initialized then set it to the value passed in the bindings
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                
                // set the init action
                _currentInitAction = currentInitAction;

                // call the init method
                InitializeModel(false, null);
                // The page name is set after the fresh model exists.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));
            }
            
            
            // STEP 4 - return the correct result (ex. view)
            ActionResult result = new EmptyResult();
            
                // Resetting still consumes the credit check and the pre-action rules like any
                // other action.
                if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.ResetSearchAjax"))
                {
                    if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                    { 
                        // This runs against the freshly initialized model, so no stale criteria
                        // reach it.
                        result = ResetSearchAjaxInternal();


                        ExecuteAfterActionMetaAction("ResetSearchAjax");

                        // only if action was successful, declar the credit view usage
                        if (IsActionSuccesful())
                        {
                            // A reset counts as a credit view only when it succeeds.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateRequestManagementBulkAction.ResetSearchAjax", 
                                @"CertificateRequestManagementBulkAction", 
                                @"Community");
                        }
                    }
                    else
                    {
                        // if this was not an AJAX request then we must return the entire page, otherwise just the "not done event" is enough
                        AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                        
                        // AJAX callers get an EmptyResult when the pre-action rules refuse the
                        // reset.
                        if (Request.IsAjaxRequest() == false)
                        {
                            // init all hmtl values
                            InitializeElements();
                            
                            result = View(ViewName,
                                          Model);
                        }
                    }
                }
                else
                {
                    // The same insufficient-credits handling as the other actions applies.
                    AddCreditsInsufficientMessage();

                    // if this was not an AJAX request then we must return the entire page, otherwise just the "not done event" is enough
                    if (Request.IsAjaxRequest() == false)
                    {
                        // init all hmtl values
                        InitializeElements();

                        result = View(ViewName,
                                      Model);
                    }
                }

            
            // return the default view
            return result;
        }


        /// <summary>
        /// saves the search and the criteria
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, String popupModelKey, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Nullable<Boolean> displayAdvancedParams, CertificateRequestSearchOrderParamDataContract? orderParam, Nullable<Boolean> searchExecuted, String name, String usercode, CertificateRequestStateDataContract? requestState, String dateFrom, String dateTo)
        {
            // The perspective is kept first for the initialization below.
            _currentPerspective = perspective;
            
            // popupModelKey is stored with the criteria; ProcessSaveSearchAjaxBoundArguments does
            // not copy it into the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxUsercode = usercode;
            _saveSearchAjaxRequestState = requestState;
		    DateTime saveSearchAjaxDateFromTempDateTime;
		    // An unreadable dateFrom is saved as a null bound, not rejected.
		    if (DateTime.TryParse(dateFrom, out saveSearchAjaxDateFromTempDateTime))
                _saveSearchAjaxDateFrom = saveSearchAjaxDateFromTempDateTime;
            else
                _saveSearchAjaxDateFrom = null;
            
		    DateTime saveSearchAjaxDateToTempDateTime;
		    if (DateTime.TryParse(dateTo, out saveSearchAjaxDateToTempDateTime))
                _saveSearchAjaxDateTo = saveSearchAjaxDateToTempDateTime;
            else
                _saveSearchAjaxDateTo = null;
            
            
            // STEP 2 - Deserialize the model from the URL if needed, or call the init method to correctly setup the model to be displayed
            if (ModelStorageEnabled)
            {
                // since we are using the model storage, we want many times to cache the model and not deal with URL binding, since 
                // if the model is very large this could probably overcome the 2000 characters that browsers allow and it will result
                // in an error (ex. Internet Explorer fails with error HTTP414). If we use the storage we perform a sinle GET request 
                // to obtain the entire model and we also push the URL as it is so, if the user refreshes it, it shows the same result
                ProcessSaveSearchAjaxBoundArguments();
                // This runs after binding so the current URL matches the criteria being saved.
                this.UpdateCurrentContextUrl();
            }
            // check if we are using the model storage, since the model uses cached mechanism (cross requests), we only want the init to occur once
            if (ModelStorageEnabled == false && Model == null)
            {
                // if perspective was not initialized then set it to the value passed in the bindings
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                
                // set the init action
                _currentInitAction = currentInitAction;

                // Bind the parameters to the model and after that call the init method
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                // The page name can only be set once InitializeModel has created the model.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Authentication Certificate Request Bulk Action"));
            }

            
            // STEP 4 - return the correct result (ex. view)
            ActionResult result = new EmptyResult();
            
                // Saving is gated by credits before any pre-action rule runs.
                if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.SaveSearchAjax"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                    { 
                        // The saved search reflects the criteria bound above, since binding always
                        // runs before this call.
                        result = SaveSearchAjaxInternal();


                        ExecuteAfterActionMetaAction("SaveSearchAjax");

                        // only if action was successful, declar the credit view usage
                        if (IsActionSuccesful())
                        {
                            // The save is recorded as a credit view only if it succeeded.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CertificateRequestManagementBulkAction.SaveSearchAjax", 
                                @"CertificateRequestManagementBulkAction", 
                                @"Community");
                        }
                    }
                    else
                    {
                        // if this was not an AJAX request then we must return the entire page, otherwise just the "not done event" is enough
                        AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                        
                        // A refused save returns markup only for full-page requests.
                        if (Request.IsAjaxRequest() == false)
                        {
                            // init all hmtl values
                            InitializeElements();
                            
                            result = View(ViewName,
                                          Model);
                        }
                    }
                }
                else
                {
                    // The insufficient-credits message is added whether or not a view is returned.
                    AddCreditsInsufficientMessage();

                    // if this was not an AJAX request then we must return the entire page, otherwise just the "not done event" is enough
                    if (Request.IsAjaxRequest() == false)
                    {
                        // init all hmtl values
                        InitializeElements();

                        result = View(ViewName,
                                      Model);
                    }
                }

            
            // return the default view
            return result;
        }


        /// <summary>
        /// Sets up the received bindings to the initialized model
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            
            // Absent parameters overwrite the model with null, so a save stores exactly the
            // criteria sent with this request.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Usercode.Value = _saveSearchAjaxUsercode;
            Model.SearchCriteria.Value.RequestState.Value = _saveSearchAjaxRequestState;
            Model.SearchCriteria.Value.DateFrom.Value = _saveSearchAjaxDateFrom;
            Model.SearchCriteria.Value.DateTo.Value = _saveSearchAjaxDateTo;
        }


    }
}
