/*
 * Binds request arguments for the award management search and folder actions onto the controller's
 * Model, then runs each action through the same guarded sequence. Each public action stores its
 * arguments in fields. It then applies them either to the current Model at once (when model
 * storage is enabled) or through a callback passed to InitializeModel. After that it checks
 * credits, runs the before-action hook, calls the matching Internal handler, runs the after-action
 * hook and charges a view credit on success. The search handlers reset paging, validate, search,
 * refresh the results grid and write partial output, and they return an EmptyResult.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Tasks;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Validations;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel>
    {
        /// <summary>
        /// Copies the two quick-search values held in fields into the Model. Model and its
        /// SearchCriteria value must already exist, so this runs only once a model is available:
        /// directly, or as the InitializeModel callback.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // A null field overwrites any search text already in the model rather than keeping it.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        /// <summary>
        /// Claims for action result AdvancedSearchAjax
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="allWords2Search"></param>
        /// <param name="pageNumber"></param>
        /// <param name="startIdx"></param>
        /// <param name="endIdx"></param>
        /// <param name="currentPagingStyle"></param>
        /// <param name="displayAdvancedParams"></param>
        /// <param name="orderParam"></param>
        /// <param name="searchExecuted"></param>
        /// <param name="uniqueIdentifier"></param>
        /// <param name="buyerDossierUniqueIdentifier"></param>
        /// <param name="requestUniqueIdentifier"></param>
        /// <param name="createDateFrom"></param>
        /// <param name="createDateTo"></param>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		
        public System.Web.Mvc.ActionResult AdvancedSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AwardSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string requestUniqueIdentifier, string createDateFrom, string createDateTo)
        {
            // The perspective is stored before any model work so that InitializeModel and the bind
            // step can read it.
            _currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            this._advancedSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
            // DateTime.TryParse returns false for null, empty or unparseable text, so a bad date
            // silently becomes "no lower bound" (null) instead of failing the request. Parsing
            // follows the current culture.
            DateTime createDateFromOutput;
            if (DateTime.TryParse(createDateFrom, out createDateFromOutput))
            {
				this._advancedSearchAjaxCreateDateFrom = createDateFromOutput;
			}
			else
			{
				this._advancedSearchAjaxCreateDateFrom = null;
			}
			// The upper bound follows the same rule as the lower one: text that cannot be parsed
			// leaves it null.
			DateTime createDateToOutput;
            if (DateTime.TryParse(createDateTo, out createDateToOutput))
            {
				this._advancedSearchAjaxCreateDateTo = createDateToOutput;
			}
			else
			{
				this._advancedSearchAjaxCreateDateTo = null;
			}
            // With model storage enabled the existing Model is updated in place, and the context
            // URL is refreshed to reflect the new arguments.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without storage and before a model exists, the bind method is handed to
            // InitializeModel as a callback, so the arguments land on the model as part of its
            // creation rather than afterwards.
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                // The page name comes from a screen label lookup keyed by ScreenCode and the given
                // sentence, wrapped for the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Awards Management"));
            }
            // EmptyResult is the default outcome. It is what an Ajax caller receives whenever a
            // guard below fails, because only non-Ajax requests get a rendered view.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit key is "AwardManagement.AdvancedSearchAjax". If it fails, neither hook
            // nor the search runs.
            if (HasCreditsToPerformAction("AwardManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The after-action hook runs whenever the internal handler returns. The view
                    // credit is charged only if IsActionSuccesful reports success afterwards, so a
                    // failed search is not billed.
                    result = AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The charged action name is prefixed with ScreenCode, e.g. screen code
                        // "SC1" gives "SC1.AwardManagement.AdvancedSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AwardManagement.AdvancedSearchAjax", "AwardManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // For a full-page request the elements are rebuilt and the whole view is
                    // rendered so the queued failure message is visible. An Ajax request keeps the
                    // EmptyResult.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add a message and skip both meta actions and the search
                // itself.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Claims for action result AdvancedSearchAjax
        /// </summary>
		public System.Web.Mvc.ActionResult AdvancedSearchAjax()
		{
		    // Parameterless overload: Default perspective and every other argument null, so dates
		    // stay null and the bind step clears each search field.
		    return this.AdvancedSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
        /// <summary>
        /// Copies all thirteen stored advanced-search fields into the model and search criteria.
        /// Null fields overwrite existing values. PageNumber set here is later reset to 0 by
        /// AdvancedSearchAjaxInternal.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
			Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _advancedSearchAjaxBuyerDossierUniqueIdentifier;
			Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _advancedSearchAjaxRequestUniqueIdentifier;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
        }
        /// <summary>
        /// Follows the same guarded sequence as AdvancedSearchAjax, keyed as "Folder".
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		
        public System.Web.Mvc.ActionResult Folder(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            // Folder name and code are kept only in fields. ProcessFolderBoundArguments is empty,
            // so they reach the model only if an override of that method copies them.
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Awards Management"));
            }
            // As in AdvancedSearchAjax, Ajax callers receive this EmptyResult whenever the credit
            // or before-action check fails.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("AwardManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    this.ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AwardManagement.Folder", "AwardManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Claims for action result Folder
        /// </summary>
		public System.Web.Mvc.ActionResult Folder()
		{
		    // Parameterless overload forwarding Default perspective and null folder name and code.
		    return this.Folder(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default, null, null);
		}
        /// <summary>
        /// Empty bind hook, called either directly or as the InitializeModel callback. Override it
        /// to move the folder fields into the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        /// <summary>
        /// Follows the same guarded sequence as Folder, keyed as "DeleteFolder", with its own
        /// fields.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		
        public System.Web.Mvc.ActionResult DeleteFolder(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The bind callback here is also empty, so the model is created without folder
                // data.
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Awards Management"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("AwardManagement.DeleteFolder"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AwardManagement.DeleteFolder", "AwardManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Claims for action result DeleteFolder
        /// </summary>
		public System.Web.Mvc.ActionResult DeleteFolder()
		{
		    // Parameterless overload forwarding Default perspective and null folder name and code.
		    return this.DeleteFolder(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementPerspectiveEnum.Default, null, null);
		}
        /// <summary>
        /// Empty bind hook for DeleteFolder. Its arguments stay in the _deleteFolder fields unless
        /// an override copies them.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        /// <summary>
        /// Prepares the model, builds the view elements, then clears title fields before rendering
        /// the full view. Elements must exist before the title cleanup touches them.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            

            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Quick search always hides the advanced parameters and restarts at page 0 with a window
        /// from 1 to the configured page size.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            

            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not an integer. A
            // setting of "20" gives an end index of 20.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Failed validation queues an error message built from the minimum-character setting
            // and returns before any search, leaving the grid untouched.
            if (!ValidateSearchModel())
            {
                //show error message
                AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }

            // The search runs before the grid refresh so that the grid shows the new results from
            // page 0.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced-search title is cleared so that only the quick-search title is shown.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            
            // Appends the quoted search words and an opening parenthesis to the existing title,
            // e.g. "Results" with words "pump" becomes "Results 'pump' (". Repeated quick searches
            // keep appending to whatever the title already holds.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value +" '"+(string)Model.SearchCriteria.Value.AllWords2Search+"' (");
            UpdateSearchWidget();
                        
            // Output is written as partial fields for the Ajax caller, so the method returns an
            // EmptyResult rather than a view.
            WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Mirrors the quick search, but shows the advanced parameters and clears the quick-search
        /// title instead of extending it.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            

            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
            {
                //show error message
                AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the flag when it has a value and leaves null as null. DisplayAdvancedParams
            // must already hold a value, because the widget step below reads Value directly.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : (bool?)null;
            // The search widget element is rebuilt before ShowAdvancedSearch is set, so the flag
            // applies to a fresh element that is then written out.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch=Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Returns to page 0 and switches the paging style between 0 and 1.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            // Only an explicit 0 becomes 1. Any other value, including 1, 2 or null, becomes 0.
            // The null check is reached only when the value already equals 0.
            if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was just set to 0, so reading Value.Value here yields 0 and the grid
            // shows the first page in the new style.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            return new System.Web.Mvc.EmptyResult();
        }
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            // New search criteria are created when none exist, or always when model storage is
            // enabled. Otherwise the existing criteria object is kept for ResetManagement to work
            // on.
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AwardSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
