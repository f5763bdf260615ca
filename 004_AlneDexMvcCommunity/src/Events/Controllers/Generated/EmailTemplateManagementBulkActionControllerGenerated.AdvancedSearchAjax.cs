namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;    
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using AlneDex.Mvc.Community.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    
    /// <summary>
    /// Generated class for controller EmailTemplateManagementBulkActionController.
    /// It represents a controller that allows bulk deletion of EmailTemplate instances.
    /// </summary>
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>                                                           
    {        

        #region Actions

        #region AdvancedSearchAjax
        
        /// <summary>
        /// Executes the search for multiple instances of EmailTemplate with the specified parameters. Used for previous / next searching.
        /// </summary>
		/// <param name="perspective">Contains information about on which perspective we are.</param>		/// <param name="allWords2Search"></param>
		/// <param name="pageNumber"></param>
		/// <param name="startIdx">The index to start searching from</param>
		/// <param name="endIdx">The index to end the search on.</param>
		/// <param name="currentPagingStyle"></param>
		/// <param name="displayAdvancedParams"></param>
		/// <param name="orderParam"></param>
		/// <param name="searchExecuted"></param>
		/// <param name="name"></param>
		/// <param name="description"></param>
		/// <param name="hTMLCode"></param>
		/// <param name="language"></param>
		/// <param name="createDate"></param>
		/// <param name="versionDate"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]        
        public ActionResult AdvancedSearchAjax(EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate )
        {
            _currentPerspective = perspective;        
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxHTMLCode = hTMLCode;
            _advancedSearchAjaxLanguage = language;
            DateTime entityDate;
            // An unparsable or missing date becomes null rather than an error, so that criterion
            // is simply not applied. Parsing uses the server's current culture.
            if (DateTime.TryParse(createDate, out entityDate))
            {
                _advancedSearchAjaxCreateDate = entityDate;
            }
            else
            {
                _advancedSearchAjaxCreateDate = null;
            }
            // The same parse variable is reused. Each branch assigns explicitly, so a failed parse
            // never carries over the create date.
            if (DateTime.TryParse(versionDate, out entityDate))
            {
                _advancedSearchAjaxVersionDate = entityDate;
            }
            else
            {
                _advancedSearchAjaxVersionDate = null;
            }

            // Bound arguments are copied into the model only when model storage is enabled.
            // Otherwise the stored fields are captured but the model keeps its previous state.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                // The context URL is refreshed after the model is updated so it reflects the new
                // arguments.
                UpdateCurrentContextUrl();
            }
            
            // AJAX requests that fail the credit or pre-action checks return this empty result.
            // The messages added to the panel are their only feedback.
            ActionResult result = new EmptyResult();
            // Credits are checked before the pre-action hook, so a user without credits never
            // triggers that hook.
            if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = this.AdvancedSearchAjaxInternal();
                    // The after-action hook runs whether or not the action succeeded. Only the
                    // credit charge below depends on success.
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    
                    if (this.IsActionSuccesful())
                    {
                        // The screen code is prefixed here but not in the credit check above, so
                        // the charged key differs from the checked key.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailTemplateManagementBulkAction.AdvancedSearchAjax", "EmailTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // Full page requests re-render the whole view so the message panel is shown.
                    // AJAX requests get only the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                // Same fallback as for a failed pre-action: non-AJAX callers get the full view
                // with the insufficient-credits message.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Processes the bound arguments for the AdvancedSearchAjax action.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Set the controller model properties.            
            Model.SearchCriteria.Value.AllWords2Search.Value =  _advancedSearchAjaxAllWords2Search;
            // This is copied from the request, but AdvancedSearchAjaxInternal resets it to 0
            // before searching.
            Model.PageNumber.Value =  _advancedSearchAjaxPageNumber;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.StartIdx.Value =  _advancedSearchAjaxStartIdx;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.EndIdx.Value =  _advancedSearchAjaxEndIdx;

            // Set the controller model properties.            
            Model.CurrentPagingStyle.Value =  _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value =  _advancedSearchAjaxDisplayAdvancedParams;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.OrderParam.Value =  _advancedSearchAjaxOrderParam;

            // Set the controller model properties.            
            Model.SearchExecuted.Value =  _advancedSearchAjaxSearchExecuted;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.Name.Value =  _advancedSearchAjaxName;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.Description.Value =  _advancedSearchAjaxDescription;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.HTMLCode.Value =  _advancedSearchAjaxHTMLCode;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.Language.Value =  _advancedSearchAjaxLanguage;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.CreateDate.Value =  _advancedSearchAjaxCreateDate;

            // Set the search criteria model properties.            
            Model.SearchCriteria.Value.VersionDate.Value =  _advancedSearchAjaxVersionDate;    
        
        }
        
        #endregion
        
        #region DeleteEmailTemplates
        
        /// <summary>
        /// Deletes multiple instances of EmailTemplate.
        /// </summary>
		/// <param name="perspective">Contains information about on which perspective we are.</param>		/// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]        
        public ActionResult DeleteEmailTemplates(EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection )
        {
            _currentPerspective = perspective;        
            if (ModelStorageEnabled)
            {
                // The grid selection string is parsed into the selected id list before the delete
                // runs. Without model storage, the selection is not taken from this argument.
                ProcessDeleteEmailTemplatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            // Deletion follows the same guard order as the search: credits first, then the
            // pre-action hook, and a charge only on success.
            if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.DeleteEmailTemplates"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteEmailTemplates"))
                {
                    result = this.DeleteEmailTemplatesInternal();
                    this.ExecuteAfterActionMetaAction("DeleteEmailTemplates");
                    
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailTemplateManagementBulkAction.DeleteEmailTemplates", "EmailTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteEmailTemplates");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Processes the selection arguments for the DeleteEmailTemplates action.
        /// </summary>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"></param>
        protected virtual void ProcessDeleteEmailTemplatesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Set the selection model properties.            
            Model.EmailTemplatesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));    
        }           
        
        #endregion   
        #endregion Actions   
        
        #region Action Internal

        /// <summary>
        /// Configures the perspective for the specified action and invocation mode.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult DeleteInternal()
        {
            // The model is initialised first. If that starts a redirect, nothing else is rendered
            // and an empty result is returned.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
        
            // Element initialisation can be skipped by derived controllers that set
            // AvoidInitializingElements.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            
            SetUpGridTitle();
            // The perspective is set after the elements are initialised, just before rendering.
            Model.CurrentPerspective = EmailTemplateManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, Model);
        }        

        /// <summary>
        /// Executes the search for multiple instances of EmailTemplate with the specified parameters.
        /// It will search using the bound parameters for name, description and HTMLCode.
        /// If there are no search criterias given, no search will be performed and a warning message will be shown.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
			// Every quick search starts on the first page with the advanced panel hidden.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;

			// The index window is 1-based. It covers items 1 to the configured page size, e.g. 1
			// to 20 when DefaultGridPageSize is 20. A missing or non-numeric setting makes
			// int.Parse throw.
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If validation fails, no search runs. The warning shows the minimum number of
            // characters from CommonSettings.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            PerformSearch(false);     

            InitializeFieldsPartial();
            // The grid is always redrawn from page 0 after a new search.
            RefreshMatchingResultsGrid(0);
            // Quick and advanced titles are mutually exclusive. Each search clears the other's
            // title so only one is displayed.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The quick search title becomes the existing title text followed by the quoted search
            // words and an opening parenthesis, e.g. "Title 'welcome' (". The text after the
            // parenthesis is left to whatever renders next to it.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();

            WriteFieldsPartial();
            return new EmptyResult();
        }
       
        /// <summary>
        /// Executes the search for multiple instances of EmailTemplate with the specified parameters. Used for previous / next searching.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
			// Advanced searches always show the advanced panel and restart at page 0, whatever
			// page number was bound.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;

			Model.StartIndex.Value = 1;
			// Same 1-based window as the quick search, sized by DefaultGridPageSize.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            PerformSearch(false);     

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the quick search title so it does not stay visible next to the advanced
            // results.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            WriteFieldsPartial();
            return new EmptyResult();
        }
        
        /// <summary>
        /// Toggles the advanced search flag.            
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {            
            // A null flag counts as false, so it becomes true. Otherwise the flag is inverted.
            Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);                                
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // The flag is read after the toggle above, so the widget shows the advanced panel
            // exactly when the model now says it should.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();

			return new EmptyResult();
        }
        
        /// <summary>
        /// Toggles the paging style for the grid.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the paging style restarts at the first page, because a page number from the
            // old style need not exist in the new one.
            Model.PageNumber.Value = 0;
            // Only an explicit 0 switches to style 1. Style 1, any other value and null all fall
            // back to style 0, so the field always ends up as 0 or 1.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        /// <summary>
        /// Resets the search criteria.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // With model storage enabled, the criteria object is always replaced rather than
            // cleared field by field, so no stored value from an earlier search survives the
            // reset.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryParametersModel();
            }
            
            // A reset always comes back ordered by last operation date, whatever order was chosen
            // before.
            Model.SearchCriteria.Value.OrderParam.Value = EmailTemplateIndexedSearchOrderParamDataContract.LastOperationDate;
            
			Model.PageNumber.Value = 0;

			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            PerformSearch(false);     

            // PerformSearch may have set this flag. After a reset it is cleared again so the
            // screen treats the unfiltered listing as "no search executed".
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();

            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Saves the search criteria for this screen .
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {        
            // Returns an empty result without storing anything.
            return new EmptyResult();        
        }

        /// <summary>
        /// Deletes the specified instances of EmailTemplate.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult DeleteEmailTemplatesInternal()
        {
            // Prepare service invoker
            ServiceInvoker invoker = (client, selectedIds) =>
            {
                // The request carries the current user context so the service deletes on behalf of
                // the signed-in user.
                CUDEmailTemplateRequestMessage request = new CUDEmailTemplateRequestMessage(UserContext.CurrentUserContext);
                // All selected ids go into one request, so the whole batch is sent in a single
                // service call.
                request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
                // The invoker is only defined here. InvokeMultipleEmailTemplateService calls it
                // with a client and the selected ids.
                client.CUDEmailTemplate(request);
            };

            // Prepare the messages.
            var successMessages = BuildEntitiesSuccessMessages("CommonBusiness.Events.EmailTemplate", "EmailTemplate", 4);

            // Prepare the warning messages.
            var warningMessages = BuildBulkActionsWarningMessage("CommonBusiness.Events.EmailTemplate", "EmailTemplate", 4);

            // Invoke service
            return InvokeMultipleEmailTemplateService(invoker, successMessages, warningMessages);        
        }        
        #endregion Action Internal
    }
}
