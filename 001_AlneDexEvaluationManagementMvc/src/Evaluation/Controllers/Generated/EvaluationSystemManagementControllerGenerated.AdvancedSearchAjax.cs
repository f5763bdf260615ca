namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{	
	using System;
	using System.Web;
	using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using Fenlalio.CommonLibrary.Mvc.Managers.Selection;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using System.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.APIHandlers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Security;
	using Fenlalio.CommonLibrary.Services.Contracts.Elements;

    /// <summary>
    /// The default controller for action represented by the view "EvaluationSystemManagement".    
    /// </summary>
    public abstract partial class EvaluationSystemManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementModel>
    {
        /// <summary>
        /// Controller action that responds to the request to HttpAjaxRequest: False and Method: AdvancedSearchAjax. Also, it controls the HTML generated when the view "EvaluationSystemManagement" is requested.        
        /// </summary>
        /// <returns>
        /// The HTML markup generated.
        /// </returns>
        /// <param name="perspective">The perspective currently in use.</param>
        /// <param name="allWords2Search">The internal model value.</param>
        /// <param name="pageNumber">The internal model value.</param>
        /// <param name="startIdx">The internal model value.</param>
        /// <param name="endIdx">The internal model value.</param>
        /// <param name="currentPagingStyle">The internal model value.</param>
        /// <param name="displayAdvancedParams">The internal model value.</param>
        /// <param name="orderParam">The internal model value.</param>
        /// <param name="searchExecuted">The internal model value.</param>
        /// <param name="templateName">The internal model value.</param>
        /// <param name="description">The internal model value.</param>
        /// <param name="templateSharingType">The internal model value.</param>
        /// <param name="associatedMarketCode">The internal model value.</param>
        /// <param name="state">The internal model value.</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(EvaluationSystemManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationSystemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string templateName, string description, TemplateSharingTypeDataContract? templateSharingType, string associatedMarketCode, BaseStateDataContract? state)
        {
			// The raw arguments are kept in fields whether or not storage is enabled. The binding
			// step below reads them only when storage is on.
			this._currentPerspective = perspective;
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxTemplateName = templateName;
			this._advancedSearchAjaxDescription = description;
			this._advancedSearchAjaxTemplateSharingType = templateSharingType;
			this._advancedSearchAjaxAssociatedMarketCode = associatedMarketCode;
			this._advancedSearchAjaxState = state;
			if(this.ModelStorageEnabled)
			{
				// Arguments are bound into the model before the context URL is updated, so the URL
				// reflects the values of this request.
				this.ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}                

            // by default, there is no action to be executed
            ActionResult result = new EmptyResult();
			
            // The credit check comes first. Without enough credits, neither the before-action rule
            // nor the action itself runs.
            if(this.HasCreditsToPerformAction("EvaluationSystemManagement.AdvancedSearchAjax"))
            {

                // A false result from the before-action rule skips the action, the after-action
                // rule and any credit consumption.
                if(this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = this.AdvancedSearchAjaxInternal();
                    
					// The after-action rule runs even when the action did not succeed. Credit is
					// recorded only afterwards.
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					// Credit is consumed only for a successful action. Failed searches, including
					// the minimum-characters case, cost nothing.
					if(this.IsActionSuccesful())
					{
						// The consumption key is prefixed with ScreenCode, while the credit check
						// above uses the unprefixed action name.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagement.AdvancedSearchAjax", "EvaluationSystemManagement", "EvaluationManagement");
					}
					
					
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    // Ajax callers get an empty result, and the queued message is their only
                    // feedback. Normal requests re-render the full view so the message can be
                    // shown.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                // Ajax callers get an empty result, and the insufficient-credits message is their
                // only feedback. Normal requests re-render the full view.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            
            return result;             
        }

        /// <summary>
        /// Controller action that responds to request to action AdvancedSearchAjax. Also, it controls the HTML generated when the view "EvaluationSystemManagement" is requested.        
        /// </summary>
        /// <returns>
        /// The HTML markup generated.
        /// </returns>
        public ActionResult AdvancedSearchAjax()
        {
			// The parameterless overload passes the Default perspective and null for every
			// criterion. When model storage is enabled, ProcessAdvancedSearchAjaxBoundArguments
			// copies those nulls over the stored search criteria, paging and flags before the
			// search runs.
			return this.AdvancedSearchAjax(perspective: EvaluationSystemManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, templateName: null, description: null, templateSharingType: null, associatedMarketCode: null, state: null);
        }
        
        /// <summary>
        /// Bind the action arguments to the model collection that contain all the available information. Use this when the model has storage enabled.        
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.TemplateName.Value = this._advancedSearchAjaxTemplateName;
			this.Model.SearchCriteria.Value.Description.Value = this._advancedSearchAjaxDescription;
			this.Model.SearchCriteria.Value.TemplateSharingType.Value = this._advancedSearchAjaxTemplateSharingType;
			this.Model.SearchCriteria.Value.AssociatedMarketCode.Value = this._advancedSearchAjaxAssociatedMarketCode;
			this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
        }
        
        /// <summary>
        /// Controller action that responds to the request to HttpAjaxRequest: False and Method: Folder. Also, it controls the HTML generated when the view "EvaluationSystemManagement" is requested.        
        /// </summary>
        /// <returns>
        /// The HTML markup generated.
        /// </returns>
        /// <param name="perspective">The perspective currently in use.</param>
        /// <param name="folderName">The internal model value.</param>
        /// <param name="folderCode">The internal model value.</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(EvaluationSystemManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
			this._currentPerspective = perspective;
			this._folderFolderName = folderName;
			this._folderFolderCode = folderCode;
			if(this.ModelStorageEnabled)
			{
				this.ProcessFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}                

            // by default, there is no action to be executed
            ActionResult result = new EmptyResult();
			
            // Credits are checked before any folder rule or action runs.
            if(this.HasCreditsToPerformAction("EvaluationSystemManagement.Folder"))
            {

                if(this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = this.FolderInternal();
                    
					this.ExecuteAfterActionMetaAction("Folder");
					// Credit for opening a folder is recorded only when the action succeeded.
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagement.Folder", "EvaluationSystemManagement", "EvaluationManagement");
					}
					
					
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Folder");

                    // Only non-Ajax requests re-render the page after a failed before-action rule.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            
            return result;             
        }

        /// <summary>
        /// Controller action that responds to request to action Folder. Also, it controls the HTML generated when the view "EvaluationSystemManagement" is requested.        
        /// </summary>
        /// <returns>
        /// The HTML markup generated.
        /// </returns>
        public ActionResult Folder()
        {
			// The parameterless overload passes the Default perspective and null folder name and
			// code.
			return this.Folder(perspective: EvaluationSystemManagementPerspectiveEnum.Default, folderName: null, folderCode: null);
        }
        
        /// <summary>
        /// Bind the action arguments to the model collection that contain all the available information. Use this when the model has storage enabled.        
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        
        /// <summary>
        /// Controller action that responds to the request to HttpAjaxRequest: False and Method: DeleteFolder. Also, it controls the HTML generated when the view "EvaluationSystemManagement" is requested.        
        /// </summary>
        /// <returns>
        /// The HTML markup generated.
        /// </returns>
        /// <param name="perspective">The perspective currently in use.</param>
        /// <param name="folderName">The internal model value.</param>
        /// <param name="folderCode">The internal model value.</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(EvaluationSystemManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
			this._currentPerspective = perspective;
			this._deleteFolderFolderName = folderName;
			this._deleteFolderFolderCode = folderCode;
			if(this.ModelStorageEnabled)
			{
				this.ProcessDeleteFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}                

            // by default, there is no action to be executed
            ActionResult result = new EmptyResult();
			
            // Credits are checked before any deletion rule or action runs.
            if(this.HasCreditsToPerformAction("EvaluationSystemManagement.DeleteFolder"))
            {

                if(this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = this.DeleteFolderInternal();
                    
					this.ExecuteAfterActionMetaAction("DeleteFolder");
					// Deletion credit is recorded only when the action reports success.
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationSystemManagement.DeleteFolder", "EvaluationSystemManagement", "EvaluationManagement");
					}
					
					
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteFolder");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            
            return result;             
        }

        /// <summary>
        /// Controller action that responds to request to action DeleteFolder. Also, it controls the HTML generated when the view "EvaluationSystemManagement" is requested.        
        /// </summary>
        /// <returns>
        /// The HTML markup generated.
        /// </returns>
        public ActionResult DeleteFolder()
        {
			// The parameterless overload passes the Default perspective and null folder name and
			// code.
			return this.DeleteFolder(perspective: EvaluationSystemManagementPerspectiveEnum.Default, folderName: null, folderCode: null);
        }
        
        /// <summary>
        /// Bind the action arguments to the model collection that contain all the available information. Use this when the model has storage enabled.        
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        
        /// <summary>
        /// Internal implementation of the "Index" controller action.
        /// </summary>
        /// <returns>The HTML content generated as a result of invoking the action "Index"</returns>        
        protected virtual ActionResult IndexInternal()
        {
            // The model is initialized before the elements are built, because element
            // initialization reads model values.
            this.InitModel();
            this.InitializeElements();
            this.CleanUpTitleFields();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Internal implementation of the "QuickSearchAjax" controller action.
        /// </summary>
        /// <returns>The HTML content generated as a result of invoking the action "QuickSearchAjax"</returns>        
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always hides the advanced parameters, whatever state was stored.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0; 
            this.Model.StartIndex.Value = 1;
            // The page window starts at 1 and ends at the configured page size, so a setting of 25
            // gives rows 1 to 25. Int32.Parse throws if DefaultGridPageSize is missing or not an
            // integer, and that fails the whole action.
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // When validation fails, the paging fields above have already been reset. The action
            // then returns only the minimum-characters warning, with no search and no grid
            // refresh.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the partial fields are initialized and the grid is refreshed,
            // so both see the new results.
            PerformSearch(false);
			this.InitializeFieldsPartial();
			// Results are always shown from the first page after a new search, matching the
			// PageNumber reset above.
			RefreshMatchingResultsGrid(0);
			// The advanced search title is cleared so that only the quick search title shows text
			// after a quick search.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The quick search title is rebuilt from its current text with the search words
			// appended in quotes and a trailing opening parenthesis. For example, "Search" with
			// the words tender becomes "Search 'tender' (". This runs on every quick search, so
			// the text builds on whatever the title already holds.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();

            this.WriteFieldsPartial();
            return new EmptyResult();

        }

        /// <summary>
        /// Internal implementation of the "AdvancedSearchAjax" controller action.
        /// </summary>
        /// <returns>The HTML content generated as a result of invoking the action "AdvancedSearchAjax"</returns>        
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // An advanced search always shows the advanced parameters.
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0; 
            this.Model.StartIndex.Value = 1;
            // The same window reset applies as in the quick search: rows 1 to the
            // DefaultGridPageSize setting, and a missing or non-numeric setting throws.
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
			this.InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// The quick search title is cleared so that only the advanced title remains after an
			// advanced search.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();

            this.WriteFieldsPartial();
            return new EmptyResult();

        }

        /// <summary>
        /// Internal implementation of the "ToggleAdvancedSearch" controller action.
        /// </summary>
        /// <returns>The HTML content generated as a result of invoking the action "ToggleAdvancedSearch"</returns>        
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
            
			this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// Negating a null bool? gives null, and .Value.Value then throws.
			// DisplayAdvancedParams must therefore already hold true or false before this action
			// runs.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			this.WriteSearchWidget();
            return new EmptyResult();
            

        }

        /// <summary>
        /// Internal implementation of the "ChangePagingStyle" controller action.
        /// </summary>
        /// <returns>The HTML content generated as a result of invoking the action "ChangePagingStyle"</returns>        
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page number is reset before the style changes, so the grid reopens on the first
            // page. The refresh below reads PageNumber.Value.Value and depends on this assignment
            // having set a value.
            this.Model.PageNumber.Value = 0;
            
            // Only an exact 0 switches to style 1. Any other value, null included, switches to
            // style 0, so a first toggle with no stored style always lands on 0.
            if ((this.Model.CurrentPagingStyle.Value == 0) && (this.Model.CurrentPagingStyle.Value != null))
                this.Model.CurrentPagingStyle.Value = 1;
            else
                this.Model.CurrentPagingStyle.Value = 0;
            
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
            

        }

        /// <summary>
        /// Internal implementation of the "ResetSearchAjax" controller action.
        /// </summary>
        /// <returns>The HTML content generated as a result of invoking the action "ResetSearchAjax"</returns>        
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A new criteria object replaces the old one when none exists, or always when model
            // storage is enabled. Without storage, an existing criteria object is kept and left to
            // ResetManagement.
            if ((this.Model.SearchCriteria.Value == null) || this.ModelStorageEnabled)
                this.Model.SearchCriteria.Value = new EvaluationSystemSearchQueryParametersModel();
            ResetManagement(false);
            return new EmptyResult();
        }            
}
}
