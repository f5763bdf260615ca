/*
 * Handles the award bulk-action screen's advanced-search and cancel-awards requests, plus the
 * internal handlers for quick search, advanced search, toggling, paging style and reset. Each
 * public action stores its request values in fields or parses the grid selection, then binds them
 * into the model. With model storage enabled the binding happens at once; otherwise the binding
 * method is handed to InitializeModel so it runs once a model exists. The action then checks
 * credits and runs the before-meta-action, the internal handler and the after-meta-action, in that
 * order, and credits the view only when the action succeeded. The internal search handlers reset
 * paging, validate, search, refresh the grid and title, and return an EmptyResult, leaving output
 * to the widget and partial writing calls they make.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Properties;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;

using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Community.Helpers;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Buying;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Security;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
using System.Configuration;
using AlneDex.ProcurementProcedure;

using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Security;
using AlneDex.CommonBusiness.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	#pragma warning disable 1591

	public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
	{
		
		[AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(
			AwardManagementBulkActionPerspectiveEnum? perspective
			, string
			allWords2Search
			, int?
			pageNumber
			, long?
			startIdx
			, long?
			endIdx
			, int?
			currentPagingStyle
			, bool?
			displayAdvancedParams
			, AwardSearchOrderParamDataContract?
			orderParam
			, bool?
			searchExecuted
			, string
			uniqueIdentifier
			, string
			buyerDossierUniqueIdentifier
			, string
			requestUniqueIdentifier
			, string
			createDateFrom
			, string
			createDateTo
			)
		{
			// Arguments are kept in fields because ProcessAdvancedSearchAjaxBoundArguments takes
			// no parameters and may run later, as a callback from InitializeModel, rather than
			// here.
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
			_advancedSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
			_advancedSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
			
			// Date text is parsed with DateTime.TryParse under the current culture; null, empty or
			// unparseable text such as "abc" leaves the criterion null instead of failing the
			// request.
			DateTime createDateFromTmp;
			if (DateTime.TryParse(createDateFrom, out createDateFromTmp))
			{
				_advancedSearchAjaxCreateDateFrom = (DateTime)createDateFromTmp;
			}
			else
			{
				_advancedSearchAjaxCreateDateFrom = null;
			}
			DateTime createDateToTmp;
			if (DateTime.TryParse(createDateTo, out createDateToTmp))
			{
				_advancedSearchAjaxCreateDateTo = (DateTime)createDateToTmp;
			}
			else
			{
				_advancedSearchAjaxCreateDateTo = null;
			}
			
			// With model storage enabled the model is already available, so the stored arguments
			// are bound into it immediately and the context URL is refreshed.
			if (this.ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			//model is not uploaded, but can receive from TempData
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				//create the model's instance
				this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
				
				// Page title comes from the screen label lookup keyed by ScreenCode and the text
				// "Award Bulk Action".
				this.Model.CurrentPageName = new StringValueWrapper(
				this.GetScreenLabelSentenceValue(
				ScreenCode
				, @"Award Bulk Action")
				);
			}
			
			
			// Starts as an empty response, so an Ajax request that fails the credit or
			// before-action check gets only the added message, while a non-Ajax request re-renders
			// the full view.
			var result = (ActionResult) new EmptyResult();
			
			//check credits for performing specific action
			if (!this.HasCreditsToPerformAction(@"AwardManagementBulkAction.AdvancedSearchAjax"))
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else if (this.ExecuteBeforeActionMetaAction(@"AdvancedSearchAjax"))
			{
				result = this.AdvancedSearchAjaxInternal();
				this.ExecuteAfterActionMetaAction(@"AdvancedSearchAjax");
				
				// The view is credited only after a successful action, under the key built as
				// ScreenCode plus ".AwardManagementBulkAction.AdvancedSearchAjax".
				if (this.IsActionSuccesful())
				{
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".AwardManagementBulkAction.AdvancedSearchAjax", "AwardManagementBulkAction", "BusinessLine");
				}
			}
			else
			{
				this.AddExecuteBeforeActionFailedMessage(@"AdvancedSearchAjax");
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
			
		}
		
		/// <summary>
		/// Every criterion is overwritten, including with null, so a parameter missing from the
		/// request clears its previous value in the model. Start and end indexes go into
		/// SearchCriteria, not into Model.StartIndex/EndIndex.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// receiving the parameters
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
			this.Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _advancedSearchAjaxBuyerDossierUniqueIdentifier;
			this.Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _advancedSearchAjaxRequestUniqueIdentifier;
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
		}
		
		/// <summary>
		/// Posted grid selection arrives as a single string under the grid's element-path name.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
		public ActionResult CancelAwards(
			AwardManagementBulkActionPerspectiveEnum? perspective, 
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
		)
		{
			_currentPerspective = perspective;
			
			// Same binding order as AdvancedSearchAjax; here the selection callback and the raw
			// string fill InitializeModel's third and fourth slots, and the bound-arguments slot
			// is null.
			if (this.ModelStorageEnabled) {
				ProcessCancelAwardsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}
			//model is not uploaded, but can receive from TempData
			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				
				//create the model's instance
				this.InitializeModel(false, null, ProcessCancelAwardsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				
				this.Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(
						ScreenCode
						, @"Award Bulk Action")
				);
			}
			
			
			var result = (ActionResult) new EmptyResult();
			
			//check credits for performing specific action
			if (!this.HasCreditsToPerformAction(@"AwardManagementBulkAction.CancelAwards")) {
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else if (this.ExecuteBeforeActionMetaAction(@"CancelAwards")) {
				result = this.CancelAwardsInternal();
				this.ExecuteAfterActionMetaAction(@"CancelAwards");
				
				if (this.IsActionSuccesful()) {
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".AwardManagementBulkAction.CancelAwards", "AwardManagementBulkAction", "BusinessLine");
				}
			}
			else {
				this.AddExecuteBeforeActionFailedMessage(@"CancelAwards");
				if (!Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual void ProcessCancelAwardsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// ParseGridSelection turns the posted string into a selection list, which then sets
			// the selected awards.
			this.Model.AwardsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

		}
		
	
		#region Internal action methods
		/// <summary>
		/// Renders the screen in the Cancel perspective once the model is initialised.
		/// </summary>
		protected virtual ActionResult CancelInternal() {
			this.InitModel();
			// InitModel may start a redirect; returning an empty result then stops the view from
			// being rendered on top of it.
			if (this.IsRequestBeingRedirected) return new EmptyResult();
			
			if (!this.AvoidInitializingElements) this.InitializeElements();
			
			//A bit of custom style in this page
			this.SetUpGridTitle();
			// Perspective is set after the elements are initialised and just before the view is
			// returned.
			this.Model.CurrentPerspective = AwardManagementBulkActionPerspectiveEnum.Cancel;
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Quick search always restarts at page 0 with rows 1 to the configured page size, for
		/// example rows 1 to 20 when DefaultGridPageSize is "20"; int.Parse throws if that setting
		/// is missing or not an integer.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = false;
    		this.Model.PageNumber.Value = 0;
    		this.Model.StartIndex.Value = 1;
    		this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			// A failed validation adds a warning quoting the minimum simple-search length and
			// returns before any search is run.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			
			PerformSearch(false);
			
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			
			//On the next lines we refresh the title of the grid
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
			
			WriteFieldsPartial();
			
			return new EmptyResult();
		}
		
		/// <summary>
		/// Same sequence as quick search, except advanced parameters are shown and the quick-search
		/// title is blanked instead.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			this.Model.DisplayAdvancedParams.Value = true;
    		this.Model.PageNumber.Value = 0;
    		this.Model.StartIndex.Value = 1;
    		this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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
		
		/// <summary>
		/// DisplayAdvancedParams must already hold a value, because the flipped nullable is read
		/// with .Value to set the widget flag.
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
			this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			// Only a default branch exists, so every perspective rewrites the search widget.
			switch (this.Model.CurrentPerspective)
			{	
				default:
					WriteSearchWidget();
					break;
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// Paging style flips between 0 and 1: only 0 becomes 1, and 1, null or any other value
		/// becomes 0. Either way the grid goes back to page 0.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			this.Model.PageNumber.Value = 0;
			if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
			{
				this.Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				this.Model.CurrentPagingStyle.Value = 0;
			}
			
			// PageNumber was just set to 0, so reading its value here cannot hit null.
			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
			
			return new EmptyResult();
		}
		
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			this.Model.SearchExecuted.Value = false;
			// With model storage enabled the criteria are always replaced by a fresh instance;
			// otherwise an existing criteria object is kept and only a null one is replaced.
			if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled == true)
			{
				this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardSearchQueryParametersModel();
			}
			// Reset order is negotiation title descending, applied to fresh and kept criteria
			// alike.
			this.Model.SearchCriteria.Value.OrderParam.Value = AwardSearchOrderParamDataContract.NEGOTIATION_TITLE_DESC;
			this.Model.PageNumber.Value = 0;
    		this.Model.StartIndex.Value = 1;
    		this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			
			PerformSearch(false);
			
			// SearchExecuted is cleared again after PerformSearch, so the flag is false whatever
			// the search call left in it.
			this.Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			// Search widget is reset before the grid is refreshed and the grid title rebuilt.
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
			WriteFieldsPartial();
			
			return new EmptyResult();
		}
		
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}
		protected virtual ActionResult CancelAwardsInternal()
		{
			RefreshMessagePanel(MessageType.Warning, "Cancel is not yet implemented.");
			return new EmptyResult();
		}
		
		#endregion Internal action methods
	}
	#pragma warning restore 1591
}
