/*
 * Serves the quick search, advanced search, folder and delete-folder requests of a management
 * screen, plus the internal handlers behind searching, the index view and the advanced-search
 * toggle. Each public action keeps its request arguments in fields and then binds them onto the
 * model. With model storage enabled, binding happens at once; with it disabled and no model yet,
 * binding runs as the callback handed to InitializeModel. Each action then checks credits, runs
 * the before-action meta action, its Internal method and the after-action meta action, and credits
 * the view only when the action succeeded. Each parameterless overload forwards with the Default
 * perspective and null for everything else.
 */
using System;

using System.Transactions;
using AlneDex.BLTemplate.Mvc.Templates;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Base;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Items;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Services.Marketplace.Contracts.Categorization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Runtime;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Marketplace.Contracts.Data;

using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Archive;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common.Messages;
using System.Xml.XPath;
using AlneDex.BLTemplate.Mvc;









using Resources = AlneDex.Mvc.Marketplace.Tendering.Resources;








namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Supplier Evaluation Quests Management controller generated class
	/// </summary>
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated:BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
	{
		/// <summary>
		/// Action method implementation that fires after user clicks on "Search" button on Supplier Evaluation Quests Management in BusinessLine module 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(SupplierEvaluationQuestManagementPerspectiveEnum? perspective,
			String allWords2Search, Boolean? displayAdvancedParams)
		{  
			// The perspective is stored first so that model initialisation further down can see
			// it.
			_currentPerspective = perspective;

			// Arguments are parked in fields rather than written to the model directly, because
			// ProcessQuickSearchAjaxBoundArguments reads them later, either right away or from
			// inside the InitializeModel callback.
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

			// In storage mode the arguments are pushed onto the model immediately and the context
			// URL is refreshed; the binding dereferences Model, so this path relies on a model
			// already being available.
			if (ModelStorageEnabled)
			{				
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Only when storage is off and no model exists is a model built, with the arguments
			// applied through the callback. When storage is off and a model already exists,
			// neither branch binds the new arguments.
			if (!ModelStorageEnabled && Model == null)
			{ 	
				if (!_currentPerspective.HasValue) 
				{
					_currentPerspective = perspective; //write only if not modified previously
				}

				InitializeModel(false, () => ProcessQuickSearchAjaxBoundArguments());      
				// The page name comes from the screen label lookup, keyed by ScreenCode and the
				// literal screen title.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quests Management"));
			}           
	
			// EmptyResult is the default, so an Ajax request that fails the credit or
			// before-action check gets an empty response. Only a non-Ajax request gets the full
			// view re-rendered with the added message.
			ActionResult result = new EmptyResult();
			// The checks run in a fixed order: credits, then the before-action meta action, then
			// the internal handler. The credit key checked here lacks the ScreenCode prefix that
			// the credited key below carries.
			if (HasCreditsToPerformAction("SupplierEvaluationQuestManagement.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
			    
					result = QuickSearchAjaxInternal();
					// The after-action meta action runs whenever the internal handler returned,
					// even if that handler stopped early on a validation failure.
					ExecuteAfterActionMetaAction("QuickSearchAjax");
			
                    // Credits are consumed only when the action reports success, so a failed
                    // search is not charged.
                    if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".SupplierEvaluationQuestManagement.QuickSearchAjax", "SupplierEvaluationQuestManagement", "BusinessLine");
					}
				}
				else
				{
					// A failed before-action gate records a message and skips both meta actions'
					// follow-up and the crediting.
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{	
				// Insufficient credits also skip the meta actions entirely; the message is only
				// visible as a page when the request is not Ajax.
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
		/// Method calls overloaded main method with the default perspective, and sets all other parameters to null
		/// Method doesn't require authorization for calling
		/// </summary>
		/// <returns>ActionResult instance</returns>
        public ActionResult QuickSearchAjax()
		{ 
            // Both the search text and the advanced flag are bound as null here.
            return this.QuickSearchAjax(SupplierEvaluationQuestManagementPerspectiveEnum.Default, null, null);
		}
  
		/// <summary>
		/// This method is a virtual hook; an override can bind further fields but should keep these
		/// two assignments. DisplayAdvancedParams set here is overwritten with false by
		/// QuickSearchAjaxInternal.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{ 
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		 
		/// <summary>
		/// Action method implementation that fires after user clicks on "Advanced Search" button on Supplier Evaluation Quests Management in BusinessLine module 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(SupplierEvaluationQuestManagementPerspectiveEnum? perspective,
			
		String allWords2Search,
		Int32? pageNumber,
		Int64? startIdx,
		Int64? endIdx,
		Int32? currentPagingStyle,
		Boolean? displayAdvancedParams,
		SupplierEvaluationQuestIndexedSearchOrderParamDataContract? orderParam,
		Boolean? searchExecuted,
		String uniqueIdentifier,
		String reference,
		String description,
		String createDateFrom,
		String createDateTo)
		

        {
            // Same binding sequence as the quick search, with thirteen search, paging and ordering
            // arguments kept for ProcessAdvancedSearchAjaxBoundArguments.
            _currentPerspective = perspective;

            _advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxDescription = description;  
			// Dates arrive as strings and are parsed with DateTime.TryParse under the current
			// culture. A null, empty or unparsable value such as "abc" becomes null, which clears
			// that date criterion instead of failing the request.
			DateTime temp_advancedSearchAjaxCreateDateFrom; 
			if (DateTime.TryParse(createDateFrom, out temp_advancedSearchAjaxCreateDateFrom))
			{
			    _advancedSearchAjaxCreateDateFrom = temp_advancedSearchAjaxCreateDateFrom;
			}
			else
			{
			    _advancedSearchAjaxCreateDateFrom = null;
			}
			 
			DateTime temp_advancedSearchAjaxCreateDateTo; 
			if (DateTime.TryParse(createDateTo, out temp_advancedSearchAjaxCreateDateTo))
			{
			    _advancedSearchAjaxCreateDateTo = temp_advancedSearchAjaxCreateDateTo;
			}
			else
			{
			    _advancedSearchAjaxCreateDateTo = null;
			}
            
            
			// Binding has to come after both dates are parsed, because the bound-arguments method
			// copies the parsed fields.
			if (ModelStorageEnabled)
			{				
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{ 	
				if (!_currentPerspective.HasValue) 
				{
					_currentPerspective =  perspective; //write only if not modified previously
				}

				// The binding callback is passed to InitializeModel, so the arguments are applied
				// as part of model creation when no stored model is used.
				InitializeModel(false, () => ProcessAdvancedSearchAjaxBoundArguments());      
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quests Management"));
			}           
	
			ActionResult result = new EmptyResult();
			// Credit check, meta actions and view crediting mirror the quick search, keyed with
			// AdvancedSearchAjax.
			if (HasCreditsToPerformAction("SupplierEvaluationQuestManagement.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
			    
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
			
                    if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".SupplierEvaluationQuestManagement.AdvancedSearchAjax", "SupplierEvaluationQuestManagement", "BusinessLine");
					}
				}
				else
				{
					// A failed before-action gate is handled as in the quick search: a message is
					// recorded and a view is returned only for non-Ajax requests.
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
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
		/// Method calls overloaded main method with the default perspective, and sets all other parameters to null
		/// Method doesn't require authorization for calling
		/// </summary>
		/// <returns>ActionResult instance</returns>
        public ActionResult AdvancedSearchAjax()
		{ 
            // Thirteen nulls cover every argument after the perspective, so the date strings also
            // end up as null criteria.
            return this.AdvancedSearchAjax(SupplierEvaluationQuestManagementPerspectiveEnum.Default, null, null, null, null, null, null,  null, null, null, null, null, null, null);
		}
  
		/// <summary>
		/// Start and end indexes are bound into SearchCriteria, while AdvancedSearchAjaxInternal
		/// resets Model.StartIndex and Model.EndIndex. That handler also overwrites the PageNumber
		/// and DisplayAdvancedParams bound here with 0 and true.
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
			Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
			Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
		}

		/// <summary>
		/// Action method implementation that fires after user clicks on "Folder" button on Supplier Evaluation Quests Management in BusinessLine module 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(SupplierEvaluationQuestManagementPerspectiveEnum? perspective,
			String folderName,
		String folderCode)
		

        {
            // The folder name and code are stored, but ProcessFolderBoundArguments is empty, so
            // the binding step does not write them onto the model. An override can bind them.
            _currentPerspective = perspective;

            _folderFolderName = folderName;
			_folderFolderCode = folderCode;  
            
            
			// The binding step still runs in both modes, so an override of
			// ProcessFolderBoundArguments takes effect whether or not model storage is enabled.
			if (ModelStorageEnabled)
			{				
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{ 	
				if (!_currentPerspective.HasValue) 
				{
					_currentPerspective =  perspective; //write only if not modified previously
				}

				InitializeModel(false, () => ProcessFolderBoundArguments());      
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quests Management"));
			}           
	
			ActionResult result = new EmptyResult();
			// Gating and crediting follow the same pattern as the search actions, keyed with
			// Folder.
			if (HasCreditsToPerformAction("SupplierEvaluationQuestManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
			    
					result = FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
			
                    if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".SupplierEvaluationQuestManagement.Folder", "SupplierEvaluationQuestManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");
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
		/// Method calls overloaded main method with the default perspective, and sets all other parameters to null
		/// Method doesn't require authorization for calling
		/// </summary>
		/// <returns>ActionResult instance</returns>
        public ActionResult Folder()
		{ 
            return this.Folder(SupplierEvaluationQuestManagementPerspectiveEnum.Default, null, null);
		}
  
		/// <summary>
		/// Empty virtual hook, called either directly or through the InitializeModel callback.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{ 
		}

		/// <summary>
		/// Action method implementation that fires after user clicks on "DeleteFolder" button on Supplier Evaluation Quests Management in BusinessLine module 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(SupplierEvaluationQuestManagementPerspectiveEnum? perspective,
			String folderName,
		String folderCode)
		

        {
            // The values are kept in fields as for Folder; ProcessDeleteFolderBoundArguments is
            // likewise empty.
            _currentPerspective = perspective;

            _deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;  
            
            
			if (ModelStorageEnabled)
			{				
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{ 	
				if (!_currentPerspective.HasValue) 
				{
					_currentPerspective =  perspective; //write only if not modified previously
				}

				InitializeModel(false, () => ProcessDeleteFolderBoundArguments());      
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Quests Management"));
			}           
	
			ActionResult result = new EmptyResult();
			// Credit and meta-action gating as in the other actions, keyed with DeleteFolder.
			if (HasCreditsToPerformAction("SupplierEvaluationQuestManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
			    
					result = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
			
                    if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".SupplierEvaluationQuestManagement.DeleteFolder", "SupplierEvaluationQuestManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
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
		/// Method calls overloaded main method with the default perspective, and sets all other parameters to null
		/// Method doesn't require authorization for calling
		/// </summary>
		/// <returns>ActionResult instance</returns>
        public ActionResult DeleteFolder()
		{ 
            return this.DeleteFolder(SupplierEvaluationQuestManagementPerspectiveEnum.Default, null, null);
		}
  
		/// <summary>
		/// Empty virtual hook; overriding it is the only way, through this path, for these
		/// arguments to reach the model.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{ 
		}
	
		/// <summary>
		/// Method implementation that fires after user clicks on "Index" button on Supplier Evaluation Quests Management, or if Index controller action is accessed as the first time 
		/// </summary>
		/// <returns>ActionResult instance</returns>

		protected virtual ActionResult IndexInternal()
		{
			// The model is initialised before the elements are built, and title fields are cleaned
			// before the full view is rendered.
			this.InitModel();
			InitializeElements();
			CleanUpTitleFields();
			return View(this.ViewName, Model);
		}

		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// A quick search always switches to simple mode and restarts paging. With
			// DefaultGridPageSize set to "20", the first page spans indexes 1 to 20. Int32.Parse
			// throws if that setting is missing or not an integer.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// On validation failure, a warning naming the minimum character count is added and the
			// handler returns before searching, so the grid and fields are not refreshed.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			// The search runs before the fields and grid are rebuilt, so they reflect the new
			// results; the grid is refreshed with 0, the same value PageNumber was just given.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// The advanced title is cleared and the search term is appended to the current quick
			// title. For example, "Quick search" with term "pump" becomes "Quick search 'pump' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
		

			// The search widget is updated before the partial fields are written, and the handler
			// returns an EmptyResult in every case.
			UpdateSearchWidget();

			WriteFieldsPartial();
			return new EmptyResult();
		}


		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Advanced mode is forced on regardless of the bound flag, and paging restarts exactly
			// as in the quick search.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Validation failure is handled as in the quick search, returning before any search
			// runs.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// Only the quick-search title is cleared here; the advanced title keeps whatever text
			// the field initialisation gave it.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();

			WriteFieldsPartial();
			return new EmptyResult();
		}

		/// <summary>
		/// Method implementation that fires after user clicks on "Show/hide advanced search parameters" button on Supplier Evaluation Quests Management screen in BusinessLine module 
		/// </summary>
		/// <returns>ActionResult instance</returns>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// A null flag is treated as false, so the first toggle on a fresh model turns advanced
			// parameters on.
			Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);

			// The widget is re-initialised first, then given the new flag, and WriteSearchWidget
			// emits it.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// A null flag counts as false above, so DisplayAdvancedParams holds a value here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			WriteSearchWidget();
			return new EmptyResult();
		}


	}
}
