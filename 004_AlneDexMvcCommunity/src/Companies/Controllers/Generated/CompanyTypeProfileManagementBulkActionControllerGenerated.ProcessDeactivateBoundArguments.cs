/*
 * Handles the Deactivate and Delete requests of the bulk-action controller for company type
 * profiles. The Delete action receives search and paging state as nullable query arguments and
 * stores them in _delete* fields. It then builds or initializes the model and copies those fields
 * into it through ProcessDeleteBoundArguments; ProcessDeactivateBoundArguments does the same with
 * the _deactivate* fields. GetDeactivateHyperLink works the other way, turning the model's current
 * search and paging values back into a query string for the Deactivate action. Delete runs
 * DeleteInternal only after a credit check and a before-action meta action.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.DataExport;
using Fenlalio.CommonLibrary.MvcLib.ControllerExtensions.Custom;
using Fenlalio.CommonLibrary.MvcLib.ControllerExtensions.Validation;
using Fenlalio.CommonLibrary.MvcLib.ControllerExtensions.ChainedInitialization;
using Fenlalio.CommonLibrary.MvcLib.CurrentContext;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
        
        /// <summary>
        /// Copies the stored Deactivate arguments into the model. It needs Model and
        /// Model.SearchCriteria.Value to exist before it is called. A null field is written as
        /// well, so an argument absent from the request puts null into the model value instead of
        /// leaving the earlier value in place.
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
            this.Model.SearchCriteria.Value.Reference.Value = this._deactivateReference;
            this.Model.SearchCriteria.Value.Name.Value = this._deactivateName;
            this.Model.SearchCriteria.Value.State.Value = this._deactivateState;
        }
        
        /// <summary>
        /// Builds a relative URL for the Deactivate action from the model's current state. Each
        /// parameter is written only when its wrapper has a value. Search-criteria fields also need
        /// SearchCriteria itself to have a value. Parameters appear in the order of the checks
        /// below.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            StringBuilder deactivateHyperLinkBuilder = new StringBuilder();
            deactivateHyperLinkBuilder.Append("Companies/CompanyTypeProfileManagementBulkAction/Deactivate");
            deactivateHyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // This flag is never set to true, so every later parameter gets '&', which correctly
            // follows the "?Perspective=" already appended. Example: with only PageNumber 2 and
            // Name "a b" set, the result is
            // ".../Deactivate?Perspective=P&PageNumber=2&Name=a%20b", where P and 2 are whatever
            // the wrappers' ToString produce.
            bool isFirstArgumentAdded = false;
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                // The wrapper is formatted with its own ToString and the text is URL-encoded.
                deactivateHyperLinkBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                isFirstArgumentAdded = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                // Numeric, boolean and enum values are formatted straight from their wrappers
                // without escaping. Only the free-text criteria AllWords2Search, Reference and
                // Name pass through Uri.EscapeDataString.
                deactivateHyperLinkBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirstArgumentAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                deactivateHyperLinkBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirstArgumentAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                deactivateHyperLinkBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirstArgumentAdded = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                deactivateHyperLinkBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirstArgumentAdded = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                deactivateHyperLinkBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirstArgumentAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                deactivateHyperLinkBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirstArgumentAdded = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                deactivateHyperLinkBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirstArgumentAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                // Reference and Name are escaped like AllWords2Search, so spaces, '&' or '=' in
                // user text stay inside their own parameter value.
                deactivateHyperLinkBuilder.AppendFormat("Reference={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                isFirstArgumentAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                deactivateHyperLinkBuilder.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                isFirstArgumentAdded = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                deactivateHyperLinkBuilder.Append(isFirstArgumentAdded ? '?' : '&');
                deactivateHyperLinkBuilder.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                isFirstArgumentAdded = false;
            }
            return deactivateHyperLinkBuilder.ToString();
        }
        
        /// <summary>
        /// GET action for Delete. Every argument is nullable or a string, so a query parameter
        /// missing from the request arrives as null rather than failing binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String name, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // The arguments are kept in fields because ProcessDeleteBoundArguments takes no
            // parameters and is also passed as a delegate to InitializeModel. The fields must
            // therefore be assigned before either model path below runs.
            this._currentPerspective = perspective;
            this._deleteAllWords2Search = allWords2Search;
            this._deletePageNumber = pageNumber;
            this._deleteStartIdx = startIdx;
            this._deleteEndIdx = endIdx;
            this._deleteCurrentPagingStyle = currentPagingStyle;
            this._deleteDisplayAdvancedParams = displayAdvancedParams;
            this._deleteOrderParam = orderParam;
            this._deleteSearchExecuted = searchExecuted;
            this._deleteReference = reference;
            this._deleteName = name;
            this._deleteState = state;
            // With model storage enabled, a new model is built on every request, with Delete as
            // init action and Delete as perspective when none is given. The order matters: bound
            // arguments are applied after the model attributes are initialized and before default
            // values are set and the current context URL is updated.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new CompanyTypeProfileManagementBulkActionModel(CompanyTypeProfileManagementBulkActionInitActionEnum.Delete, (perspective.HasValue ? perspective.Value : CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Without model storage, the model is initialized only if none exists yet. Here
            // _currentPerspective falls back to Delete, whereas the storage branch leaves that
            // field null and only passes the fallback to the model constructor.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete;
                }
                this._currentInitAction = CompanyTypeProfileManagementBulkActionInitActionEnum.Delete;
                this.InitializeModel(true, ProcessDeleteBoundArguments, null);
                // The page name comes from the screen label lookup for ScreenCode, with
                // "CompanyTypeProfile Bulk Action" passed as the label text to resolve.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CompanyTypeProfile Bulk Action"));
            }
            // This EmptyResult is what an AJAX request gets when the credit check or the
            // before-action meta action fails, because only non-AJAX requests re-render the view
            // in those branches.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.Delete"))
            {
                // If the before-action meta action refuses, DeleteInternal is skipped and the
                // after-action meta action is not run either.
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = this.DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    // Credits are charged only when the action reports success. The key is
                    // ScreenCode plus ".CompanyTypeProfileManagementBulkAction.Delete", so a
                    // screen code "S1" gives "S1.CompanyTypeProfileManagementBulkAction.Delete".
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyTypeProfileManagementBulkAction.Delete"), "CompanyTypeProfileManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is returned so the re-rendered
                        // page, which now carries the failure message, has what it needs to
                        // display.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    // Same fallback as the refused meta action: after the insufficient-credits
                    // message, non-AJAX requests get the current view with the model, and AJAX
                    // requests keep the EmptyResult.
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies the stored Delete arguments into the model in the same shape as the Deactivate
        /// version. Delete calls it in both model paths, either directly or as the delegate given
        /// to InitializeModel. Null arguments overwrite the model values here too.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
            this.Model.PageNumber.Value = this._deletePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
            this.Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
            this.Model.SearchExecuted.Value = this._deleteSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._deleteReference;
            this.Model.SearchCriteria.Value.Name.Value = this._deleteName;
            this.Model.SearchCriteria.Value.State.Value = this._deleteState;
        }
    }
}
