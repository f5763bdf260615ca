 /*
  * Bulk-action controller logic that rebuilds the request URL for the current perspective, picks
  * page and package ids for it, and handles the ChangePagingStyle request. Action arguments are
  * first stored in per-action fields, then copied into the model by the matching
  * Process…BoundArguments method, either directly or as the callback given to InitializeModel.
  * GetHyperLink dispatches on Model.InitAction, while GetPageId and GetPackageId dispatch on
  * Model.CurrentPerspective, so the two enums drive different outputs. The steps assume Model and
  * its SearchCriteria value already exist whenever bound arguments are applied.
  */
 namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using Elements = Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;
    using Models = AlneDex.Mvc.Community.Advertising.Models;
    using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using AlneDex.Mvc.Community.Helpers;

    /// <summary>
    /// SmartyTipManagementBulkActionController Generated
    /// </summary>
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.SmartyTipManagementBulkActionModel>
    {
        #region Internal Actions
    #region Delete
        /// <summary>
        /// Reset method for Delete action's input arguments.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            // Copies the captured _delete* fields into the model, overwriting whatever the model
            // held, so the model reflects the Delete request's search and paging arguments; it
            // dereferences SearchCriteria.Value without a check, so it must run only once the
            // model and its criteria exist.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
			this.Model.PageNumber.Value = this._deletePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
			this.Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
			this.Model.SearchExecuted.Value = this._deleteSearchExecuted;
			this.Model.SearchCriteria.Value.Title.Value = this._deleteTitle;
			this.Model.SearchCriteria.Value.TipDescription.Value = this._deleteTipDescription;
			this.Model.SearchCriteria.Value.LanguageCode.Value = this._deleteLanguageCode;
			this.Model.SearchCriteria.Value.State.Value = this._deleteState;
        }

        /// <summary>
        /// Regenerates the hyperlink where Delete method is exposed.
        /// </summary>
        protected virtual String GetDeleteHyperLink()
        {
            // The path is relative and always carries Perspective first; each later parameter is
            // added only when its wrapper (and, for criteria fields, SearchCriteria itself) has a
            // value, so unset filters are left out of the link entirely.
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Advertising/SmartyTipManagementBulkAction/Delete");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // Perspective has already opened the query string with '?', so every later parameter
            // must be joined with '&'; the flag starts false and every branch sets it false again,
            // which makes each ternary below choose '&'.
            Boolean isFirstParameter = false;
            if((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue))
				{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						// Values go in URL-encoded, so text such as the search words comes back
						// from the link exactly as entered.
						hyperLink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)) );
						        isFirstParameter = false;
					}
			// Numeric, boolean and enum values are appended through their own string form without
			// escaping, unlike the text fields such as AllWords2Search, Title, TipDescription and
			// LanguageCode.
			if(this.Model.PageNumber.HasValue)
					{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("PageNumber={0}", this.Model.PageNumber );
						        isFirstParameter = false;
					}
			if((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue))
				{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx );
						        isFirstParameter = false;
					}
			if((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue))
				{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx );
						        isFirstParameter = false;
					}
			if(this.Model.CurrentPagingStyle.HasValue)
					{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle );
						        isFirstParameter = false;
					}
			if(this.Model.DisplayAdvancedParams.HasValue)
					{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams );
						        isFirstParameter = false;
					}
			if((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue))
				{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam );
						        isFirstParameter = false;
					}
			if(this.Model.SearchExecuted.HasValue)
					{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted );
						        isFirstParameter = false;
					}
			if((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Title.HasValue))
				{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						// For example, with perspective Delete and only a Title whose text form is
						// "a b", the link becomes
						// "Advertising/SmartyTipManagementBulkAction/Delete?Perspective=Delete&Title=a%20b".
						hyperLink.AppendFormat("Title={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Title)) );
						        isFirstParameter = false;
					}
			if((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.TipDescription.HasValue))
				{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("TipDescription={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.TipDescription)) );
						        isFirstParameter = false;
					}
			if((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LanguageCode.HasValue))
				{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("LanguageCode={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.LanguageCode)) );
						        isFirstParameter = false;
					}
			if((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue))
				{
                    hyperLink.Append(isFirstParameter ? '?' : '&');
						hyperLink.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State );
						        isFirstParameter = false;
					}
			        
				// The query keys match the ChangePagingStyle parameter names, so a link built here
				// carries the same set of search and paging values that the actions bind.
				return hyperLink.ToString();
        }
        #endregion
        /// <summary>
        /// Regenerates the hyperlink where active perspective is exposed.
        /// </summary>
        protected override String GetHyperLink()
        {
            // Stays null when there is no model or when InitAction matches none of Activate,
            // Deactivate or Delete; callers get null rather than an empty string in those cases.
            String hyperLink = null;
            if(this.Model != null)
            {
                // The choice is made by InitAction, not by CurrentPerspective, so the link follows
                // the action the screen was opened with even if the perspective has changed since.
                if(this.Model.InitAction == Models.SmartyTipManagementBulkActionInitActionEnum.Activate)
                {
                    hyperLink = GetActivateHyperLink();
                }
                
                else if(this.Model.InitAction == Models.SmartyTipManagementBulkActionInitActionEnum.Deactivate)
                {
                    hyperLink = GetDeactivateHyperLink();
                }
                
                else if(this.Model.InitAction == Models.SmartyTipManagementBulkActionInitActionEnum.Delete)
                {
                    hyperLink = GetDeleteHyperLink();
                }
                
            }
            
            return hyperLink;
        }
        
        /// <summary>
        /// Returns defined pageId for active perspective.
        /// </summary>
        protected override String GetPageId()
        {
            // Each perspective maps to its own fixed id, and the default perspective value is
            // checked first, so whichever enum member equals default takes the first id even if it
            // is also named in a later branch.
            String id = null;

            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == default(Models.SmartyTipManagementBulkActionPerspectiveEnum))
                {
                            id = "12000890";
                }
                
                else if(this.Model.CurrentPerspective == Models.SmartyTipManagementBulkActionPerspectiveEnum.Activate)
                {
                            id = "12000906";
                }
                
                else if(this.Model.CurrentPerspective == Models.SmartyTipManagementBulkActionPerspectiveEnum.Deactivate)
                {
                            id = "12000915";
                }
                
                else if(this.Model.CurrentPerspective == Models.SmartyTipManagementBulkActionPerspectiveEnum.Delete)
                {
                            id = "12000924";
                }
            }
            else
            {
                // With no model yet, the id for the default perspective is returned, so a page id
                // is available before InitializeModel has run.
                id = "12000890";
            }
            
            
            return id;
        }
        
        /// <summary>
        /// Returns defined packageId for active perspective.
        /// </summary>
        protected override String GetPackageId()
        {
            // Uses the same per-perspective numbers as GetPageId with an "advertising." prefix,
            // but unlike GetPageId a null model leaves the result null.
            String id = null;
            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == default(Models.SmartyTipManagementBulkActionPerspectiveEnum))
                {
                            id = "advertising.12000890";
                }
                
                else if(this.Model.CurrentPerspective == Models.SmartyTipManagementBulkActionPerspectiveEnum.Activate)
                {
                            id = "advertising.12000906";
                }
                
                else if(this.Model.CurrentPerspective == Models.SmartyTipManagementBulkActionPerspectiveEnum.Deactivate)
                {
                            id = "advertising.12000915";
                }
                
                else if(this.Model.CurrentPerspective == Models.SmartyTipManagementBulkActionPerspectiveEnum.Delete)
                {
                            id = "advertising.12000924";
                }
                
            }
               
            // A perspective value outside the four listed cases also returns null.
            return id;
        }

    #region ChangePagingStyle
        /// <summary>
        /// A method that updates grid paging style
        /// </summary>
        /// <param name="perspective">   Action : Activate, Deactivate, Delete</param>
		/// <param name="currentInitAction">   InitActions : Activate, Deactivate, Delete</param>
		/// <param name="tipDescription"></param>
		/// <param name="languageCode"></param>
		/// <param name="state"></param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
                Nullable<Models.SmartyTipManagementBulkActionPerspectiveEnum> perspective,
                Nullable<Models.SmartyTipManagementBulkActionInitActionEnum> currentInitAction,
                String allWords2Search,
				Nullable<Int32> pageNumber,
				Nullable<Int64> startIdx,
				Nullable<Int64> endIdx,
				Nullable<Int32> currentPagingStyle,
				Nullable<Boolean> displayAdvancedParams,
				Nullable<SmartyTipIndexedSearchOrderParamDataContract> orderParam,
				Nullable<Boolean> searchExecuted,
				String title,
				String tipDescription,
				String languageCode,
				Nullable<BaseStateDataContract> state)
        {
            // The perspective and every bound argument are saved in fields first, because
            // ProcessChangePagingStyleBoundArguments reads those fields later, possibly as a
            // callback from inside InitializeModel.
            this._currentPerspective = perspective;
            // Setting Bound Action Arguments
            this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStyleTitle = title;
			this._changePagingStyleTipDescription = tipDescription;
			this._changePagingStyleLanguageCode = languageCode;
			this._changePagingStyleState = state;

            // With model storage on, the existing model is updated in place from the saved
            // arguments, and the current context URL is refreshed so it reflects the new paging
            // and search values.
            if(ModelStorageEnabled)
            {
                //Using Bound Action Arguments
                this.ProcessChangePagingStyleBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // Without storage and with no model yet, the model has to be built here; the init
            // action is stored before InitializeModel so model creation can use it.
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                if(!this._currentPerspective.HasValue)
                        this._currentPerspective = perspective;

                this._currentInitAction = currentInitAction;


                // The bound-argument method is passed as a callback so the request's values are
                // applied to the newly created model rather than to a null one.
                InitializeModel(false, this.ProcessChangePagingStyleBoundArguments);
                // The page name is looked up through the screen's label sentences by ScreenCode,
                // with the literal text as the key.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"SmartyTip Bulk Action"));
            }
            // Starts as an EmptyResult, so an Ajax request that fails the credit or before-action
            // checks returns no content, while a normal request gets the full view.
            ActionResult output = new EmptyResult();
            //Credit management check
            if(this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.ChangePagingStyle"))
            {
                //Execute before action meta action invoking
                if(this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The real work runs only when the credit check and the before-action meta
                    // action both pass; the after-action meta action runs after it whether or not
                    // the action succeeded.
                    output = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if(this.IsActionSuccesful())
                    {
                        // A credit view is recorded only on success, keyed by the screen code
                        // joined with the action's full name, for example ScreenCode +
                        // ".SmartyTipManagementBulkAction.ChangePagingStyle".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagementBulkAction.ChangePagingStyle", @"SmartyTipManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // The failure message is added before the view is rendered so it appears on
                    // the page for non-Ajax requests and stays in the controller's messages for
                    // Ajax ones.
                    base.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering, because the view is returned
                        // here without going through ChangePagingStyleInternal.
                        InitializeElements();
                        output = View(this.ViewName, Model);
                    }    
                }
            }
            else
            {
                // The credits branch mirrors the before-action failure branch, with a different
                // message and the same render rule for Ajax and non-Ajax requests.
                base.AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    output = View(this.ViewName, Model);
                }    

            }

            
            return output;
        }

        /// <summary>
        /// Reset method for ChangePagingStyle's input arguments.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Mirrors ProcessDeleteBoundArguments with the _changePagingStyle* fields; nulls from
            // the request are written as well, so a parameter left out of the request clears that
            // model value instead of keeping the old one.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Title.Value = this._changePagingStyleTitle;
			this.Model.SearchCriteria.Value.TipDescription.Value = this._changePagingStyleTipDescription;
			this.Model.SearchCriteria.Value.LanguageCode.Value = this._changePagingStyleLanguageCode;
			this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
        }
        #endregion
        #endregion
    }
}
