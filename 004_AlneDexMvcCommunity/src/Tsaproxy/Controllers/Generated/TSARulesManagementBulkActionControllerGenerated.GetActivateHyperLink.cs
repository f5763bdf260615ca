/*
 * Builds a relative link to the bulk-action Activate endpoint from the current model's state, and
 * handles GET requests to the Deactivate action. Deactivate first keeps each bound query value in
 * a _deactivate field, then creates or initializes the model. ProcessDeactivateBoundArguments
 * later copies those fields into the model, so the fields must be set before the model is built.
 * Credits and the before-action meta action then gate DeactivateInternal, and the after-action and
 * credit registration run only on that path. GetActivateHyperLink reads the same model fields that
 * Deactivate fills and turns them back into query parameters.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using System;
    using System.Web.Mvc;

    
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        #region hyperlinks
        /// <summary>
        /// Get the url for the Activate action
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            // Builds the link as a path plus a query string. Each optional parameter is added only
            // when its wrapper on the model holds a value, and for search fields only when the
            // SearchCriteria wrapper also holds one, so an unset field leaves no key in the link.
            System.Text.StringBuilder urlBuilder = new System.Text.StringBuilder();
            urlBuilder.Append("Tsaproxy/TSARulesManagementBulkAction/Activate");
            // Perspective is always written first and opens the query string with '?', so every
            // later parameter needs '&'.
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag starts false and stays false, so each ternary below picks '&'. For example,
            // with only Name set to "a b" the result is
            // Tsaproxy/TSARulesManagementBulkAction/Activate?Perspective=...&Name=a%20b.
            bool initialParamInserted = false;
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                // Free-text values pass through Convert.ToString and Uri.EscapeDataString, so
                // spaces, '&' or '=' in the text cannot split or end the parameter. Name, Provider
                // and EventUniqueId are handled the same way, while numeric, boolean and enum
                // values are formatted without escaping.
                urlBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                initialParamInserted = false;
            }
            if(this.Model.PageNumber.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                initialParamInserted = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                initialParamInserted = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                initialParamInserted = false;
            }
            if(this.Model.CurrentPagingStyle.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                initialParamInserted = false;
            }
            if(this.Model.DisplayAdvancedParams.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                initialParamInserted = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                initialParamInserted = false;
            }
            if(this.Model.SearchExecuted.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                initialParamInserted = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                initialParamInserted = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Provider.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("Provider={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Provider)));
                initialParamInserted = false;
            }
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EventUniqueId.HasValue)
            {
                urlBuilder.Append(initialParamInserted ? '?' : '&');
                urlBuilder.AppendFormat("EventUniqueId={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.EventUniqueId)));
                initialParamInserted = false;
            }
            // The returned string is relative and has no leading slash.
            return urlBuilder.ToString();
        }
        #endregion
    
    
        #region action methods
        /// <summary>
        /// Executes the Deactivate action
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(System.Nullable<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionInitActionEnum> currentInitAction, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, System.String provider, System.String eventUniqueId)
        {
            // Bound arguments are parked in fields first because the model may not exist yet.
            // ProcessDeactivateBoundArguments reads them once the model is created, either
            // directly below or as the callback given to InitializeModel.
            this._currentPerspective = perspective;
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateName = name;
            this._deactivateProvider = provider;
            this._deactivateEventUniqueId = eventUniqueId;

            // With model storage enabled, a fresh model is built on every request and replaces any
            // existing one.
            if(this.ModelStorageEnabled)
            {
                // model instanciation
                this.BeforeModelInstanciation();
                // The model is created with init action Deactivate. When the request carries no
                // perspective, Deactivate is also used as the perspective.
                this.Model = new AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionModel(AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionInitActionEnum.Deactivate, (_currentPerspective.HasValue ? (AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum)_currentPerspective.Value : AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Deactivate));
                this.AfterModelInstanciation();
    
                // model initialization
                this.InitializeModelAttributes();
                // Bound arguments are applied after InitializeModelAttributes and before
                // SetModelDefaultValues, so attribute setup cannot overwrite the request values;
                // whether defaults keep them depends on SetModelDefaultValues.
                this.ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
    
                // common initialization
                this.UpdateCurrentContextUrl();
            }
            
            // Without model storage, the model is built only when none exists yet. The same
            // Deactivate defaults for perspective and init action are written to the fields before
            // InitializeModel runs.
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                // assure params
                if(!_currentPerspective.HasValue)
                    _currentPerspective = AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionPerspectiveEnum.Deactivate;
                // The init action is set to Deactivate unconditionally, unlike the perspective,
                // which keeps a request value when one was given.
                _currentInitAction = AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementBulkActionInitActionEnum.Deactivate;
                this.InitializeModel(true, ProcessDeactivateBoundArguments);
                // reset page name
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "TSARule Bulk Action"));
            }

            // EmptyResult is the fallback returned when a check fails on an AJAX request, since
            // only non-AJAX requests get the default view.
            ActionResult resultView = new EmptyResult();
            // validate if controller has access to action and credits for use
            if(this.HasCreditsToPerformAction("TSARulesManagementBulkAction.Deactivate"))
            {
                // execute action and meta actions
                if(this.ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    // execute specific action
                    resultView = DeactivateInternal();
            
                    // execute after action
                    this.ExecuteAfterActionMetaAction("Deactivate");
            
                    // validate if action executed without errors and register it in user's credits
                    if(this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSARulesManagementBulkAction.Deactivate", "TSARulesManagementBulkAction", "Community");
                } else
                {
                    // add controller message for execute before action fail
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    // if its not an AJAX request and model is present, then will be returned the default view
                    if(!this.Request.IsAjaxRequest())
                    {
                        // InitializeElements runs before View, so the default view is rendered
                        // from the model after the failure message has been added.
                        this.InitializeElements();
                        resultView = View(this.ViewName, this.Model);
                    }
                }
            } else
            {
                // Insufficient credits skip the before, internal and after actions entirely, and
                // no credit is registered on this path.
                this.AddCreditsInsufficientMessage();
                // if its not an AJAX request and model is present, then will be returned the default view
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resultView = View(this.ViewName, this.Model);
                }
            }

            // return result view
            return resultView;
        }

        /// <summary>
        /// Copies every stored request value into the model unconditionally, so a parameter missing
        /// from the request sets its model value to null rather than keeping the earlier value.
        /// Model and its SearchCriteria wrapper must already hold values, since each line
        /// dereferences them.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deactivateAllWords2Search;
            this.Model.PageNumber.Value = this._deactivatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._deactivateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._deactivateOrderParam;
            this.Model.SearchExecuted.Value = this._deactivateSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._deactivateName;
            this.Model.SearchCriteria.Value.Provider.Value = this._deactivateProvider;
            this.Model.SearchCriteria.Value.EventUniqueId.Value = this._deactivateEventUniqueId;
        }
        #endregion
    }
}
