/*
 * Builds the query-string link for the bulk Activate action and handles the GET Deactivate action
 * for evaluation systems. Deactivate first stores every bound query argument in controller fields.
 * When model storage is enabled, it then rebuilds the model through a fixed chain of hooks, and
 * ProcessDeactivateBoundArguments copies those fields into the model's search criteria and paging
 * wrappers. The action then passes a credit check and a before-action gate before running
 * DeactivateInternal, and records credits only on success. GetActivateHyperLink reads the same
 * model properties back out, using the query names that Deactivate binds, so a link carries the
 * current search and paging state.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using Fenlalio.CommonLibrary.Common.CollectionSupport;
    using AlneDex.EvaluationManagement.Services.Contracts.Facade;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.DictionaryBuilder;
    using Fenlalio.CommonLibrary.MvcLocalization;
    using AlneDex.Mvc.Marketplace.TenderingSupport.References;
    using Fenlalio.CommonLibrary.Common.Import;
    using Fenlalio.CommonLibrary.Common.Workspace;
    using Fenlalio.CommonLibrary.MvcLib.SearchHelpers;
    using AlneDex.EvaluationManagement.Services.Contracts.FacadeImplementation;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel> {
        
        /// <summary>
        /// Returns a relative URL, not an absolute one. Each optional part is appended only when
        /// its model wrapper reports HasValue. Every search-criteria check tests
        /// SearchCriteria.HasValue first, so the cast to
        /// EvaluationSystemSearchQueryParametersModelGenerated is reached only when criteria exist,
        /// and it throws if they hold another type.
        /// </summary>
        protected virtual string GetActivateHyperLink() {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append("Evaluation/EvaluationSystemManagementBulkAction/Activate");
            // Perspective is always written and opens the query string with '?'. It is not
            // URL-encoded, unlike the free-text parameters below.
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // Starts as false because Perspective already supplied the '?', so every later
            // parameter joins with '&'. For example, with PageNumber set and nothing else, the
            // result is ".../Activate?Perspective=<perspective>&PageNumber=<page>".
            bool isFirstParam = false;
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AllWords2Search.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                // The free-text values (AllWords2Search, TemplateName, Description and
                // AssociatedMarketCode) go through Convert.ToString and UrlEncode. This keeps
                // spaces, '&' and '=' in user input from breaking the query string.
                result.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AllWords2Search.Value)));
                isFirstParam = false;
            }
            if (this.Model.PageNumber.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                // Non-text values are passed to AppendFormat as the wrapper object itself, so
                // their text comes from that object's ToString and not from an explicit .Value
                // read.
                result.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("StartIdx={0}", ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("EndIdx={0}", ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx);
                isFirstParam = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirstParam = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("OrderParam={0}", ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam);
                isFirstParam = false;
            }
            if (this.Model.SearchExecuted.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).TemplateName.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("TemplateName={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).TemplateName.Value)));
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Description.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Description.Value)));
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).TemplateSharingType.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("TemplateSharingType={0}", ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).TemplateSharingType);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AssociatedMarketCode.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("AssociatedMarketCode={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AssociatedMarketCode.Value)));
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).State.HasValue) {
                result.Append((isFirstParam ? '?' : '&'));
                result.AppendFormat("State={0}", ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).State);
                isFirstParam = false;
            }
            // Parameter order follows the Deactivate signature, minus currentInitAction, which is
            // never appended.
            return result.ToString();
        }
        
        /// <summary>
        /// Restricted to GET so that the link built above can invoke it. MVC binds each parameter
        /// from the query-string key of the same name, and a missing key arrives as null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Deactivate(System.Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string templateName, string description, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> templateSharingType, string associatedMarketCode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
            // Arguments are kept in fields first, because the model may be rebuilt afterwards and
            // ProcessDeactivateBoundArguments reads from these fields, not from the parameters.
            _currentPerspective = perspective;
            _deactivateAllWords2Search = allWords2Search;
            _deactivatePageNumber = pageNumber;
            _deactivateStartIdx = startIdx;
            _deactivateEndIdx = endIdx;
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;
            _deactivateSearchExecuted = searchExecuted;
            _deactivateTemplateName = templateName;
            _deactivateDescription = description;
            _deactivateTemplateSharingType = templateSharingType;
            _deactivateAssociatedMarketCode = associatedMarketCode;
            _deactivateState = state;
            // When model storage is disabled, none of the steps below run, so the stored fields
            // never reach the model here and the existing Model is used as is.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // The model is created with the Deactivate init action. A missing perspective
                // falls back to the enum member whose integer value is 2, selected by casting the
                // int.
                this.Model = new EvaluationSystemManagementBulkActionModel(EvaluationSystemManagementBulkActionInitActionEnum.Deactivate, ((AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum)((_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 2))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Runs after InitializeModelAttributes so the bound arguments overwrite any
                // initial attribute values. Because it assigns unconditionally, a null query
                // argument is also written through.
                this.ProcessDeactivateBoundArguments();
                // Defaults are applied after the bound arguments and before
                // UpdateCurrentContextUrl. This ordering means the context URL reflects the model
                // after both steps.
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is what the client receives in two cases: an AJAX request that fails the
            // credit or before-action checks, and a path where nothing else assigns a result.
            System.Web.Mvc.ActionResult preRendering = new EmptyResult();
            // The credit check key is the controller and action name without the screen code. The
            // credit recorded on success below is prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.Deactivate")) {
                if (this.ExecuteBeforeActionMetaAction("Deactivate")) {
                    preRendering = this.DeactivateInternal();
                    // The after-action meta action runs whenever DeactivateInternal ran, whether
                    // it succeeded or not. Credit consumption is then limited to successful runs
                    // by IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EvaluationSystemManagementBulkAction.Deactivate"), "EvaluationSystemManagementBulkAction", "EvaluationManagement");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    // Only full-page requests get the view re-rendered with freshly initialized
                    // elements. AJAX callers get the EmptyResult, with the failure message added
                    // to the controller's messages.
                    if ((!Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        preRendering = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Reached when HasCreditsToPerformAction returns false, in which case neither the
                // meta actions nor DeactivateInternal run.
                AddCreditsInsufficientMessage();
                if ((!Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    preRendering = View(this.ViewName, this.Model);
                }
            }
            return preRendering;
        }
        
        /// <summary>
        /// Copies each stored Deactivate argument into the matching model wrapper's Value. Unlike
        /// GetActivateHyperLink, it does not test SearchCriteria.HasValue, so it expects
        /// Model.SearchCriteria to already hold an
        /// EvaluationSystemSearchQueryParametersModelGenerated. Deactivate meets that expectation
        /// by calling it only after the model has been constructed and its attributes initialized.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments() {
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AllWords2Search.Value = _deactivateAllWords2Search;
            // Paging and display flags sit directly on the model, while the search fields sit
            // inside SearchCriteria. This split matches the two kinds of property read in
            // GetActivateHyperLink.
            this.Model.PageNumber.Value = _deactivatePageNumber;
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).StartIdx.Value = _deactivateStartIdx;
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).EndIdx.Value = _deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.Value = _deactivateOrderParam;
            this.Model.SearchExecuted.Value = _deactivateSearchExecuted;
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).TemplateName.Value = _deactivateTemplateName;
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).Description.Value = _deactivateDescription;
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).TemplateSharingType.Value = _deactivateTemplateSharingType;
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).AssociatedMarketCode.Value = _deactivateAssociatedMarketCode;
            ((EvaluationSystemSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).State.Value = _deactivateState;
        }
    }
}
