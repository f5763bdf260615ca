/*
 * Three MVC actions of the procedure profile catalog management screen: change paging style, go to
 * a result page, and reset the search. The two paging actions copy their request arguments into
 * per-action fields and turn the date strings into nullable dates. A Process…BoundArguments method
 * then writes those fields into the model, either at once when model storage is enabled or as a
 * callback passed to InitializeModel when no model exists yet. Every action then checks credits,
 * runs the before-meta-action, the internal action and the after-meta-action, and records a credit
 * view on success. When a check fails, a message is queued and the full view is rendered only for
 * non-Ajax requests.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
    {
        
        /// <summary>
        /// Accepts GET and POST. Every argument is kept in a field rather than used directly,
        /// because ProcessChangePagingStyleBoundArguments reads only those fields and may run
        /// later, from inside InitializeModel.
        /// </summary>
        [AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ChangePagingStyle(global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
            // The perspective is stored before any model initialization, so it is already set
            // whenever InitializeModel runs below.
            _currentPerspective = perspective;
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
            // DateTime.TryParse uses the current culture and never throws: null, empty or
            // unparseable input such as "abc" leaves the criterion null instead of failing the
            // request.
            DateTime parsedDate;
            if(DateTime.TryParse(createDateFrom, out parsedDate))
            _changePagingStyleCreateDateFrom = parsedDate;
            else
            _changePagingStyleCreateDateFrom = null;
            // The upper date bound is parsed the same way, independently, so one bad date does not
            // clear the other.
            DateTime parsedDate2;
            if(DateTime.TryParse(createDateTo, out parsedDate2))
            _changePagingStyleCreateDateTo = parsedDate2;
            else
            _changePagingStyleCreateDateTo = null;
            // With model storage enabled, the bound values are written at once, which needs Model
            // and its SearchCriteria to be set already. UpdateCurrentContextUrl follows so the
            // context URL is refreshed after the new values are applied.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // A model is built here only when storage is disabled and none exists. With storage
            // enabled, this block is skipped even if Model is null.
            if (!ModelStorageEnabled && Model == null)
            {
                
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                                
                // The binder is passed as a callback so InitializeModel can apply the request
                // values itself, instead of the values being written before a model exists.
                InitializeModel(false, ProcessChangePagingStyleBoundArguments, null);
                // The page name is looked up through ScreenCode, with the English sentence passed
                // alongside it.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Catalog Management"));
            }
            
            // EmptyResult stays the answer when a check fails on an Ajax request, so an Ajax
            // caller gets an empty body and only the queued message.
            ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit key is the screen-qualified action name. Without enough credits, nothing
            // below runs except the message and, for non-Ajax requests, the re-render.
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagement.ChangePagingStyle"))
                    {
                                            // The before-meta-action can veto the action. Only
                                            // when it returns true do the internal action, the
                                            // after-meta-action and the credit recording run, in
                                            // that order.
                                            if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                        {
                            result = ChangePagingStyleInternal();
                            ExecuteAfterActionMetaAction("ChangePagingStyle");
                            // A credit view is recorded only if the action reports success. Its
                            // key is ScreenCode followed by the qualified action name, and it is
                            // tagged with the controller name and "BusinessLine".
                            if(IsActionSuccesful())
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagement.ChangePagingStyle", "ProcedureProfileCatalogManagement", "BusinessLine");
                        }
                        else
                        {
                            AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                            // For non-Ajax requests the full view is rebuilt. InitializeElements
                            // runs before View so the page has its elements when rendered with the
                            // current Model.
                            if (!Request.IsAjaxRequest())
                            {
                                InitializeElements();
                                result = View(ViewName, Model);
                            }
                        }
                    }
            else
            {
                
                // Insufficient credits are reported the same way as a vetoed before-action: a
                // message, plus a full view only for non-Ajax requests.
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
        /// The parameterless overload uses the Default perspective and nulls for every other
        /// argument. Both dates therefore become null, and once the binder runs, every search
        /// criterion in the model is set to null.
        /// </summary>
        public System.Web.Mvc.ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(Models.ProcedureProfileCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
                /// <summary>
                /// Overwrites each listed model value unconditionally, null included, so an
                /// argument left out of the request clears that criterion. It dereferences
                /// Model.SearchCriteria.Value, so the model must be initialized first.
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
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _changePagingStyleCatalogVersion;
            Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _changePagingStyleDocumentsCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
        }
        
        /// <summary>
        /// Same flow as ChangePagingStyle, but with its own set of fields, so the values bound for
        /// one action never leak into the other's binder.
        /// </summary>
        [AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
            _currentPerspective = perspective;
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
            // Both dates are parsed as in ChangePagingStyle; unparseable input becomes null rather
            // than an error.
            DateTime parsedDate;
            if(DateTime.TryParse(createDateFrom, out parsedDate))
            _resultListGoToPageCreateDateFrom = parsedDate;
            else
            _resultListGoToPageCreateDateFrom = null;
            DateTime parsedDate2;
            if(DateTime.TryParse(createDateTo, out parsedDate2))
            _resultListGoToPageCreateDateTo = parsedDate2;
            else
            _resultListGoToPageCreateDateTo = null;
            // As in ChangePagingStyle, the values are applied and the context URL refreshed only
            // when model storage is enabled.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null)
            {
                
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // Unlike ChangePagingStyle, this action sets AvoidCallingInitTransaction before
                // building the model. It must be set before InitializeModel for it to affect that
                // call.
                AvoidCallingInitTransaction = true;
                                
                // The page-change binder is handed to InitializeModel so the requested page and
                // criteria end up in the freshly built model.
                InitializeModel(false, ProcessResultListGoToPageBoundArguments, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Catalog Management"));
            }
            
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagement.ResultListGoToPage"))
                    {
                                            if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                        {
                            // The internal action runs only after credits and the
                            // before-meta-action have passed. Its result replaces the default
                            // EmptyResult.
                            result = ResultListGoToPageInternal();
                            ExecuteAfterActionMetaAction("ResultListGoToPage");
                            // The credit view is keyed by this action's name, so paging and page
                            // changes are counted separately.
                            if(IsActionSuccesful())
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagement.ResultListGoToPage", "ProcedureProfileCatalogManagement", "BusinessLine");
                        }
                        else
                        {
                            AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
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
        /// Uses the Default perspective with every criterion null, which clears all search values
        /// in the model when the binder runs.
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(Models.ProcedureProfileCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

                /// <summary>
                /// Mirrors ProcessChangePagingStyleBoundArguments, but reads the ResultListGoToPage
                /// fields; the model must already exist.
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
        /// Takes only the perspective. It has no bound-argument step and no model-storage branch,
        /// so the context URL is not refreshed here.
        /// </summary>
        [AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum? perspective)
        {
            _currentPerspective = perspective;
            if (!ModelStorageEnabled && Model == null)
            {
                
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                                
                // Built without a binder callback, so the model keeps whatever InitializeModel
                // produces before ResetSearchAjaxInternal runs.
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Catalog Management"));
            }
            
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ProcedureProfileCatalogManagement.ResetSearchAjax"))
                    {
                                            if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                        {
                            // The internal reset produces the result. The after-meta-action and
                            // the credit check follow the same order as the other actions.
                            result = ResetSearchAjaxInternal();
                            ExecuteAfterActionMetaAction("ResetSearchAjax");
                            if(IsActionSuccesful())
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagement.ResetSearchAjax", "ProcedureProfileCatalogManagement", "BusinessLine");
                        }
                        else
                        {
                            AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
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
        /// Delegates with the Default perspective, so a call without arguments never leaves the
        /// perspective null.
        /// </summary>
        public System.Web.Mvc.ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(Models.ProcedureProfileCatalogManagementPerspectiveEnum.Default);
        }
    }
}
