/*
 * Handles the AJAX search requests and the activate, deactivate and delete bulk actions of the
 * company type screen, plus the internal steps that rebuild the result grid. AdvancedSearchAjax
 * copies its request values into per-action fields, while the three selection actions pass the
 * grid selection string straight through. Each public action then writes those values into the
 * stored model, or hands a binding callback to InitializeModel when no model exists yet. Each then
 * passes the same gate: the credit check, the before-meta-action, the matching Internal method,
 * the after-meta-action, and a credit charge only on success. The search internals reset paging to
 * the first page, validate, search, and refresh the grid and its titles through partial writes
 * instead of a view.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.Receiver.Services.Contracts.Flow;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.ReferenceData.Services.Contracts.External;
using AlneDex.CommonBusiness.Services.Contracts.Authorization;
using AlneDex.CommonBusiness.Services.Contracts.Widget.Subdivision;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.FormValidation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Mvc.Communication;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using AlneDex.Mvc.Community.Companies.Models.Nodes;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Nodes;
using AlneDex.Mvc.Community.Common.Models.Grid.Model.Nodes;
using AlneDex.Mvc.Community.Common.Models.Grid.Model;
using AlneDex.Mvc.Community.Common.Models.Grid.Model.Nodes.Paging;
using Fenlalio.CommonLibrary.Common.Model.Entities;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Common.Models.Nodes;
using AlneDex.Mvc.Community.Common.Models.Grid.Model.Nodes;
using AlneDex.Mvc.Community.Common.Models.Nodes;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Contacts;
using AlneDex.Services.Community.Contracts.Reporting;
using Fenlalio.CommonLibrary.Common.Model.Entities;
using AlneDex.Services.Community.Contracts.Reporting;
using AlneDex.Services.Community.Contracts.Common.Tags;
using Fenlalio.CommonLibrary.Common.Model.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Apps.Constants;
using Fenlalio.ReferenceData.Mvc.Communication;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Generated controller for the CompanyTypeManagementBulkAction MVC Screen      
    /// Please, override this class in the MVC project, adding appropriate annotations in the class level, namely:
    /// WARNING!!!! Make sure the MVC Controller signature extends AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyTypeManagementBulkActionControllerGenerated Controller.
    /// WARNING!!!! Make sure the MVC Controller signature has the Controller appropriated annotations, fulfilling the ScreenCode/XmlOrder requirements.
    /// Notice this base generated controller extends the CommunityManagementControllerBase which provides all necessary generic methods to be used (some virtual for further customization).
    /// </summary>
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        
        /// <summary>
        /// Serves both GET and POST. Every request value is kept in a field before any model work,
        /// because the binding step may run later as a parameterless callback inside
        /// InitializeModel, where only these fields can be read.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.CompanyTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, string description, string companyTypeProfile, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // The perspective from the request is taken as is, even when null; unlike Deactivate
            // and Delete, this path chooses no default perspective.
            this._currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxReference = reference;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxCompanyTypeProfile = companyTypeProfile;
            this._advancedSearchAjaxState = state;
            // Necessary as the resolution of the page may differ
            if (ModelStorageEnabled)
            {
                // already check security in the filter
                ProcessAdvancedSearchAjaxBoundArguments();
                // The context URL is refreshed only after the new search values are in the model.
                UpdateCurrentContextUrl();
            }
            // With storage off, the model is built only when none exists. If a model is already
            // present with storage off, neither branch runs and this method does not apply the
            // stored fields.
            if (!ModelStorageEnabled && this.Model == null)
            {
				if (!this._currentPerspective.HasValue)
				{	
					this._currentPerspective = perspective;
				}
				// The init action comes from the request here, whereas Deactivate and Delete fix
				// it to their own value.
				this._currentInitAction = currentInitAction;
                // Model is null at this point, so the binding method is handed over as a callback
                // instead of being called. All the AJAX and selection actions pass false as the
                // first argument, while the Deactivate and Delete entry actions pass true.
                InitializeModel(false, new Action(this.ProcessAdvancedSearchAjaxBoundArguments), null, null);
                // The page name is set only when the model was built just now; a stored model
                // keeps whatever page name it already had.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
            }
			// EmptyResult is the default reply, and it stays so for AJAX requests that fail the
			// credit check or the before-meta-action.
			ActionResult result = new EmptyResult();
			// The credit check uses the action name without ScreenCode, while the charge after
			// success prefixes ScreenCode. For a screen code S, the charge key is
			// S.CompanyTypeManagementBulkAction.AdvancedSearchAjax.
			if(!HasCreditsToPerformAction("CompanyTypeManagementBulkAction.AdvancedSearchAjax"))
			{
				this.AddCreditsInsufficientMessage();
				// A plain page request needs a full page to show the message, so elements are
				// initialised and the view is rendered with the current model; AJAX callers get
				// the empty reply.
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			else
			{
				// When the before-meta-action returns false, both the Internal method and the
				// after-meta-action are skipped, and nothing is charged.
				if(ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					// This runs before IsActionSuccesful is checked and regardless of what the
					// Internal method returned, including the EmptyResult from a failed search
					// validation.
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if(IsActionSuccesful())
					{
						// Only an action that IsActionSuccesful reports as successful is charged.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.AdvancedSearchAjax", "CompanyTypeManagementBulkAction", "Community");
					}
				}
				else
				{
					// The failure message is queued for both AJAX and page requests; only page
					// requests also get the rendered view.
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			return result;
        }
        
        /// <summary>
        /// Extension Point for processing CompanyTypeManagementBulkActionModel arguments. If annotated it will be set when the CompanyTypeManagementBulkActionModel is created.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Copies the thirteen stored request values onto the model and its search criteria
            // without null checks, so a value absent from the request writes null over the model
            // value. It dereferences Model and SearchCriteria.Value, so it may run only once the
            // model exists.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._advancedSearchAjaxReference;
            this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = this._advancedSearchAjaxDescription;
            this.Model.SearchCriteria.Value.CompanyTypeProfile.Value = this._advancedSearchAjaxCompanyTypeProfile;
            this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
        }
        
        /// <summary>
        /// This selection flow is shared with DeactivateCompanyTypes and DeleteCompanyTypes. Only
        /// the perspective is stored in a field; the grid selection string travels as the argument
        /// of the selection callback.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateCompanyTypes(AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            // Necessary as the resolution of the page may differ
            if (ModelStorageEnabled)
            {
                // already check security in the filter
                ProcessActivateCompanyTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && this.Model == null)
            {
				if (!this._currentPerspective.HasValue)
				{	
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
                // The selection callback goes in the third slot with its string in the fourth,
                // leaving the parameterless binding slot null, so the search fields are not
                // rebound on this path.
                InitializeModel(false, null, new Action<string>(this.ProcessActivateCompanyTypesSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
            }
			ActionResult result = new EmptyResult();
			if(!HasCreditsToPerformAction("CompanyTypeManagementBulkAction.ActivateCompanyTypes"))
			{
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			else
			{
				if(ExecuteBeforeActionMetaAction("ActivateCompanyTypes"))
				{
					result = ActivateCompanyTypesInternal();
					ExecuteAfterActionMetaAction("ActivateCompanyTypes");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.ActivateCompanyTypes", "CompanyTypeManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ActivateCompanyTypes");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			return result;
        }
        
        /// <summary>
        /// Extension Point for processing CompanyTypeManagementBulkActionModel arguments. If annotated it will be set when the CompanyTypeManagementBulkActionModel is created.
        /// </summary>
        protected virtual void ProcessActivateCompanyTypesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // The selection text is parsed by ParseGridSelection, and the result replaces the
            // selected company types. The three selection handlers are separate virtual methods,
            // so overriding one leaves the other two unchanged.
            this.Model.CompanyTypesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Same flow as ActivateCompanyTypes; only the credit and meta-action names differ, and it
        /// calls DeactivateCompanyTypesInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateCompanyTypes(AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            // Necessary as the resolution of the page may differ
            if (ModelStorageEnabled)
            {
                // already check security in the filter
                ProcessDeactivateCompanyTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && this.Model == null)
            {
				if (!this._currentPerspective.HasValue)
				{	
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
                InitializeModel(false, null, new Action<string>(this.ProcessDeactivateCompanyTypesSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
            }
			ActionResult result = new EmptyResult();
			if(!HasCreditsToPerformAction("CompanyTypeManagementBulkAction.DeactivateCompanyTypes"))
			{
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			else
			{
				if(ExecuteBeforeActionMetaAction("DeactivateCompanyTypes"))
				{
					result = DeactivateCompanyTypesInternal();
					ExecuteAfterActionMetaAction("DeactivateCompanyTypes");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.DeactivateCompanyTypes", "CompanyTypeManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeactivateCompanyTypes");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			return result;
        }
        
        /// <summary>
        /// Extension Point for processing CompanyTypeManagementBulkActionModel arguments. If annotated it will be set when the CompanyTypeManagementBulkActionModel is created.
        /// </summary>
        protected virtual void ProcessDeactivateCompanyTypesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Same parsing as the activate handler.
            this.Model.CompanyTypesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Same flow as ActivateCompanyTypes; only the credit and meta-action names differ, and it
        /// calls DeleteCompanyTypesInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteCompanyTypes(AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            // Necessary as the resolution of the page may differ
            if (ModelStorageEnabled)
            {
                // already check security in the filter
                ProcessDeleteCompanyTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && this.Model == null)
            {
				if (!this._currentPerspective.HasValue)
				{	
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
                InitializeModel(false, null, new Action<string>(this.ProcessDeleteCompanyTypesSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
            }
			ActionResult result = new EmptyResult();
			if(!HasCreditsToPerformAction("CompanyTypeManagementBulkAction.DeleteCompanyTypes"))
			{
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			else
			{
				if(ExecuteBeforeActionMetaAction("DeleteCompanyTypes"))
				{
					result = DeleteCompanyTypesInternal();
					ExecuteAfterActionMetaAction("DeleteCompanyTypes");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.DeleteCompanyTypes", "CompanyTypeManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteCompanyTypes");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			return result;
        }
        
        /// <summary>
        /// Extension Point for processing CompanyTypeManagementBulkActionModel arguments. If annotated it will be set when the CompanyTypeManagementBulkActionModel is created.
        /// </summary>
        protected virtual void ProcessDeleteCompanyTypesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Same parsing as the activate handler.
            this.Model.CompanyTypesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Internal executor for the user action: ActivateInternal (source 'PageActionTemplateContext'
        /// </summary>
        /// <returns> Returns the MVC Action result </returns>
        protected virtual ActionResult ActivateInternal()
        {
            // InitModel runs first. If it leaves the request redirecting, an EmptyResult is
            // returned at once, and the elements, grid title and perspective are left untouched.
            this.InitModel();
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Element setup is skipped when AvoidInitializingElements is set, but SetUpGridTitle
            // still runs.
            if(!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            // The perspective is forced to Activate after the grid title is set and just before
            // rendering, so the view sees Activate whatever perspective the model was built with.
            Model.CurrentPerspective = CompanyTypeManagementBulkActionPerspectiveEnum.Activate;
			return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Internal executor for the user action: DeactivateInternal (source 'PageActionTemplateContext'
        /// </summary>
        /// <returns> Returns the MVC Action result </returns>
        protected virtual ActionResult DeactivateInternal()
        {
            // Same redirect check as ActivateInternal; a redirect returns before the perspective
            // is changed.
            this.InitModel();
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if(!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            // Deactivate's perspective argument only shapes model construction, because this
            // assignment overwrites it with Deactivate before rendering.
            Model.CurrentPerspective = CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate;
			return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// Internal executor for the user action: DeleteInternal (source 'PageActionTemplateContext'
        /// </summary>
        /// <returns> Returns the MVC Action result </returns>
        protected virtual ActionResult DeleteInternal()
        {
            this.InitModel();
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if(!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            // The perspective is forced to Delete before rendering, whatever the Delete action
            // built the model with.
            Model.CurrentPerspective = CompanyTypeManagementBulkActionPerspectiveEnum.Delete;
			return View(ViewName, this.Model);
        }
        
        /// <summary>
        /// The user action method: QuickSearchAjaxInternal (source 'PageActionTemplateContext'
        /// </summary>
        /// <returns> Returns the MVC Action result </returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search hides the advanced parameters and starts at page 0, with indexes from 1
            // to the configured page size. For a DefaultGridPageSize of 20, that is rows 1 to 20.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // Int32.Parse throws when the DefaultGridPageSize setting is missing or is not a whole
            // number, so the setting must be present in the application configuration.
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings.Get("DefaultGridPageSize"));
            // A failed validation shows a warning filled with the minimum character count and
            // returns before any search or grid refresh.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Only one search title keeps text: quick search empties the advanced title, and
            // advanced search empties the quick one.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The search words are appended to the existing title text. With a title of Quick
            // search and the words acme, the result is Quick search 'acme' (.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            // Every path returns EmptyResult, so what the page receives comes from the widget
            // update and partial writes rather than from a view.
            return new EmptyResult();
        }
        
        /// <summary>
        /// The user action method: AdvancedSearchAjaxInternal (source 'PageActionTemplateContext'
        /// </summary>
        /// <returns> Returns the MVC Action result </returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same steps as the quick search, except that the advanced parameters stay visible and
            // the quick title is cleared instead of extended.
            this.Model.DisplayAdvancedParams.Value = true;
            // These resets overwrite the page number and the advanced-panel flag that
            // ProcessAdvancedSearchAjaxBoundArguments bound from the request, so a new search
            // always begins on the first page.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings.Get("DefaultGridPageSize"));
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced title is left as it was; only the quick-search title is emptied.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
    }
}
