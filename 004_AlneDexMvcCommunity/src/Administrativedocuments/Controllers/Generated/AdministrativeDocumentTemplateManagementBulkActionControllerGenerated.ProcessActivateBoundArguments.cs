/*
 * Moves the query state of the administrative document template bulk-action screen between request
 * arguments, the model and URLs. ProcessActivateBoundArguments copies values saved from an
 * Activate request onto the model, and GetActivateHyperLink does the reverse, turning the model's
 * current values into a relative Activate URL. Deactivate first saves its arguments in fields,
 * then builds the model along one of two paths. Either path ends with
 * ProcessDeactivateBoundArguments reading those fields, so they must be set before the model is
 * built. It then checks credits and the before-action hook before running DeactivateInternal.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Copies each saved _activate field onto the model, one property at a time. It reads
        /// Model.SearchCriteria.Value for most fields, so it may only run once the model and its
        /// search criteria exist. It assigns null strings and empty nullables as they are, so a
        /// missing request argument clears the model value instead of keeping the old one.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
            Model.PageNumber.Value = this._activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
            Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
            Model.SearchExecuted.Value = this._activateSearchExecuted;
            Model.SearchCriteria.Value.DocumentTemplateName.Value = this._activateDocumentTemplateName;
            Model.SearchCriteria.Value.DossierTemplateName.Value = this._activateDossierTemplateName;
            Model.SearchCriteria.Value.ValidationTime.Value = this._activateValidationTime;
            Model.SearchCriteria.Value.Periodicity.Value = this._activatePeriodicity;
            Model.SearchCriteria.Value.SpecificLanguage.Value = this._activateSpecificLanguage;
            Model.SearchCriteria.Value.State.Value = this._activateState;
        }
        
        protected virtual System.String GetActivateHyperLink()
        {
            // The query string is built in a fixed order: Perspective first, then each search or
            // paging value that is set. If SearchCriteria has no value, every criteria-based
            // parameter is left out and only the page-level ones can appear.
            StringBuilder _builder = new StringBuilder();
            _builder.Append("Administrativedocuments/AdministrativeDocumentTemplateManagementBulkAction/Activate");
            // Perspective is always written and opens the query with '?'. Its value is formatted
            // as it is, without escaping.
            _builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag starts false and is only ever set to false again, so each later parameter
            // is joined with '&'. That fits, because Perspective has already opened the query.
            // Example: if only PageNumber is set to 3, the result is the path, then
            // "?Perspective=" and the perspective, then "&PageNumber=3" in the page number's
            // string form.
            Boolean isFirstIteration = false;
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                // Free-text values are passed through Uri.EscapeDataString so that spaces, '&' or
                // '=' in the search words cannot break the query. Numeric, boolean and enum values
                // further down are formatted without escaping.
                _builder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.ToString()));
                isFirstIteration = false;
            }
            
            if(this.Model.PageNumber.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirstIteration = false;
            }
            
            if(this.Model.CurrentPagingStyle.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirstIteration = false;
            }
            
            if(this.Model.DisplayAdvancedParams.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirstIteration = false;
            }
            
            if(this.Model.SearchExecuted.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DocumentTemplateName.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                // Both template-name filters are user-entered text and are escaped in the same way
                // as AllWords2Search.
                _builder.AppendFormat("DocumentTemplateName={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.DocumentTemplateName.ToString()));
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DossierTemplateName.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("DossierTemplateName={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.DossierTemplateName.ToString()));
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ValidationTime.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("ValidationTime={0}", this.Model.SearchCriteria.Value.ValidationTime);
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Periodicity.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("Periodicity={0}", this.Model.SearchCriteria.Value.Periodicity);
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SpecificLanguage.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("SpecificLanguage={0}", this.Model.SearchCriteria.Value.SpecificLanguage);
                isFirstIteration = false;
            }
            
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                _builder.Append(isFirstIteration ? '?' : '&');
                _builder.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                isFirstIteration = false;
            }
            
            // Returns a relative path with no leading slash. Turning it into an absolute URL is
            // left to the caller.
            return _builder.ToString();
        }
        /// <summary>
        /// Handles GET requests that deactivate templates. Each query argument is saved in a
        /// _deactivate field, the model is built from them, and DeactivateInternal runs only if the
        /// credit check and the before-action hook both pass.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDocumentTemplateManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AdministrativeDocumentTemplateSearchQueryOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String documentTemplateName, System.String dossierTemplateName, System.Nullable<System.Boolean> validationTime, System.Nullable<System.Boolean> periodicity, System.Nullable<System.Boolean> specificLanguage, System.Nullable<BaseStateDataContract> state)
        {
            // These assignments must come before either model-building path below. Both paths end
            // in ProcessDeactivateBoundArguments, which consumes the saved fields.
            this._currentPerspective = perspective;
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateDocumentTemplateName = documentTemplateName;
            this._deactivateDossierTemplateName = dossierTemplateName;
            this._deactivateValidationTime = validationTime;
            this._deactivatePeriodicity = periodicity;
            this._deactivateSpecificLanguage = specificLanguage;
            this._deactivateState = state;
            // With model storage on, the model is always rebuilt for this request. The steps run
            // in this order: hook, construction, hook, attribute setup, bound arguments, defaults,
            // then the context URL. Bound arguments can only be applied once the model exists and
            // its attributes are set up.
            if(this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective falls back to the Deactivate perspective. The init action is
                // always Deactivate, whatever currentInitAction holds.
                this.Model = new AdministrativeDocumentTemplateManagementBulkActionModel(AdministrativeDocumentTemplateManagementBulkActionInitActionEnum.Deactivate, this._currentPerspective ?? AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This path runs only when storage is off and no model exists yet. When storage is on,
            // the block above has already set Model, so it is skipped.
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                if(!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate;
                }
                this._currentInitAction = AdministrativeDocumentTemplateManagementBulkActionInitActionEnum.Deactivate;
                // InitializeModel receives ProcessDeactivateBoundArguments as a delegate, so the
                // same saved arguments reach the model along this path too.
                this.InitializeModel(true, processBoundArgumentsDelegate: ProcessDeactivateBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplate Bulk Action"));
            }
            // This stays an EmptyResult for AJAX requests that fail the credit check or the
            // before-action hook, so they get no view.
            ActionResult result = new EmptyResult();
            // The credit key is the controller and action name, with no screen prefix. The credit
            // logged on success below is prefixed with ScreenCode.
            if(HasCreditsToPerformAction("AdministrativeDocumentTemplateManagementBulkAction.Deactivate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    result = DeactivateInternal();
                    // The after-action hook runs whenever DeactivateInternal ran, even if the
                    // action failed. It does not run when the before-action hook refused.
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if (this.IsActionSuccesful())
                    {
                        // Only a successful action is recorded. For example, a ScreenCode of "S"
                        // records
                        // "S.AdministrativeDocumentTemplateManagementBulkAction.Deactivate" under
                        // the given controller and "Community".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDocumentTemplateManagementBulkAction.Deactivate", "AdministrativeDocumentTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    if(!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is rendered so that the page
                        // can show the failure message on a full page load.
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    // Same fallback as for a refused before-action: for non-AJAX requests the
                    // message is added and the current view is shown again with the model.
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
    }
}
