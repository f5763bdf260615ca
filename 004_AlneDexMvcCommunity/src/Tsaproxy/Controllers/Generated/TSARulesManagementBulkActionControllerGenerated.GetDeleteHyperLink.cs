/*
 * Builds the query string of the Delete link for the bulk-action screen from the current model,
 * and serves the Print GET action. Print first stores its bound request arguments in fields, then
 * creates or initializes the model, and ProcessPrintBoundArguments copies those fields into the
 * model's search criteria and paging wrappers during that setup. After setup the action must pass
 * a credit check and a before-action hook before PrintInternal produces the result. Credits for
 * viewing are recorded only when the action reports success.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        /// <summary>
        /// Returns a relative path that starts with Perspective, followed in a fixed order by each
        /// criterion or paging value whose wrapper reports HasValue. Wrappers without a value are
        /// left out entirely, so an empty search gives just the Delete path with the Perspective
        /// parameter.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            StringBuilder hyperLinkBuilder = new StringBuilder();
                hyperLinkBuilder.Append("Tsaproxy/TSARulesManagementBulkAction/Delete");
                // Perspective opens the query with '?' and is written without URL encoding, using
                // the string form of CurrentPerspective.
                hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                // The flag stays false throughout, so every later parameter is joined with '&'
                // after Perspective.
                bool sameParamsChain = false;
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    // Values are written with their default string form; text values are URL-encoded
                    // and the others are appended as is. For
                    // example, AllWords2Search "abc" with PageNumber 2 yields
                    // "...?Perspective=Print&AllWords2Search=abc&PageNumber=2".
                    hyperLinkBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    sameParamsChain = false;
                }
                if (Model.PageNumber.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
                    sameParamsChain = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    sameParamsChain = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    sameParamsChain = false;
                }
                if (Model.CurrentPagingStyle.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                    sameParamsChain = false;
                }
                if (Model.DisplayAdvancedParams.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                    sameParamsChain = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    sameParamsChain = false;
                }
                if (Model.SearchExecuted.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                    sameParamsChain = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    // Name, Provider and EventUniqueId are encoded like AllWords2Search, so
                    // HttpUtility.UrlEncode turns spaces into '+' and escapes characters such as
                    // '&' and '=' that would otherwise split the query.
                    hyperLinkBuilder.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                    sameParamsChain = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Provider.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("Provider={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Provider)));
                    sameParamsChain = false;
                }
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventUniqueId.HasValue)
                {
                    hyperLinkBuilder.Append(sameParamsChain ? '?' : '&');
                    hyperLinkBuilder.AppendFormat("EventUniqueId={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.EventUniqueId)));
                    sameParamsChain = false;
                }
            return hyperLinkBuilder.ToString();
        }

        // Action: Print
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Print(TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
        {
            // The arguments are kept in fields first because ProcessPrintBoundArguments, called
            // during model setup below, reads them from there and not from these parameters.
            _currentPerspective = perspective;
            _printAllWords2Search = allWords2Search;
            _printPageNumber = pageNumber;
            _printStartIdx = startIdx;
            _printEndIdx = endIdx;
            _printCurrentPagingStyle = currentPagingStyle;
            _printDisplayAdvancedParams = displayAdvancedParams;
            _printOrderParam = orderParam;
            _printSearchExecuted = searchExecuted;
            _printName = name;
            _printProvider = provider;
            _printEventUniqueId = eventUniqueId;
            // With model storage enabled a new model is always built, replacing any existing one.
            // The steps run in this order, so bound arguments are applied after attributes are
            // initialized and before default values are set.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to Print, while the init action is always
                // Print.
                Model = new TSARulesManagementBulkActionModel(TSARulesManagementBulkActionInitActionEnum.Print, _currentPerspective ?? TSARulesManagementBulkActionPerspectiveEnum.Print);    
                AfterModelInstanciation();
                InitializeModelAttributes();    
                ProcessPrintBoundArguments();
                SetModelDefaultValues();    
                UpdateCurrentContextUrl();
            }
            // Without storage, setup happens only when no model exists yet. An existing model
            // keeps its values, and this request's arguments are not applied to it here.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = TSARulesManagementBulkActionPerspectiveEnum.Print;    
                }
                _currentInitAction = TSARulesManagementBulkActionInitActionEnum.Print;    
                // InitializeModel receives ProcessPrintBoundArguments as a callback, so the
                // arguments are copied into the model from inside its initialization.
                InitializeModel(true, () => ProcessPrintBoundArguments());
                // The page name comes from the screen label lookup for ScreenCode with the given
                // sentence text and is wrapped as a StringValueWrapper.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSARule Bulk Action"));
            }
            // EmptyResult remains the result for Ajax requests that fail the credit or
            // before-action checks, so those requests receive no view.
            ActionResult result = new EmptyResult();
            // The credit check uses the fixed key "TSARulesManagementBulkAction.Print" and runs
            // before any hook or PrintInternal.
            if (HasCreditsToPerformAction("TSARulesManagementBulkAction.Print"))
            {
                if (ExecuteBeforeActionMetaAction("Print"))
                {
                    result = PrintInternal();
                    ExecuteAfterActionMetaAction("Print");
                    if (IsActionSuccesful())
                    {
                        // Success is checked after the after-action hook, and only then is the
                        // view credited under ScreenCode plus
                        // ".TSARulesManagementBulkAction.Print". For example, a ScreenCode of "S1"
                        // gives "S1.TSARulesManagementBulkAction.Print".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSARulesManagementBulkAction.Print", "TSARulesManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // When the before-action hook declines, a message is added, and a normal
                    // request re-renders the current view with the model as it was built.
                    AddExecuteBeforeActionFailedMessage("Print");
                    if(Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits take the same path: a message is added, and only non-Ajax
                // requests get the view.
                AddCreditsInsufficientMessage();
                if(Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the stored Print arguments into the model's wrapper values one by one,
        /// overwriting any value already there, including with null when a parameter was absent. It
        /// needs Model and Model.SearchCriteria.Value to exist, which is why Print calls it only
        /// after the model is created or from InitializeModel's callback.
        /// </summary>
        protected virtual void ProcessPrintBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _printAllWords2Search;    
            Model.PageNumber.Value = _printPageNumber;    
            Model.SearchCriteria.Value.StartIdx.Value = _printStartIdx;    
            Model.SearchCriteria.Value.EndIdx.Value = _printEndIdx;    
            Model.CurrentPagingStyle.Value = _printCurrentPagingStyle;    
            Model.DisplayAdvancedParams.Value = _printDisplayAdvancedParams;    
            Model.SearchCriteria.Value.OrderParam.Value = _printOrderParam;    
            Model.SearchExecuted.Value = _printSearchExecuted;    
            Model.SearchCriteria.Value.Name.Value = _printName;    
            Model.SearchCriteria.Value.Provider.Value = _printProvider;    
            Model.SearchCriteria.Value.EventUniqueId.Value = _printEventUniqueId;    
        }
    }
}
