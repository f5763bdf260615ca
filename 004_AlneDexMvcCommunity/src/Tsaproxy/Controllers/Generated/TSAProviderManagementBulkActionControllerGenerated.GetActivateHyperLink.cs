/*
 * Builds the relative Activate link for the TSA provider bulk-action screen from the current model
 * state, and serves the GET Deactivate action. Deactivate first copies its query arguments into
 * controller fields, then creates or initializes the model, and ProcessDeactivateBoundArguments
 * moves those fields into the model. Then it checks credits and a before-action hook, runs
 * DeactivateInternal and, on success, records a credit view. So the fields are shared state that
 * must be filled before the model is built, and ProcessDeactivateBoundArguments needs a model
 * whose SearchCriteria is already present.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    #region usings
    
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Rest;
    using AlneDex.Mvc.Community.Tsaproxy.Helpers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    
    #endregion
    /// <summary>
    /// Class TSAProviderManagementBulkActionControllerGenerated.
    /// </summary>
    /// <seealso cref="AlneDex.Mvc.Community.Tsaproxy.Controllers.CommunityManagementControllerBase{AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel}" />
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
    {
        /// <summary>
        /// Gets the activate hyper link.
        /// </summary>
        /// <returns>System.String.</returns>
        protected virtual string GetActivateHyperLink()
        {
            // The link is built as a relative path plus query string, with Perspective always
            // first so that the "?" is already written before any optional parameter.
            var link = new StringBuilder();
            link.Append("Tsaproxy/TSAProviderManagementBulkAction/Activate");
            // The perspective is formatted as is and not URL-encoded.
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and every block resets it to false, so each optional parameter
            // below is joined with "&" after the "?" opened by Perspective.
            var delimiter = false;

            // Search fields are read only when both the SearchCriteria wrapper and the field
            // wrapper report a value, so an absent criteria object just leaves out all of its
            // parameters.
            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                // Free-text values go through HttpUtility.UrlEncode, which turns a space into "+".
                // For example, ProviderName "a b" alone gives
                // "Tsaproxy/TSAProviderManagementBulkAction/Activate?Perspective=…&ProviderName=a+b".
                link.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				delimiter = false;
            }

            if(Model.PageNumber.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                // Non-text parameters format the wrapper object directly, without encoding.
                link.AppendFormat("PageNumber={0}", Model.PageNumber);
				delimiter = false;
            }

            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                link.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				delimiter = false;
            }

            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                link.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				delimiter = false;
            }

            if(Model.CurrentPagingStyle.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                link.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				delimiter = false;
            }

            if(Model.DisplayAdvancedParams.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                link.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				delimiter = false;
            }

            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                link.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				delimiter = false;
            }

            // Parameters are written in a fixed order that does not depend on which ones are
            // present.
            if(Model.SearchExecuted.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                link.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				delimiter = false;
            }

            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ProviderName.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                // Provider name and server URL are encoded like AllWords2Search, since they may
                // contain reserved URL characters.
                link.AppendFormat("ProviderName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ProviderName.Value));
				delimiter = false;
            }

            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ServerURL.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                link.AppendFormat("ServerURL={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ServerURL.Value));
				delimiter = false;
            }

            if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TimeStampMode.HasValue)
            {
                link.Append(delimiter ? '?' : '&');
                link.AppendFormat("TimeStampMode={0}", Model.SearchCriteria.Value.TimeStampMode);
				delimiter = false;
            }
            // If no optional value is present, the result is just the path plus the Perspective
            // parameter.
            return link.ToString();
        }

        /// <summary>
        /// Deactivates the specified perspective.
        /// </summary>
        /// <param name="perspective">The perspective.</param>
        /// <param name="currentInitAction">The current initialize action.</param>
        /// <param name="allWords2Search">The all words2 search.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="startIdx">The start index.</param>
        /// <param name="endIdx">The end index.</param>
        /// <param name="currentPagingStyle">The current paging style.</param>
        /// <param name="displayAdvancedParams">The display advanced parameters.</param>
        /// <param name="orderParam">The order parameter.</param>
        /// <param name="searchExecuted">The search executed.</param>
        /// <param name="providerName">Name of the provider.</param>
        /// <param name="serverURL">The server URL.</param>
        /// <param name="timeStampMode">The time stamp mode.</param>
       [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(
                TSAProviderManagementBulkActionPerspectiveEnum? perspective,
                TSAProviderManagementBulkActionInitActionEnum? currentInitAction,
                String allWords2Search,
                Int32? pageNumber,
                Int64? startIdx,
                Int64? endIdx,
                Int32? currentPagingStyle,
                Boolean? displayAdvancedParams,
                TSAProviderIndexedSearchOrderParamDataContract? orderParam,
                Boolean? searchExecuted,
                String providerName,
                String serverURL,
                TimeStampModesDataContract? timeStampMode)
        {
            // The arguments are kept in fields, not passed along, because
            // ProcessDeactivateBoundArguments reads them later, and on the second path it runs as
            // a callback from InitializeModel.
            _currentPerspective = perspective;
            _deactivateAllWords2Search = allWords2Search;
            _deactivatePageNumber = pageNumber;
            _deactivateStartIdx = startIdx;
            _deactivateEndIdx = endIdx;
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;
            _deactivateSearchExecuted = searchExecuted;
            _deactivateProviderName = providerName;
            _deactivateServerURL = serverURL;
            _deactivateTimeStampMode = timeStampMode;

            // With model storage enabled, a new model is built on every request, so any earlier
            // model is replaced.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When no perspective is given, the perspective falls back to Deactivate, matching
                // the init action.
                Model = new TSAProviderManagementBulkActionModel(TSAProviderManagementBulkActionInitActionEnum.Deactivate, _currentPerspective ?? TSAProviderManagementBulkActionPerspectiveEnum.Deactivate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // The bound arguments are written into the model after attribute initialization
                // and before SetModelDefaultValues and the context URL update.
                ProcessDeactivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Without model storage, the model is initialized only if none exists yet, so an
            // existing model keeps its state and the bound arguments are not applied again.
            if(!ModelStorageEnabled && (object)Model == null)
            {
                _currentPerspective = _currentPerspective ?? TSAProviderManagementBulkActionPerspectiveEnum.Deactivate;
           		_currentInitAction = TSAProviderManagementBulkActionInitActionEnum.Deactivate;
                // ProcessDeactivateBoundArguments is handed over as a delegate, so InitializeModel
                // decides when the arguments are copied in.
                InitializeModel(true, ProcessDeactivateBoundArguments);
                // The page name comes from the screen label lookup, with "TSAProvider Bulk Action"
                // passed as the text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProvider Bulk Action"));
            }
            
			// EmptyResult stays the result for Ajax requests that fail the credit check or the
			// before-action hook.
			ActionResult result = new EmptyResult();
			
            // The credit check comes first, so with too few credits neither hook nor
            // DeactivateInternal runs.
            if (HasCreditsToPerformAction("TSAProviderManagementBulkAction.Deactivate")) 
            { 								
                if(ExecuteBeforeActionMetaAction("Deactivate"))                
                { 

                    // The after-action hook runs whatever DeactivateInternal returned, and the
                    // credit view is recorded only when IsActionSuccesful reports success.
                    result = DeactivateInternal();                    
                    ExecuteAfterActionMetaAction("Deactivate");                    
                    if(IsActionSuccesful()) 
                    {					 
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderManagementBulkAction.Deactivate", "TSAProviderManagementBulkAction", "Community");
                    } 
                } 
                else 
                {
                    // A failed before-action hook adds a message. Non-Ajax requests then render
                    // the normal view with the current model, and Ajax requests get the empty
                    // result.
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }                    
                } 
            } 
            else 
            {
                // Here too, only non-Ajax requests get the view re-rendered with the message.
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
        /// Sets the model arguments for the Deactivate action.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            // Every assignment overwrites the wrapper value, so an argument missing from the query
            // sets null, not the value the model had before. Model, and SearchCriteria.Value, must
            // not be null here.
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            Model.PageNumber.Value = _deactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            Model.SearchExecuted.Value = _deactivateSearchExecuted;
            Model.SearchCriteria.Value.ProviderName.Value = _deactivateProviderName;
            Model.SearchCriteria.Value.ServerURL.Value = _deactivateServerURL;
            // The properties set match the optional parameters read by GetActivateHyperLink, apart
            // from Perspective.
            Model.SearchCriteria.Value.TimeStampMode.Value = _deactivateTimeStampMode;
        }
    }
}
