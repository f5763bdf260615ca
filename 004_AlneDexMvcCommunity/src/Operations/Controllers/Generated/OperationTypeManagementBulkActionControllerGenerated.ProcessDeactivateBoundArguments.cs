/*
 * Handles the Delete and Deactivate bulk actions for operation types by turning request arguments
 * into model state, and builds a link back to Deactivate from that state. Each action first saves
 * its bound query arguments in its own set of fields; a matching Process...BoundArguments method
 * later copies those fields into the model's paging, display and search-criteria values. Delete
 * creates or initializes the model, then runs DeleteInternal only after a credit check and a
 * before-action hook succeed, and records credit use only when the action succeeds.
 * GetDeactivateHyperLink reads the same model values back into a query string, so the link carries
 * the same eleven fields that the bound-argument methods write.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.FilterAttributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.AutoComplete;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel>
    {
        /// <summary>
        /// Copies the arguments saved for Deactivate into the model, one to one with the
        /// _deactivate fields. It writes through Model.SearchCriteria.Value without checking it, so
        /// Model and its search criteria must already exist when it is called.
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
        /// Builds a relative URL to the Deactivate action from the current model. A value is added
        /// only when it HasValue, and a search criterion is added only when SearchCriteria itself
        /// also has a value.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
			System.Text.StringBuilder tmpActionSBuilder = new System.Text.StringBuilder();
			tmpActionSBuilder.Append(string.Concat("Operations", "/", "OperationTypeManagementBulkAction", "/", "Deactivate"));
			// Perspective is always written first and supplies the only '?' in the string.
			tmpActionSBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// firstHasBeenAdded starts false and is only ever set to false again, so every ternary
			// below appends '&'. Example: with only PageNumber 2 set, the result is
			// "Operations/OperationTypeManagementBulkAction/Deactivate?Perspective=<perspective>&PageNumber=2".
			bool firstHasBeenAdded = false;
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				// The free-text values AllWords2Search, Reference and Name go through
				// HttpUtility.UrlEncode; the numeric, boolean and enum values are written with
				// their default formatting and no encoding.
				tmpActionSBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.ToString()));
				firstHasBeenAdded = false;
			}
			if (this.Model.PageNumber.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				firstHasBeenAdded = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
				firstHasBeenAdded = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
				firstHasBeenAdded = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				firstHasBeenAdded = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				firstHasBeenAdded = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
				firstHasBeenAdded = false;
			}
			if (this.Model.SearchExecuted.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				firstHasBeenAdded = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("Reference={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Reference.ToString()));
				firstHasBeenAdded = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("Name={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Name.ToString()));
				firstHasBeenAdded = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
			{
				tmpActionSBuilder.Append(firstHasBeenAdded ? '?' : '&');
				tmpActionSBuilder.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
				firstHasBeenAdded = false;
			}
			return tmpActionSBuilder.ToString();
        }
        #region Actions

        /// <summary>
        /// GET handler for Delete; every argument is optional and arrives from model binding of the
        /// query string.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete( AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            this._currentPerspective = perspective;
            
			// The arguments are kept in fields rather than applied at once because no model exists
			// yet; ProcessDeleteBoundArguments copies them in later, either directly below or as a
			// callback from InitializeModel.
			this._deleteAllWords2Search =  allWords2Search;
			this._deletePageNumber =  pageNumber;
			this._deleteStartIdx =  startIdx;
			this._deleteEndIdx =  endIdx;
			this._deleteCurrentPagingStyle =  currentPagingStyle;
			this._deleteDisplayAdvancedParams =  displayAdvancedParams;
			this._deleteOrderParam =  orderParam;
			this._deleteSearchExecuted =  searchExecuted;
			this._deleteReference =  reference;
			this._deleteName =  name;
			this._deleteState =  state;
            
            // With model storage enabled, a new model is built on every request, so the block
            // below is then skipped.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // When no perspective was supplied, the model is created with perspective value 3.
                this.Model = new AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionInitActionEnum.Delete, (AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum)(this._currentPerspective.HasValue ? (int)this._currentPerspective : 3));
                this.AfterModelInstanciation();
                
                this.InitializeModelAttributes();
                // Bound arguments are written after InitializeModelAttributes and before
                // SetModelDefaultValues and UpdateCurrentContextUrl run.
                this.ProcessDeleteBoundArguments();
				this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
        
            // Runs only when storage is disabled and no model exists; if storage is disabled and a
            // model is already set, neither block runs and the request arguments are not copied
            // into it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    // Without storage, a missing perspective defaults to the Delete perspective
                    // instead of the value 3 used above.
                    this._currentPerspective = OperationTypeManagementBulkActionPerspectiveEnum.Delete;
                }
                this._currentInitAction = OperationTypeManagementBulkActionInitActionEnum.Delete;
                // ProcessDeleteBoundArguments is passed as a callback so InitializeModel decides
                // when the arguments are applied.
                this.InitializeModel(true, this.ProcessDeleteBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "OperationType Bulk Action"));
            }
            // EmptyResult is what is returned when a check fails on an Ajax request, since only
            // non-Ajax requests get a rendered view.
            var result = new EmptyResult() as ActionResult;
            // The credit check comes first; without enough credits neither the before-action hook
            // nor DeleteInternal runs.
            if (this.HasCreditsToPerformAction("OperationTypeManagementBulkAction.Delete"))
            {
                if (ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    // The after-action hook runs whether or not DeleteInternal succeeded; only the
                    // credit recording depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Delete");

                    if (IsActionSuccesful())
                    {
                        // Credit use is recorded under the screen code followed by
                        // ".OperationTypeManagementBulkAction.Delete".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.Delete", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Delete");
                    // For a normal page request, elements are initialized and the view is rendered
                    // again with the failure message; an Ajax caller receives only the
                    // EmptyResult.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Mirror of ProcessDeactivateBoundArguments for Delete, copying the _delete fields into
        /// the same model values and expecting Model and SearchCriteria to be present in the same
        /// way.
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
        #endregion
    }
}
