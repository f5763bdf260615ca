/*
 * Implements the search, paging, folder and reset actions of the company registry config
 * management screen. The folder and delete-folder actions share one flow: they store the request
 * arguments in fields and run a bound-argument hook on the existing model or through model
 * creation. They then check credits and run the before meta-action, the internal action and the
 * after meta-action, crediting the view when the action succeeded. The AJAX internals update flags
 * and paging on the shared Model, run the search, refresh the results grid and write partial
 * output, all returning EmptyResult.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.Routing;
using System.Configuration;
using Fenlalio.CommonLibrary.Browser;
using Fenlalio.CommonLibrary.CommonBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Mvc.Helper;
using Fenlalio.CommonLibrary.MvcBase.Handlers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ToolBars;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.Query.Parameter;
using Fenlalio.CommonLibrary.Services.Contracts.CommonBase.DataContract;
using Fenlalio.CommonLibrary.Services.Contracts.RolesManagement.DataContract;
using Fenlalio.CommonLibrary.Services.Contracts.RolesManagement.ServiceContract;
using Fenlalio.CommonLibrary.Services.Contracts.ScreenManagement.DataContract;
using Fenlalio.CommonLibrary.Services.Mvc.Contracts.Common.ServiceContract;
using Fenlalio.Translator.Services.Contracts.CompanyTranslatorLanguages.DataContract;
using Fenlalio.Translator.Services.Contracts.CompanyTranslatorLanguages.ServiceContract;
using Fenlalio.Receiver.Services.Contracts.ReceiverQueueExternal.DataContract;
using Fenlalio.Receiver.Services.Contracts.ReceiverQueueExternal.ServiceContract;
using Fenlalio.CommonLibrary.DocumentsManager.DataContract;
using Fenlalio.CommonLibrary.DocumentsManager.ServiceContract;
using Fenlalio.ReferenceData.Services.Contracts.Country.DataContract;
using Fenlalio.ReferenceData.Services.Contracts.Country.ServiceContract;
using Fenlalio.CommonLibrary.Services.Contracts.Configurations.DataContract;
using Fenlalio.CommonLibrary.Services.Contracts.Configurations.ServiceContract;
using Fenlalio.CommonLibrary.Services.Contracts.Settings.Configuration.DataContract;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.SysAdminMdns.DataContract;
using AlneDex.Services.Community.Contracts.SysAdminMdns.ServiceContract;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.DataContract;
using AlneDex.Services.Community.Contracts.Companies.ServiceContract;
using AlneDex.Services.Community.Contracts.Transmok.DataContract;
using AlneDex.Services.Community.Contracts.Transmok.ServiceContract;
using AlneDex.Services.Community.Contracts.CompanyXmlingConfigs.DataContract;
using AlneDex.Services.Community.Contracts.CompanyXmlingConfigs.ServiceContract;
using AlneDex.Services.Community.Contracts.EhubMdns.DataContract;
using AlneDex.Services.Community.Contracts.EhubMdns.ServiceContract;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
	{
		/// <summary>
		/// Copies the values bound for an advanced AJAX search into the model, some into
		/// SearchCriteria and others (page number, paging style, advanced-params flag,
		/// search-executed flag, portal code text) onto the model itself. It dereferences Model and
		/// SearchCriteria.Value, so both must be non-null, or a NullReferenceException is thrown.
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
			Model.SearchCriteria.Value.Id.Value = _advancedSearchAjaxId;
			Model.SearchCriteria.Value.PortalCode.Value = _advancedSearchAjaxPortalCode;
			Model.PortalCodeText.Value = _advancedSearchAjaxPortalCodeText;
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
			Model.SearchCriteria.Value.VersionDateFrom.Value = _advancedSearchAjaxVersionDateFrom;
			Model.SearchCriteria.Value.VersionDateTo.Value = _advancedSearchAjaxVersionDateTo;
		}

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(CompanyRegistryConfigManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
		    // The arguments are stored in fields first so that the bound-argument hook, including
		    // any override of it, can read them in either branch below.
		    _currentPerspective = perspective;
		    _folderFolderName = folderName;
			_folderFolderCode = folderCode;
			
			// With model storage enabled the hook runs directly against the existing Model and the
			// context URL is then updated.
			if(ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// Without model storage the model is built only when none exists yet, with the hook
			// passed to InitializeModel; if storage is disabled and a Model already exists,
			// neither block runs.
			if(!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				      _currentPerspective = perspective;
				
				InitializeModel(false, ProcessFolderBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Management"));
			}
			
			// Starting from EmptyResult means an AJAX request that fails the credit or
			// before-action check still gets an empty response, with only the panel message added.
			ActionResult result = new EmptyResult();
            // The credit check uses the bare action key, while the credit recorded on success is
            // prefixed with ScreenCode; for a ScreenCode of "S" that key is
            // "S.CompanyRegistryConfigManagement.Folder".
            if(HasCreditsToPerformAction("CompanyRegistryConfigManagement.Folder"))
            {
                if(ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    // The after meta-action runs whenever the internal action returns, and success
                    // is checked only after both have run.
                    ExecuteAfterActionMetaAction("Folder");
                    if(IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagement.Folder", "CompanyRegistryConfigManagement", "Community");
                }
                else
                {
                    // For a normal request the elements are rebuilt and the full view returned so
                    // the failure message shows on the page; AJAX requests fall through to the
                    // empty result.
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
			        {
			            InitializeElements();
			            return View(ViewName, Model);
			        }      
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            return View(ViewName, Model);
		        }                      
            }

            return result;
		}
		
		/// <summary>
		/// Parameterless overload: Default perspective with null folder name and code.
		/// </summary>
		public ActionResult Folder()
		{
		    return Folder(CompanyRegistryConfigManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Empty hook for overriding; the folder arguments reach the model only if an override
		/// copies them from the fields.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}
		/// <summary>
		/// Follows the same sequence as Folder, with its own argument fields, hook and credit keys.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(CompanyRegistryConfigManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
		    _currentPerspective = perspective;
		    _deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
			
			if(ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			if(!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				      _currentPerspective = perspective;
				
				InitializeModel(false, ProcessDeleteFolderBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Management"));
			}
			
			ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("CompanyRegistryConfigManagement.DeleteFolder"))
            {
                if(ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if(IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagement.DeleteFolder", "CompanyRegistryConfigManagement", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
			        {
			            InitializeElements();
			            return View(ViewName, Model);
			        }      
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
		        {
		            InitializeElements();
		            return View(ViewName, Model);
		        }                      
            }

            return result;
		}
		
		public ActionResult DeleteFolder()
		{
		    return DeleteFolder(CompanyRegistryConfigManagementPerspectiveEnum.Default, null, null);
		}

		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

		/// <summary>
		/// Returns the full view, unlike the AJAX internals below, which write partial output and
		/// return EmptyResult.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
		    InitializeElements();
            CleanUpTitleFields();

		    return View(ViewName, Model);
		}

        /// <summary>
        /// A quick search always starts on page 0 with rows 1 to the DefaultGridPageSize app
        /// setting; a setting of "20" gives rows 1 to 20. Int32.Parse throws if the setting is
        /// missing or not a number.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // On failed validation the minimum-length message is shown and no search runs, though
            // the flags and paging set above stay changed.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Information, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// Only one title is kept: the advanced title is cleared here, and the quick title is
			// extended with the search words.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends to the title's current text after InitializeFieldsPartial has run; a title
			// "Results" with the words acme becomes "Results 'acme' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
		    UpdateSearchWidget();
			
			// The partial output is written last so that it carries the grid, title and widget
			// updates made above.
			WriteFieldsPartial();

			return new EmptyResult();
        }

		/// <summary>
		/// Same steps as the quick search, but it shows the advanced parameters and clears the
		/// quick title instead of building it.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Information, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

			PerformSearch(false);

			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			
			WriteFieldsPartial();

			return new EmptyResult();
		}

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// A null flag counts as false (the advanced part hidden), so the next line always reads
			// a value.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value.GetValueOrDefault();

			// The widget element is initialized again before its flag is set, so the written
			// widget carries the new state.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// The inner Value cannot be null here because the line above assigned a bool.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			
			WriteSearchWidget();

			return new EmptyResult();
		}

		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			// Toggles between paging styles 0 and 1: 0 becomes 1, while null or any other value,
			// such as 2, becomes 0.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
				Model.CurrentPagingStyle.Value = 1;
			else
				Model.CurrentPagingStyle.Value = 0;
			// The page number passed is the 0 set at the start of this method.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// The criteria are replaced with an empty instance when they are null or model storage
			// is enabled; otherwise the existing criteria object is kept before ResetManagement
			// runs.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
				Model.SearchCriteria.Value = new CompanyRegistryConfigSearchQueryParametersModel();
			ResetManagement(false);

			return new EmptyResult();
		}
	}
}
