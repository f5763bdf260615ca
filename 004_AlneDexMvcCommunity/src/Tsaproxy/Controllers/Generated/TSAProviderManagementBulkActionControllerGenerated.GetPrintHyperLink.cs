/*
 * Builds the print link for the TSA provider bulk-action page and handles that page's SetDefault
 * GET action. GetPrintHyperLink reads the current model and writes the perspective, plus each
 * search, paging and display value that is present, into a relative Print URL. SetDefault first
 * stores its query arguments in controller fields. It then either builds a new model or
 * initialises a missing one, and ProcessSetDefaultBoundArguments copies the stored fields into
 * that model. Only once a model exists does the action check credits and run the before-action
 * hook, SetDefaultInternal and the after-action hook.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Text;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {

        /// <summary >
        /// Returns the URL for printing the current page
        /// </summary >
        /// <returns >Print URL</returns >
        protected virtual string GetPrintHyperLink()
        {
            var url = new StringBuilder();

            // The path is relative with no leading slash. Perspective is always written next, so
            // it is the parameter that opens the query string with '?'.
            url.Append("Tsaproxy/TSAProviderManagementBulkAction/Print");

            //add the route parameters
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag is false at every check below, so each separator resolves to '&' and every
            // later parameter follows the Perspective one.
            bool usedFirst = false;
            //add the query parameters
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                // Free-text values are passed through HttpUtility.UrlEncode. Numeric, boolean and
                // enum values are appended as formatted, without encoding.
                url.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                usedFirst = false;
            }
            // PageNumber is tested on the model itself rather than on SearchCriteria, so it is
            // emitted even when no search criteria exist; CurrentPagingStyle,
            // DisplayAdvancedParams and SearchExecuted below behave the same way.
            if (Model.PageNumber.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                url.AppendFormat("PageNumber={0}", Model.PageNumber);
                usedFirst = false;
            }
            // StartIdx and EndIdx are checked independently, so a link can carry one bound without
            // the other.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                url.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                usedFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                url.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                usedFirst = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                url.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                usedFirst = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                url.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                usedFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                url.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                usedFirst = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                url.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                usedFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ProviderName.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                // UrlEncode turns spaces into '+', so a provider name of "My TSA" is written as
                // ProviderName=My+TSA.
                url.AppendFormat("ProviderName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ProviderName.Value));
                usedFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ServerURL.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                // Reserved characters are percent-encoded, so a server value of "a/b?c" becomes
                // ServerURL=a%2fb%3fc and cannot break the query string.
                url.AppendFormat("ServerURL={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ServerURL.Value));
                usedFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TimeStampMode.HasValue)
            {
                url.Append(usedFirst ? '?' : '&');
                url.AppendFormat("TimeStampMode={0}", Model.SearchCriteria.Value.TimeStampMode);
                usedFirst = false;
            }

            // Parameters always appear in this fixed order, and absent ones are simply omitted
            // rather than written empty.
            return url.ToString();
        }

        #region SetDefault

        /// <summary >
        /// Action invoked in order to set the default value for the input
        /// of the page
        /// </summary >
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SetDefault(TSAProviderManagementBulkActionPerspectiveEnum? perspective, TSAProviderManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, String providerName, String serverURL, TimeStampModesDataContract? timeStampMode)
        {
            // Arguments are held in fields because ProcessSetDefaultBoundArguments takes no
            // parameters and is handed to InitializeModel as a callback. They must be assigned
            // before either model-building branch below runs.
            _currentPerspective = perspective;
            _setDefaultAllWords2Search = allWords2Search;
            _setDefaultPageNumber = pageNumber;
            _setDefaultStartIdx = startIdx;
            _setDefaultEndIdx = endIdx;
            _setDefaultCurrentPagingStyle = currentPagingStyle;
            _setDefaultDisplayAdvancedParams = displayAdvancedParams;
            _setDefaultOrderParam = orderParam;
            _setDefaultSearchExecuted = searchExecuted;
            _setDefaultProviderName = providerName;
            _setDefaultServerURL = serverURL;
            _setDefaultTimeStampMode = timeStampMode;

            // With model storage enabled, any existing model is replaced. The hooks run around
            // construction, then the stored arguments are applied, then SetModelDefaultValues
            // runs, and finally the context URL is refreshed.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without a perspective argument, the model falls back to the SetDefault
                // perspective.
                Model = new TSAProviderManagementBulkActionModel(TSAProviderManagementBulkActionInitActionEnum.SetDefault, _currentPerspective.HasValue ? (TSAProviderManagementBulkActionPerspectiveEnum)_currentPerspective.Value : TSAProviderManagementBulkActionPerspectiveEnum.SetDefault);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessSetDefaultBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            //resolve model, if needed
            if (!ModelStorageEnabled && Model == null)
            {
                // With storage disabled, an existing model is kept and the stored arguments are
                // not applied to it here; only a missing model is initialised.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = TSAProviderManagementBulkActionPerspectiveEnum.SetDefault;
                }
                _currentInitAction = TSAProviderManagementBulkActionInitActionEnum.SetDefault;
                // The argument-copying method is passed as a delegate, so InitializeModel controls
                // when the arguments reach the new model.
                InitializeModel(true, ProcessSetDefaultBoundArguments, null, null);
                // The page name is replaced with the screen label looked up by ScreenCode and this
                // sentence text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProvider Bulk Action"));
            }

            // EmptyResult remains the answer for Ajax requests that fail the credit or
            // before-action check, so those receive no view.
            ActionResult result = new EmptyResult();
            //check if user is allowed to perform the action
            if (HasCreditsToPerformAction("TSAProviderManagementBulkAction.SetDefault"))
            {
                if (ExecuteBeforeActionMetaAction("SetDefault"))
                {
                    // SetDefaultInternal supplies the result only when the before-action hook
                    // returned true; the after-action hook runs after it either way.
                    result = SetDefaultInternal();
                    ExecuteAfterActionMetaAction("SetDefault");
                    if (IsActionSuccesful())
                    {
                        // Credit usage is recorded only for a successful action, under the key
                        // formed by ScreenCode plus the action's qualified name.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.SetDefault", "TSAProviderManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // For a normal request the page is re-rendered with the failure message;
                    // InitializeElements must run before View so the view has its elements.
                    AddExecuteBeforeActionFailedMessage("SetDefault");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The action body never runs here, but the model was still built above, so the
                // re-rendered view has data to show.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary >
        /// Defines the contract for processing the received arguments for the SetDefault action
        /// </summary >
        protected virtual void ProcessSetDefaultBoundArguments()
        {

            // Every stored argument is assigned, including nulls, so an argument absent from the
            // query sets the matching model value to null rather than keeping an earlier one. This
            // needs SearchCriteria.Value and each wrapper to exist already, which the
            // model-building paths in SetDefault are relied on to provide.
            Model.SearchCriteria.Value.AllWords2Search.Value = _setDefaultAllWords2Search;
            Model.PageNumber.Value = _setDefaultPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _setDefaultStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _setDefaultEndIdx;
            Model.CurrentPagingStyle.Value = _setDefaultCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _setDefaultDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _setDefaultOrderParam;
            Model.SearchExecuted.Value = _setDefaultSearchExecuted;
            Model.SearchCriteria.Value.ProviderName.Value = _setDefaultProviderName;
            Model.SearchCriteria.Value.ServerURL.Value = _setDefaultServerURL;
            Model.SearchCriteria.Value.TimeStampMode.Value = _setDefaultTimeStampMode;
        }

        #endregion

    }
}
