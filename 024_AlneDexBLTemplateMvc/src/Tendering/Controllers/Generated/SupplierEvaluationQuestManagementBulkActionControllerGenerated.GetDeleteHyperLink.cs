/*
 * Handles the bulk-action screen for supplier evaluation quests: it builds the delete link, picks
 * page and security package ids by perspective, and serves the ChangePagingStyle action.
 * ChangePagingStyle first copies its request arguments into _changePagingStyle* fields.
 * ProcessChangePagingStyleBoundArguments later writes those fields into the model, either directly
 * when model storage is on or as the callback of InitializeModel. GetDeleteHyperLink reads the
 * same model properties back into a query string, so the link carries the current search, paging
 * and display state.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Text;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    // file path(relative to project root): bl_template/ui/AlneDex.BLTemplate.Mvc/Tendering/Controllers/Generated/SupplierEvaluationQuestManagementBulkActionControllerGenerated.cs
    // produced with T4 template Controller.cs.t4
    
    /// <summary>
    /// Controller generated for SupplierEvaluationQuestManagementBulkAction model.
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
    {
       /// <summary>
        /// computes the link for the delete action associated with this instance mvc.
        /// </summary>
        /// <returns>a string representing the link for the delete action.</returns>
        protected virtual string GetDeleteHyperLink()
    	{
    		// The link is relative, made of the controller route and a query string; a Search
    		// perspective gives
    		// "Tendering/SupplierEvaluationQuestManagementBulkAction/Delete?Perspective=Search"
    		// before any optional parameters.
    		StringBuilder deleteLink = new StringBuilder();
    		deleteLink.Append("Tendering/SupplierEvaluationQuestManagementBulkAction/Delete");
    		// Perspective is always written first and opens the query with '?', so every later
    		// parameter must be joined with '&'.
    		deleteLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
    		// hasParam starts false and each block sets it back to false, so every ternary below
    		// appends '&', which matches the query already opened by Perspective.
    		bool hasParam = false;
            // Each optional parameter is emitted only when its wrapper has a value; SearchCriteria
            // is checked first, so a missing criteria object skips every search field instead of
            // reaching the cast.
            if (Model.SearchCriteria.HasValue && ((MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                // Free text goes through Uri.EscapeDataString, so spaces, '&' and '=' in the
                // search words cannot split or end the query string.
                deleteLink.AppendFormat("AllWords2Search={0}",Uri.EscapeDataString(Convert.ToString(((MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search)));
                hasParam = false;
            }
            if (Model.PageNumber.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                // Numeric, enum and boolean values are appended without escaping, because their
                // text form holds no reserved URL characters.
                deleteLink.AppendFormat("PageNumber={0}",Model.PageNumber);
                hasParam = false;
            }
            // StartIdx, EndIdx and the other search fields below are read through the
            // quest-specific criteria type, not the base search type used for AllWords2Search.
            if (Model.SearchCriteria.HasValue && ((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("StartIdx={0}",((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && ((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("EndIdx={0}",((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
                hasParam = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("CurrentPagingStyle={0}",Model.CurrentPagingStyle);
                hasParam = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("DisplayAdvancedParams={0}",Model.DisplayAdvancedParams);
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && ((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("OrderParam={0}",((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam);
                hasParam = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("SearchExecuted={0}",Model.SearchExecuted);
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && ((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                // UniqueIdentifier, Reference and Description are text and are escaped in the same
                // way as AllWords2Search.
                deleteLink.AppendFormat("UniqueIdentifier={0}",Uri.EscapeDataString(Convert.ToString(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier)));
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && ((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("Reference={0}",Uri.EscapeDataString(Convert.ToString(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference)));
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && ((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("Description={0}",Uri.EscapeDataString(Convert.ToString(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description)));
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && ((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                // Dates go through Convert.ToString, so their text follows the current culture and
                // is escaped because it may hold '/', ':' or spaces.
                deleteLink.AppendFormat("CreateDateFrom={0}",Uri.EscapeDataString(Convert.ToString(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom)));
                hasParam = false;
            }
            if (Model.SearchCriteria.HasValue && ((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.HasValue)
            {
                deleteLink.Append(hasParam?'?':'&');
                deleteLink.AppendFormat("CreateDateTo={0}",Uri.EscapeDataString(Convert.ToString(((SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo)));
                hasParam = false;
            }
    		// The parameter names and their order match the arguments of ChangePagingStyle, so the
    		// same state can be bound back from this link.
    		return deleteLink.ToString();
    	}
    
        /// <summary>
        /// computes the link for the actions within this instance mvc.
        /// </summary>
        /// <returns>a string representing the link for the actions.</returns>
        protected override string GetHyperLink()
        {
        	string ret = null;
        	// A link is only produced when the model exists and InitAction is None; in every other
        	// case the caller gets null.
        	if ((Model != null) && (Model.InitAction == SupplierEvaluationQuestManagementBulkActionInitActionEnum.None))
        	{
        		ret = GetDeleteHyperLink();
        	}
        	return ret;
        }
    
        /// <summary>
        /// computes the page id for this instance mvc.
        /// </summary>
        /// <returns>a string representing the page id.</returns>
        protected override string GetPageId()
        {
        	string pageId = null; 
            if(Model != null) 
            { 
                // Search and Delete each map to their own page id; any other perspective leaves
                // pageId null.
                if(Model.CurrentPerspective == SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Search) 
                { 
                    pageId =  "10004379"; 
                } 
                else if(Model.CurrentPerspective == SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete) 
                { 
                    pageId =  "10004388"; 
                } 
            } 
            else 
            { 
            	// With no model yet, the Search page id is used as the default.
            	pageId =  "10004379";
            } 
        	return pageId;
        }
    
        /// <summary>
        /// computes the package code for retrieving the security information for this instance mvc.
        /// </summary>
        /// <returns>a string representing the package code.</returns>
        protected override string GetPackageId()
        {
        	// Unlike GetPageId, a null model gives no fallback here, so the package id stays null
        	// until a model exists.
        	string packageId = null; 
            if(Model != null) 
            { 
                if(Model.CurrentPerspective == SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Search) 
                { 
                    // The package id is "tendering." followed by the page id of the same
                    // perspective.
                    packageId =  "tendering.10004379"; 
                } 
                else if(Model.CurrentPerspective == SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete) 
                { 
                    packageId =  "tendering.10004388"; 
                } 
            } 
        	return packageId;
        }
    
        /// <summary>
        /// the method tries to bind the action's backing bound arguments to the incoming parameters - used by the ChangePagingStyle anchors.
        /// </summary>
        /// <returns>the result of the ChangePagingStyle action.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(SupplierEvaluationQuestManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string description, string createDateFrom, string createDateTo)
        {
            // The arguments are staged in fields first, so ProcessChangePagingStyleBoundArguments
            // can apply them later, even from inside InitializeModel.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleUniqueIdentifier = uniqueIdentifier;
            this._changePagingStyleReference = reference;
            this._changePagingStyleDescription = description;
            DateTime createDateFromTmp;
            // DateTime.TryParse fails on a null or unreadable value such as "abc", and the field
            // is then set to null instead of raising an error.
            if (DateTime.TryParse(createDateFrom, out createDateFromTmp))
            {
                this._changePagingStyleCreateDateFrom = createDateFromTmp;
            }
            else
            {
                this._changePagingStyleCreateDateFrom = null;
            }
            DateTime createDateToTmp;
            if (DateTime.TryParse(createDateTo, out createDateToTmp))
            {
                this._changePagingStyleCreateDateTo = createDateToTmp;
            }
            else
            {
                this._changePagingStyleCreateDateTo = null;
            }
            
            // With model storage on, the stored model gets the bound arguments right away, and the
            // context URL is then refreshed to reflect them.
            if(ModelStorageEnabled)
            {
              ProcessChangePagingStyleBoundArguments();
              this.UpdateCurrentContextUrl();
            }
            
            // With storage off and no model, a new model is built; with storage off and an
            // existing model, this method stores the fields but does not copy them into the model.
            if(!ModelStorageEnabled && (this.Model == null))
            {
            	// this should stay like this because the hyperlinks do not have the perspective in the url!
            	if(!this._currentPerspective.HasValue)
            	{
            		this._currentPerspective = perspective;
            	}
                // ProcessChangePagingStyleBoundArguments is passed as the action callback, so the
                // staged fields reach the model during its initialization.
                this.InitializeModel(inheritModelArguments: false, actionAction: ProcessChangePagingStyleBoundArguments, actionChildAction: null);            	
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quest Bulk Action"));
            }
            
            // EmptyResult is what an Ajax caller gets when credits or the before-action check
            // fail, since only non-Ajax requests are given a view.
            ActionResult result = new EmptyResult();
            
            // The credit check runs before any meta action or the internal action; without credits
            // nothing else in the action runs.
            if(HasCreditsToPerformAction("SupplierEvaluationQuestManagementBulkAction.ChangePagingStyle"))
            {
              if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
              {
                result = ChangePagingStyleInternal();
                // The after-action hook runs whenever the internal action ran, whether it
                // succeeded or not.
                ExecuteAfterActionMetaAction("ChangePagingStyle");
                // Credits are charged for the view only when the action reports success.
                if (this.IsActionSuccesful())
                {
                   CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationQuestManagementBulkAction.ChangePagingStyle", "SupplierEvaluationQuestManagementBulkAction", "BusinessLine");
                }
              }
              else
              {
                 // A false result from the before-action hook skips ChangePagingStyleInternal and
                 // records a failure message instead.
                 this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                 
              if (!Request.IsAjaxRequest())
              {
                // Elements are initialized before rendering so the full view can be shown with the
                // current model and the message just added.
                this.InitializeElements();
                result = View(ViewName,  Model);
              }
              }
            }
            else
            {
                 // Without enough credits, a message is added and a full request gets the view
                 // re-rendered, just as for a failed before-action check.
                 this.AddCreditsInsufficientMessage();
                 
              if (!Request.IsAjaxRequest())
              {
                this.InitializeElements();
                result = View(ViewName,  Model);
              }
            }
            return result;
        }
    	
        /// <summary>
        /// binds the ChangePagingStyle arguments into the model - just the ones that have been specified as bound arguments!
        /// </summary>
    	protected virtual void ProcessChangePagingStyleBoundArguments()
    	{
    	    // Every field is assigned without a null check, so arguments absent from the request
    	    // overwrite existing model values with null; Model and SearchCriteria.Value must
    	    // already be set.
    	    this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._changePagingStyleUniqueIdentifier;
            
            this.Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
            
            this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
            
            // The date fields hold the TryParse results, so a date the request sent in an
            // unreadable form arrives here as null.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
            
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
    
    	}
    }
}
