/*
 * Handles the POSTed Deactivate bulk action for ad zones and rebuilds a link back to it.
 * Deactivate copies each bound search and paging argument into controller fields, then builds or
 * initialises the model depending on ModelStorageEnabled. ProcessDeactivateBoundArguments copies
 * those fields onto the model's search criteria and paging values. The action then runs
 * DeactivateInternal behind a credit check and a before-action hook, and charges credits only
 * after a successful run. GetDeactivateHyperLink reads the same model values back into a relative
 * query-string URL, so the two methods mirror one parameter set.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Exceptions;

using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    /// <summary>
    /// Bulk actions to AdZone (generated version)
    /// </summary>
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel> {

		#region Controller actions
        /// <summary>
        /// Deactivate AdZone instance
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="currentInitAction"></param>
        /// <param name="allWords2Search"></param>
        /// <param name="pageNumber"></param>
        /// <param name="startIdx"></param>
        /// <param name="endIdx"></param>
        /// <param name="currentPagingStyle"></param>
        /// <param name="displayAdvancedParams"></param>
        /// <param name="orderParam"></param>
        /// <param name="searchExecuted"></param>
        /// <param name="name"></param>
        /// <param name="minimumWidth"></param>
        /// <param name="maximumWidth"></param>
        /// <param name="minimumHeight"></param>
        /// <param name="maximumHeight"></param>
        /// <param name="allowedTypes"></param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Deactivate(AdZoneManagementBulkActionPerspectiveEnum? perspective, 
                                        AdZoneManagementBulkActionInitActionEnum? currentInitAction, 
                                        String allWords2Search, 
                                        Int32? pageNumber, 
                                        Int64? startIdx, 
                                        Int64? endIdx, 
                                        Int32? currentPagingStyle, 
                                        Boolean? displayAdvancedParams, 
                                        AdZoneSearchOrderParamDataContract? orderParam, 
                                        Boolean? searchExecuted, 
                                        String name, 
                                        Int32? minimumWidth, 
                                        Int32? maximumWidth, 
                                        Int32? minimumHeight, 
                                        Int32? maximumHeight, 
                                        String allowedTypes
        ) {
            // The arguments are kept in fields because ProcessDeactivateBoundArguments takes no
            // parameters and runs later, either directly or as the callback handed to
            // InitializeModel, so it can only reach them this way.
            _currentPerspective = perspective; 
            _deactivateAllWords2Search = allWords2Search; 
            _deactivatePageNumber = pageNumber; 
            _deactivateStartIdx = startIdx; 
            _deactivateEndIdx = endIdx; 
            _deactivateCurrentPagingStyle = currentPagingStyle; 
            _deactivateDisplayAdvancedParams = displayAdvancedParams; 
            _deactivateOrderParam = orderParam; 
            _deactivateSearchExecuted = searchExecuted; 
            _deactivateName = name; 
            _deactivateMinimumWidth = minimumWidth; 
            _deactivateMaximumWidth = maximumWidth; 
            _deactivateMinimumHeight = minimumHeight; 
            _deactivateMaximumHeight = maximumHeight; 
            _deactivateAllowedTypes = allowedTypes;             

            // Model instantiation
            if (this.ModelStorageEnabled) {            
                // With model storage on, a fresh model is built on every call, wrapped in the
                // before and after instantiation hooks. The init action is always Deactivate and
                // the perspective falls back to Deactivate when none was posted, so a request
                // without a perspective gets the Deactivate perspective.
                this.BeforeModelInstanciation();
                this.Model = new AdZoneManagementBulkActionModel( 
                    		currentInitAction: AdZoneManagementBulkActionInitActionEnum.Deactivate               		, 
                    		currentPerspective: (AdZoneManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue? _currentPerspective.Value: AdZoneManagementBulkActionPerspectiveEnum.Deactivate)              );
                this.AfterModelInstanciation();
                
                // Attributes are initialised before the bound arguments are applied, since
                // ProcessDeactivateBoundArguments dereferences the model's SearchCriteria value.
                // The arguments are written before SetModelDefaultValues is called.
                this.InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
				this.SetModelDefaultValues();
                
                // Runs only in the storage branch, after the model holds the posted search values.
                this.UpdateCurrentContextUrl();
            }

            // Model instantiation
            if (!this.ModelStorageEnabled && this.Model == null) {
                // This branch runs only when storage is off and no model exists yet. If storage is
                // off and a model is already present, neither branch runs and the posted arguments
                // stay in the fields without being applied to the model.
                if (!_currentPerspective.HasValue) {
                    _currentPerspective = AdZoneManagementBulkActionPerspectiveEnum.Deactivate	;
                }
                _currentInitAction = AdZoneManagementBulkActionInitActionEnum.Deactivate;
                // InitializeModel receives ProcessDeactivateBoundArguments as a delegate, so the
                // bound values are applied inside initialisation once the model exists. The fields
                // are set first because initialisation reads them.
                this.InitializeModel(true, ProcessDeactivateBoundArguments);
                // The page name is set only on this path, from the screen label for "AdZone Bulk
                // Action" under the current ScreenCode.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdZone Bulk Action"));
            }

            // EmptyResult is the fallback, so an AJAX request that fails the credit check or the
            // before-action hook gets an empty response rather than a view.
            ActionResult r = new EmptyResult();
            // The credit check uses the bare action key, while the charge below prefixes it with
            // ScreenCode. A passed check therefore says nothing about which key gets charged.
            if (this.HasCreditsToPerformAction("AdZoneManagementBulkAction.Deactivate")) {
                if (this.ExecuteBeforeActionMetaAction("Deactivate")) {

                // The after-action hook runs whether or not DeactivateInternal succeeded. Credits
                // are charged only when IsActionSuccesful reports success, so a failed
                // deactivation costs nothing.
                r = DeactivateInternal();
                this.ExecuteAfterActionMetaAction("Deactivate");
                if (this.IsActionSuccesful()) {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdZoneManagementBulkAction.Deactivate", "AdZoneManagementBulkAction", "Community");
                }
                } else {
                    // When the before-action hook refuses, a failure message is queued. Non-AJAX
                    // requests re-render the current view with the model so the message can be
                    // shown.
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        r = View(this.ViewName, this.Model);
                    }                               
                }
            } else {
                // Without enough credits the action never runs. An insufficient-credits message is
                // added, and only non-AJAX callers get the view back.
                this.AddCreditsInsufficientMessage();
            if (!this.Request.IsAjaxRequest()) {
                this.InitializeElements();
                        r = View(this.ViewName, this.Model);
                    }
            }
            return r;
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Process the parameters after passed model instantiation
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments() {
            // Requires Model and its SearchCriteria value to exist. Each field overwrites its
            // model value, including with null, so an omitted argument clears whatever the model
            // held for it.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            this.Model.PageNumber.Value = _deactivatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            this.Model.SearchExecuted.Value = _deactivateSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _deactivateName;
            this.Model.SearchCriteria.Value.MinimumWidth.Value = _deactivateMinimumWidth;
            this.Model.SearchCriteria.Value.MaximumWidth.Value = _deactivateMaximumWidth;
            this.Model.SearchCriteria.Value.MinimumHeight.Value = _deactivateMinimumHeight;
            this.Model.SearchCriteria.Value.MaximumHeight.Value = _deactivateMaximumHeight;
            this.Model.SearchCriteria.Value.AllowedTypes.Value = _deactivateAllowedTypes;
        }
        

        /// <summary>
        /// Gets the hyperlink for Deactivate action
        /// </summary>
        /// <returns></returns>
        protected virtual string GetDeactivateHyperLink() {
            // Builds a relative URL (no leading slash) that replays the current search and paging
            // state into the Deactivate action, reading each value from the model rather than from
            // the fields.
            StringBuilder url = new StringBuilder();
            url.Append("Advertising/AdZoneManagementBulkAction/Deactivate");
            // The Perspective value always goes first and opens the query with '?'. Every later
            // value is optional.
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // first starts false and is never set true, so every optional value is joined with '&'
            // after the Perspective entry. For example, with only PageNumber and Name set, the
            // result is the path, then ?Perspective=…, then &PageNumber=…, then &Name= followed by
            // the escaped name.
            bool first = false;            
            // Criteria-based values are added only when both SearchCriteria and the specific
            // criterion hold a value, so unset filters are left out of the link rather than sent
            // empty.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                url.Append(first? '?': '&');
                // Values are URL-encoded, so search words or type lists containing '&', '=' or
                // spaces go into the query string as one value each.
                url.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                first = false;
            }
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live
            // directly on the model, so they need only their own HasValue check.
            if (this.Model.PageNumber.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                first = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                first = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                first = false;
            }
            // OrderParam is written through its formatted string form, so the receiving action
            // must bind that same text back to the enum.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                first = false;
            }
            if (this.Model.SearchExecuted.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue) {
                url.Append(first? '?': '&');
                // Name is escaped like AllWords2Search, so free-text names keep '&' and '=' inside
                // one query value.
                url.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                first = false;
            }
            // The width and height bounds are written unescaped and independently, so a link may
            // carry a minimum without a maximum.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MinimumWidth.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("MinimumWidth={0}", this.Model.SearchCriteria.Value.MinimumWidth);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MaximumWidth.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("MaximumWidth={0}", this.Model.SearchCriteria.Value.MaximumWidth);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MinimumHeight.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("MinimumHeight={0}", this.Model.SearchCriteria.Value.MinimumHeight);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MaximumHeight.HasValue) {
                url.Append(first? '?': '&');
                url.AppendFormat("MaximumHeight={0}", this.Model.SearchCriteria.Value.MaximumHeight);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllowedTypes.HasValue) {
                url.Append(first? '?': '&');
                // AllowedTypes is escaped, so a list value containing separators stays a single
                // query parameter.
                url.AppendFormat("AllowedTypes={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllowedTypes)));
                first = false;
            }
            // The values appear in a fixed order matching the action's parameter list. The string
            // is returned without any application or host prefix.
            return url.ToString();
        }

        #endregion
    
    }

}
