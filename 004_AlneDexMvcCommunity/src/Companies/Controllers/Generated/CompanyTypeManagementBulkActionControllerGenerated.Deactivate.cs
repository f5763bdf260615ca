/*
 * Provides the GET entry points that open the company type screen in its Deactivate or Delete
 * mode, plus a builder for a relative Deactivate URL made from the model's search and paging
 * values. Deactivate and Delete store their query values in per-action fields. Each then builds or
 * initialises the model with its own init action and a default perspective, and applies the fields
 * through a binding method. Both then pass the same credit and meta-action gate as the screen's
 * other actions and run DeactivateInternal or DeleteInternal, which render the view with the
 * perspective forced to that mode.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ModelFactory;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.TextTransformations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Shared;
using Fenlalio.CommonLibrary.MvcBase.WidgetModel;
using Fenlalio.CommonLibrary.MvcBase.Widgets.Pager;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Business;
using Fenlalio.CommonLibrary.Services.Contracts.StateTransitions;
using Fenlalio.CommonLibrary.DocumentsManager.ModelFactory;
using Fenlalio.CommonLibrary.DocumentsManager.Expressions.Download;
using Fenlalio.CommonLibrary.DocumentsManager.Expressions.Upload;
using Fenlalio.CommonLibrary.DocumentsManager.Expressions.DialogUpload;
using Fenlalio.CommonLibrary.MvcBase.Extensions.SelectList;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement.Generic.DataContracts.History;
using Fenlalio.CommonLibrary.Services.Contracts.Business.Generic.DataContracts.History;
using Fenlalio.Translator.Services.Contracts.Generic.DataContracts.History;
using Fenlalio.ReferenceData.Services.Contracts.Generic.DataContracts.History;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Common.Dates;
using Fenlalio.CommonLibrary.Common.Container;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generic.Query;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generic.Query.UI;
using Fenlalio.CommonLibrary.MvcLib.Core.OutputPorts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Attachment;
using Fenlalio.CommonLibrary.MvcLib.Core.Features;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Signals the start of the ‘Deactivate’ action.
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
        /// <param name="reference"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="companyTypeProfile"></param>
        /// <param name="state"></param>
        /// <returns>The response for this controller action.</returns>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Deactivate(
                    CompanyTypeManagementBulkActionPerspectiveEnum? perspective, 
                    CompanyTypeManagementBulkActionInitActionEnum? currentInitAction, 
                    // <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string allWords2Search,
                    /// <summary>
                    /// Schema: xsi:int / Data contract type: System.Int32
                    /// </summary>
                    int? pageNumber,
                    /// <summary>
                    /// Schema: xsi:long / Data contract type: System.Int64
                    /// </summary>
                    long? startIdx,
                    /// <summary>
                    /// Schema: xsi:long / Data contract type: System.Int64
                    /// </summary>
                    long? endIdx,
                    /// <summary>
                    /// Schema: xsi:int / Data contract type: System.Int32
                    /// </summary>
                    int? currentPagingStyle,
                    /// <summary>
                    /// Schema: xsi:boolean / Data contract type: System.Boolean
                    /// </summary>
                    bool? displayAdvancedParams,
                    /// <summary>
                    /// Schema: genRefCode / Data contract type: AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract
                    /// </summary>
                    CompanyTypeSearchOrderParamDataContract? orderParam,
                    /// <summary>
                    /// Schema: xsi:boolean / Data contract type: System.Boolean
                    /// </summary>
                    bool? searchExecuted,
                    /// <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string reference,
                    /// <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string name,
                    /// <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string description,
                    /// <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string companyTypeProfile,
                    /// <summary>
                    /// Schema: genRefCode / Data contract type: Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract
                    /// </summary>
                    BaseStateDataContract? state
                )
        {
            // GET only. Query values are stored in fields because ProcessDeactivateBoundArguments,
            // which reads them, takes no parameters and may be called from inside InitializeModel.
            this._currentPerspective = perspective;
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateReference = reference;
            this._deactivateName = name;
            this._deactivateDescription = description;
            this._deactivateCompanyTypeProfile = companyTypeProfile;
            this._deactivateState = state;
            // With storage on, every call builds a new model that replaces any stored one, so
            // opening Deactivate always starts from fresh state plus the query values. The AJAX
            // actions instead write into the existing model.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The init action is always Deactivate, and the perspective is the requested one
                // or Deactivate when absent. For example, perspective=Delete gives init action
                // Deactivate with perspective Delete, until DeactivateInternal overwrites the
                // perspective before rendering.
                this.Model = new CompanyTypeManagementBulkActionModel(CompanyTypeManagementBulkActionInitActionEnum.Deactivate, 
                    (this._currentPerspective.HasValue ? this._currentPerspective.Value : CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate)
                );
                // The hooks run around construction, then InitializeModelAttributes, then the
                // query values, then SetModelDefaultValues. Moving the binding call changes which
                // of these steps run before or after the request values are written.
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
                // The context URL refresh comes last, once the model holds the request values.
                this.UpdateCurrentContextUrl();
            }
            // With storage off, the model is built through InitializeModel only when none exists
            // yet; a model already present is neither rebuilt nor rebound here.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if(!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate;
                }
                // The init action is fixed to Deactivate on this path as well, whatever the
                // request carried.
                this._currentInitAction = CompanyTypeManagementBulkActionInitActionEnum.Deactivate;
                // Model is null here, so the binding method is passed as a callback; the first
                // argument is true, unlike the false passed by the AJAX and selection actions.
                this.InitializeModel(true, ProcessDeactivateBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CompanyType Bulk Action"));
            }
            // Default reply, kept for AJAX requests that fail a check.
            ActionResult result = new EmptyResult();
            // The credit check uses the name without ScreenCode; the charge on success uses
            // ScreenCode plus the same name, for example
            // S.CompanyTypeManagementBulkAction.Deactivate for screen code S.
            if(this.HasCreditsToPerformAction("CompanyTypeManagementBulkAction.Deactivate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    // DeactivateInternal returns EmptyResult when InitModel leaves the request
                    // redirecting; otherwise it renders the view with the perspective set to
                    // Deactivate. The after-meta-action runs whichever result came back.
                    result = DeactivateInternal();
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if (this.IsActionSuccesful())
                    {
                        // Charged only when IsActionSuccesful reports success, which is checked
                        // after the after-meta-action has run.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagementBulkAction.Deactivate", "CompanyTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    // A page request still gets the page with the failure message; an AJAX request
                    // gets the empty reply.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                 }
             }
            else
            {
                // With too few credits, the message is queued and only a page request renders the
                // view.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                   this.InitializeElements();
                   result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Processes the data binding for the arguments stored in alternative storage.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            // Writes every stored query value over the model, nulls included, so a parameter
            // missing from the query sets that model value to null. Deactivate calls it directly
            // when storage is on and passes it to InitializeModel otherwise.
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
            this.Model.SearchCriteria.Value.Description.Value = this._deactivateDescription;
            this.Model.SearchCriteria.Value.CompanyTypeProfile.Value = this._deactivateCompanyTypeProfile;
            this.Model.SearchCriteria.Value.State.Value = this._deactivateState;
        }
        
        /// <summary>
        /// Gets relative navigation URL for the ‘Deactivate’ action.
        /// </summary>
        /// <returns>A string value representing the navigation address.</returns>
        protected virtual string GetDeactivateHyperLink()
        {
            // Builds a relative path with no leading slash, so the caller decides what base it is
            // resolved against.
            StringBuilder url = new StringBuilder();
            url.Append("Companies/CompanyTypeManagementBulkAction/Deactivate");
            // The query string opens with the perspective, so every later parameter is joined with
            // '&'. The perspective is written unescaped, as its ToString formats it.
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // queryStarted starts false and is set back to false after each parameter, so the
            // conditional separator always picks '&'. A parameter is added only when its node
            // HasValue, and the criteria fields also need SearchCriteria itself to have a value.
            bool queryStarted = false;
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                // Text fields go through Convert.ToString and Uri.EscapeDataString, so a value
                // rendering as A&B is written as A%26B and cannot split the query.
                url.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                queryStarted = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                // Numeric and boolean nodes are appended as formatted, without escaping.
                url.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                queryStarted = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                // The paging indexes come from SearchCriteria.StartIdx and EndIdx, not from the
                // Model.StartIndex and EndIndex that the search internals set.
                url.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                queryStarted = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                queryStarted = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                queryStarted = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                queryStarted = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                // OrderParam, like State further down, is appended unescaped as its ToString
                // formats it.
                url.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                queryStarted = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                queryStarted = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("Reference={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                queryStarted = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                queryStarted = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Description)));
                queryStarted = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CompanyTypeProfile.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("CompanyTypeProfile={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.CompanyTypeProfile)));
                queryStarted = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                url.Append(queryStarted ? '?' : '&');
                url.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                queryStarted = false;
            }
            // Example: with perspective Deactivate, page number 2, name Acme Ltd and nothing else
            // set, the result is
            // Companies/CompanyTypeManagementBulkAction/Deactivate?Perspective=Deactivate&PageNumber=2&Name=Acme%20Ltd,
            // provided the nodes format as their values. The names differ from Deactivate's
            // parameters only in case, which default MVC binding ignores.
            return url.ToString();
        }
        
        /// <summary>
        /// Signals the start of the ‘Delete’ action.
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
        /// <param name="reference"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="companyTypeProfile"></param>
        /// <param name="state"></param>
        /// <returns>The response for this controller action.</returns>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Delete(
                    CompanyTypeManagementBulkActionPerspectiveEnum? perspective, 
                    CompanyTypeManagementBulkActionInitActionEnum? currentInitAction, 
                    // <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string allWords2Search,
                    /// <summary>
                    /// Schema: xsi:int / Data contract type: System.Int32
                    /// </summary>
                    int? pageNumber,
                    /// <summary>
                    /// Schema: xsi:long / Data contract type: System.Int64
                    /// </summary>
                    long? startIdx,
                    /// <summary>
                    /// Schema: xsi:long / Data contract type: System.Int64
                    /// </summary>
                    long? endIdx,
                    /// <summary>
                    /// Schema: xsi:int / Data contract type: System.Int32
                    /// </summary>
                    int? currentPagingStyle,
                    /// <summary>
                    /// Schema: xsi:boolean / Data contract type: System.Boolean
                    /// </summary>
                    bool? displayAdvancedParams,
                    /// <summary>
                    /// Schema: genRefCode / Data contract type: AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract
                    /// </summary>
                    CompanyTypeSearchOrderParamDataContract? orderParam,
                    /// <summary>
                    /// Schema: xsi:boolean / Data contract type: System.Boolean
                    /// </summary>
                    bool? searchExecuted,
                    /// <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string reference,
                    /// <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string name,
                    /// <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string description,
                    /// <summary>
                    /// Schema: xsi:string / Data contract type: System.String
                    /// </summary>
                    string companyTypeProfile,
                    /// <summary>
                    /// Schema: genRefCode / Data contract type: Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract
                    /// </summary>
                    BaseStateDataContract? state
                )
        {
            // Delete mirrors Deactivate step for step, with its own _delete fields, init action
            // and default perspective, so keeping the two alike means editing both.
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
            this._deleteDescription = description;
            this._deleteCompanyTypeProfile = companyTypeProfile;
            this._deleteState = state;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A request with perspective Deactivate here builds a Delete model with
                // perspective Deactivate, which DeleteInternal replaces with Delete before the
                // view renders.
                this.Model = new CompanyTypeManagementBulkActionModel(CompanyTypeManagementBulkActionInitActionEnum.Delete, 
                    (this._currentPerspective.HasValue ? this._currentPerspective.Value : CompanyTypeManagementBulkActionPerspectiveEnum.Delete)
                );
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if(!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = CompanyTypeManagementBulkActionPerspectiveEnum.Delete;
                }
                this._currentInitAction = CompanyTypeManagementBulkActionInitActionEnum.Delete;
                // The binding callback goes in with true as the first argument, as in Deactivate,
                // because Model is still null here.
                this.InitializeModel(true, ProcessDeleteBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CompanyType Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // The credit check uses CompanyTypeManagementBulkAction.Delete; the charge on success
            // prefixes ScreenCode.
            if(this.HasCreditsToPerformAction("CompanyTypeManagementBulkAction.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    // The Internal step, the after-meta-action and the success-only charge follow
                    // the same order as in Deactivate.
                    result = DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagementBulkAction.Delete", "CompanyTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                 }
             }
            else
            {
                // Insufficient credits are handled as in Deactivate, with a view only for page
                // requests.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                   this.InitializeElements();
                   result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
    }
}
