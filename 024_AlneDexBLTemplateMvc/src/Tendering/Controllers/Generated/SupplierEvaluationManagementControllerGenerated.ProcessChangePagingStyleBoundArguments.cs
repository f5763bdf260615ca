/*
 * This partial controller code serves a supplier evaluation search screen. It has one step that
 * copies stored change-paging-style arguments into the model, plus two actions: ResultListGoToPage
 * and ResetSearchAjax. ResultListGoToPage keeps each request argument in a field and parses the
 * two date strings. It then writes the fields into the existing model when model storage is on, or
 * builds a new model and applies them during initialization when there is no model. Both actions
 * then pass the same gate: credit check, before-action meta action, internal action, after-action
 * meta action, and crediting on success. The parameterless overloads call the full versions with
 * the Default perspective and null arguments.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the SupplierEvaluationManagement controller
    /// </summary>
    
    public abstract partial class SupplierEvaluationManagementControllerGenerated : 
        AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>

    {
  		#region [ ChangePagingStyle Methods ]
        /// <summary>
        /// Copies every _changePagingStyle field into the matching model value, including nulls, so
        /// a criterion that was not supplied overwrites what the model held. It requires Model and
        /// Model.SearchCriteria.Value to be non-null, and the fields must be set before it runs.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
        

			Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
						
			
			// Paging and display state (PageNumber, CurrentPagingStyle, DisplayAdvancedParams,
			// SearchExecuted) lives on the model itself, while the search filters go into
			// SearchCriteria.Value.
			Model.PageNumber.Value = this._changePagingStylePageNumber;
						
			
			Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
						
			
			Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
						
			
			Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
						
			
			Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
						
			
			Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
						
			
			Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
						
			
			Model.SearchCriteria.Value.UniqueIdentifier.Value = this._changePagingStyleUniqueIdentifier;
						
			
			Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
						
			
			Model.SearchCriteria.Value.EvaluationLocation.Value = this._changePagingStyleEvaluationLocation;
						
			
			Model.SearchCriteria.Value.RequestName.Value = this._changePagingStyleRequestName;
						
			
			Model.SearchCriteria.Value.SupplierCompany.Value = this._changePagingStyleSupplierCompany;
						
			
			Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = this._changePagingStyleDocumentUniqueIdentifier;
						
			
			Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
						
			
			Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
        }
        #endregion  [ ChangePagingStyle Methods ]        

  		#region [ ResultListGoToPage Methods ]
        /// <summary>
        /// Triggers when an event on control needs to update its contents based on input.
        /// </summary>
        /// <param name="perspective">perspective parameter</param>
		/// <param name="allWords2Search">allWords2Search parameter</param>
		/// <param name="pageNumber">pageNumber parameter</param>
		/// <param name="startIdx">startIdx parameter</param>
		/// <param name="endIdx">endIdx parameter</param>
		/// <param name="currentPagingStyle">currentPagingStyle parameter</param>
		/// <param name="displayAdvancedParams">displayAdvancedParams parameter</param>
		/// <param name="orderParam">orderParam parameter</param>
		/// <param name="searchExecuted">searchExecuted parameter</param>
		/// <param name="uniqueIdentifier">uniqueIdentifier parameter</param>
		/// <param name="reference">reference parameter</param>
		/// <param name="evaluationLocation">evaluationLocation parameter</param>
		/// <param name="requestName">requestName parameter</param>
		/// <param name="supplierCompany">supplierCompany parameter</param>
		/// <param name="documentUniqueIdentifier">documentUniqueIdentifier parameter</param>
		/// <param name="createDateFrom">createDateFrom parameter</param>
		/// <param name="createDateTo">createDateTo parameter</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, string uniqueIdentifier, string reference, System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract> evaluationLocation, string requestName, string supplierCompany, string documentUniqueIdentifier, string createDateFrom, string createDateTo)
		{
			// The perspective is stored before any model work so the rest of the request uses the
			// caller's value; a null perspective stays null.
			this._currentPerspective = perspective;
            // The arguments are kept in fields rather than applied immediately because the model
            // may not exist yet; ProcessResultListGoToPageBoundArguments copies them in later,
            // either directly or as the onPrepare callback.
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            this._resultListGoToPageReference = reference;
            this._resultListGoToPageEvaluationLocation = evaluationLocation;
            this._resultListGoToPageRequestName = requestName;
            this._resultListGoToPageSupplierCompany = supplierCompany;
            this._resultListGoToPageDocumentUniqueIdentifier = documentUniqueIdentifier;
            
            // DateTime.TryParse uses the current culture, and a null, empty or unparseable string
            // yields null instead of an error. For example, "not a date" clears the CreateDateFrom
            // filter rather than failing the request.
            DateTime parsedDate_resultListGoToPageCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out parsedDate_resultListGoToPageCreateDateFrom))
            {
                this._resultListGoToPageCreateDateFrom = parsedDate_resultListGoToPageCreateDateFrom;
            }
            else
            {
                this._resultListGoToPageCreateDateFrom = null;
            }
            
            // CreateDateTo is parsed independently of CreateDateFrom, so a from date later than
            // the to date is not rejected here.
            DateTime parsedDate_resultListGoToPageCreateDateTo;
            if (DateTime.TryParse(createDateTo, out parsedDate_resultListGoToPageCreateDateTo))
            {
                this._resultListGoToPageCreateDateTo = parsedDate_resultListGoToPageCreateDateTo;
            }
            else
            {
                this._resultListGoToPageCreateDateTo = null;
            }
            
            // With model storage on, the fields are written straight into the existing Model and
            // the current context URL is updated afterwards. This branch assumes Model is already
            // present.
            if (this.ModelStorageEnabled)
            {										
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
			// Without storage and without a model, a new one is built and the fields are applied
			// through onPrepare. When storage is off but a Model already exists, neither branch
			// runs and the arguments are not copied into it.
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
				
				// Set before InitializeModel so initialization sees it; this method never sets it
				// back.
				AvoidCallingInitTransaction = true;
				InitializeModel(onPrepare : ProcessResultListGoToPageBoundArguments, onSuccess : null, screenCode : null);
				// The page name is resolved for the screen code with "Supplier Evaluation
				// Management" as the label text, and only for a newly built model.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Management"));
            }
            // EmptyResult is what comes back when a gate fails on an AJAX request, so nothing is
            // rendered in that case.
            ActionResult result = new EmptyResult();
            // The credit check uses the unprefixed key
            // "SupplierEvaluationManagement.ResultListGoToPage"; if it fails, the internal action
            // and both meta actions are skipped.
            if (this.HasCreditsToPerformAction("SupplierEvaluationManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The after-action meta action runs whatever the internal action returned, and
                    // crediting depends on IsActionSuccesful checked after both have run.
                    result = ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // The credited key is prefixed with the screen code. For example, screen
                        // code "SE01" gives
                        // "SE01.SupplierEvaluationManagement.ResultListGoToPage", which differs
                        // from the key used for the check.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationManagement.ResultListGoToPage", "SupplierEvaluationManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Non-AJAX requests get the full view rebuilt from the current Model so the
                    // added message can be shown; AJAX requests get the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Same fallback as above: elements are initialized before the view is created
                    // from the current Model.
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

		/// <summary>
        /// Triggers when an event on control needs to update its contents based on input.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
			// Every argument except perspective is null. Whenever the binding step runs, this
			// clears all search criteria, the page number, the paging style and both dates in the
			// model.
			return ResultListGoToPage(
				perspective : AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum.Default, 
				allWords2Search : null, 
				pageNumber : null, 
				startIdx : null, 
				endIdx : null, 
				currentPagingStyle : null, 
				displayAdvancedParams : null, 
				orderParam : null, 
				searchExecuted : null, 
				uniqueIdentifier : null, 
				reference : null, 
				evaluationLocation : null, 
				requestName : null, 
				supplierCompany : null, 
				documentUniqueIdentifier : null, 
				createDateFrom : null, 
				createDateTo : null
				);
        }
        #endregion  [ ResultListGoToPage Methods ]        
  		#region [ ResultListGoToPage Methods ]
        /// <summary>
        /// Mirrors the change-paging-style copy but reads the _resultListGoToPage fields. It is
        /// called directly when storage is on, or by InitializeModel as onPrepare, and it writes
        /// nulls as well as values.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
        

			Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
						
			
			// PageNumber can become null here, for example from the parameterless overload.
			Model.PageNumber.Value = this._resultListGoToPagePageNumber;
						
			
			Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
						
			
			Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
						
			
			Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
						
			
			Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
						
			
			Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
						
			
			Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
						
			
			Model.SearchCriteria.Value.UniqueIdentifier.Value = this._resultListGoToPageUniqueIdentifier;
						
			
			Model.SearchCriteria.Value.Reference.Value = this._resultListGoToPageReference;
						
			
			Model.SearchCriteria.Value.EvaluationLocation.Value = this._resultListGoToPageEvaluationLocation;
						
			
			Model.SearchCriteria.Value.RequestName.Value = this._resultListGoToPageRequestName;
						
			
			Model.SearchCriteria.Value.SupplierCompany.Value = this._resultListGoToPageSupplierCompany;
						
			
			Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = this._resultListGoToPageDocumentUniqueIdentifier;
						
			
			Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
						
			
			Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
        }
        #endregion  [ ResultListGoToPage Methods ]        

  		#region [ ResetSearchAjax Methods ]

        /// <summary>
        /// Triggers when an event on control needs to update its contents based on input.
        /// </summary>
        /// <param name="perspective">perspective parameter</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum> perspective)
		{
			// Only the perspective is bound; no search values are touched before the gate.
			this._currentPerspective = perspective;
						
			// Unlike ResultListGoToPage, the model is built with no onPrepare callback and without
			// setting AvoidCallingInitTransaction. Nothing happens to an existing model, whether
			// or not storage is on.
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
				
				InitializeModel(onPrepare : null, onSuccess : null, screenCode : null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Management"));
            }
            ActionResult result = new EmptyResult();
            // This uses the same gate order as ResultListGoToPage, with the key
            // "SupplierEvaluationManagement.ResetSearchAjax".
            if (this.HasCreditsToPerformAction("SupplierEvaluationManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // With screen code "SE01", the credited key is
                        // "SE01.SupplierEvaluationManagement.ResetSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupplierEvaluationManagement.ResetSearchAjax", "SupplierEvaluationManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Despite the AJAX name, a non-AJAX request whose gate fails still renders the
                    // full view so the message is visible.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

		/// <summary>
        /// Triggers when an event on control needs to update its contents based on input.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
			// Forwards the Default perspective, so a reset without arguments never runs with a
			// null perspective.
			return ResetSearchAjax(
				perspective : AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum.Default
				);
        }
        #endregion  [ ResetSearchAjax Methods ]        
    }
}
