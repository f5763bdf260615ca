/*
 * Handles the quick search, advanced search and bulk delete requests of the documents type class
 * bulk action screen, along with the internal steps that carry them out. Each public action stores
 * its bound request values in fields and copies them into the model only when model storage is
 * enabled. It then checks credits and runs the before-action meta action before calling its
 * matching Internal method. The after-action meta action follows, and usage is credited only when
 * the action reports success. The search internals reset paging, validate the criteria, run the
 * search and rewrite the fields, grid, title and search widget partials. The delete internal sends
 * the selected ids to the support data service in one request.
 */
#region Using Directives

using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Services.Community.Contracts;
using CommunityData = AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Helpers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ExceptionManagement;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MetaModels.ObjectBuilders;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementsEnumerators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Security.Behaviors;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.Helpers.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.ReferenceData.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generic;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.HierarchicalModelNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.SessionManagement;
using System.Net.Json;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Messages;
using Fenlalio.CommonLibrary.Parser;
using Fenlalio.CommonLibrary.ProcessManagement.Workflow.Exceptions;
using Fenlalio.CommonLibrary.Security.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary.TempManagement;
using Fenlalio.Documents;
using Fenlalio.Documents.DataContracts;
using Fenlalio.Documents.Services.Contracts;
using Fenlalio.ReferenceData.ApplicationServicesLib.Processes.ClassDataProcessing.MetaModel;
using Fenlalio.ReferenceData.ApplicationServicesLib.Processes.EntityRelationshipDataProcessing.MetaModel;
using Fenlalio.ReferenceData.MvcLib.MetaModel;
using Fenlalio.ReferenceData.MvcLib.Utils;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.MvcLib;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDataTypes;
using AlneDex.Mvc.Community.FinancialControl.Helpers;
using AlneDex.Mvc.Community.FinancialControl.Models;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.ReferenceData.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers.DropdownMenuHelper;
using Fenlalio.CommonLibrary.MvcBase.Helpers.DropdownMenuHelper.DropdownMenu;
using AlneDex.BusinessLib.Entities;
using AlneDex.BusinessLib.Representation;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.Receiver.Services.Client;
using Fenlalio.Receiver.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ObjectModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDataUtilities;
using Fenlalio.Orienteer.Services.Client;
using StarterSTSLib;
using AlneDex.BusinessLib.Helpers;
using AlneDex.Services.ConfigurationManagement.Client;
using Fenlalio.CommonLibrary.SOA.Metadata;
using System.ServiceModel.Channels;
using AlneDex.Services.Community.Contracts.Generated;
using System.Web.Mvc.Filters;
using Fenlalio.ReferenceData.Services.Contracts.Generated;
using Fenlalio.ReferenceData.Services.MvcLib.Generated;

#endregion

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	/// <summary>
	/// Class DocumentsTypeClassManagementBulkActionControllerGenerated.
	/// </summary>
	public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
	{
		#region QuickSearchAjax Handling
		/// <summary>
		/// Action QuickSearchAjax
		/// </summary>
		/// <param name="perspective">The perspective.</param>
		/// <param name="allWords2Search">The all words2 search.</param>
		/// <param name="displayAdvancedParams">The display advanced params.</param>
		/// <returns>ActionResult.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(DocumentsTypeClassManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
		
			#region Bound Arguments
			// The raw bound values are kept in fields rather than written straight into the model,
			// so the virtual ProcessQuickSearchAjaxBoundArguments can decide how they reach the
			// model.
			this._currentPerspective = perspective;
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			#endregion
            // With model storage off, the bound values stay only in the fields and the model keeps
            // whatever state it already had; with it on, they overwrite the model and the current
            // context URL is refreshed afterwards.
            if (ModelStorageEnabled)
            {
                #region Model Storage
				ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
                #endregion
            }			
			
			// Initialize Return Variable
			ActionResult result = new EmptyResult();

			// The credit check uses the bare action key, while the usage charged after success
			// prefixes the same key with ScreenCode and a dot, so both strings have to change
			// together if the action is renamed.
			if (this.HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.QuickSearchAjax"))
			{
                // A false result from the before-action meta action skips the internal method, the
                // after-action meta action and credit usage entirely.
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();

                    // Runs once the internal method has returned, whether or not it succeeded;
                    // only the credit charge below depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        #region Credits
                        //credit usage of service
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "DocumentsTypeClassManagementBulkAction.QuickSearchAjax", "DocumentsTypeClassManagementBulkAction", "Community");
                        #endregion
                    }
				}
				else
				{
					// For AJAX requests the result stays the EmptyResult set above, so only the
					// added message reflects the failure; a full page request re-renders the whole
					// view instead.
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built before the view is returned because the full view
                        // needs them, while the AJAX path writes its own partials.
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
				}
			}
			else
			{
				// Same fallback as a failed before-action step, but with the insufficient credits
				// message.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
				    this.InitializeElements();
				    result = View(this.ViewName, this.Model);
				}				
			}
		   return result;
		}
		
		
		/// <summary>
		/// Method ProcessQuickSearchAjaxBoundArguments
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
		    // Assumes SearchCriteria already holds an object, since only its inner AllWords2Search
		    // wrapper is assigned; a null search text is copied through as null.
		    Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			// The bound flag is stored here, but QuickSearchAjaxInternal sets
			// DisplayAdvancedParams to false regardless, so a quick search always ends with the
			// advanced parameters hidden.
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		
		#endregion
		
		#region AdvancedSearchAjax Handling
		/// <summary>
		/// Action AdvancedSearchAjax
		/// </summary>
		/// <param name="perspective">The perspective.</param>
		/// <param name="allWords2Search">The all words2 search.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="startIdx">The start idx.</param>
		/// <param name="endIdx">The end idx.</param>
		/// <param name="currentPagingStyle">The current paging style.</param>
		/// <param name="displayAdvancedParams">The display advanced params.</param>
		/// <param name="orderParam">The order param.</param>
		/// <param name="searchExecuted">The search executed.</param>
		/// <returns>ActionResult.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(DocumentsTypeClassManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted)
		{
		
			#region Bound Arguments
			// Every paging, ordering and search-state argument is captured, so a stored model can
			// be rebuilt from the request when model storage is on.
			this._currentPerspective = perspective;
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			#endregion
            if (ModelStorageEnabled)
            {
                #region Model Storage
				// Runs before the credit check, so the model holds the request values even when
				// the action itself is refused and the view is re-rendered.
				ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
                #endregion
            }			
			
			// Initialize Return Variable
			ActionResult result = new EmptyResult();

			// Follows the same credit, meta action and charge sequence as QuickSearchAjax, under
			// this action's own key.
			if (this.HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.AdvancedSearchAjax"))
			{
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        #region Credits
                        //credit usage of service
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "DocumentsTypeClassManagementBulkAction.AdvancedSearchAjax", "DocumentsTypeClassManagementBulkAction", "Community");
                        #endregion
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
				    this.InitializeElements();
				    result = View(this.ViewName, this.Model);
				}				
			}
		   return result;
		}
		
		
		/// <summary>
		/// Method ProcessAdvancedSearchAjaxBoundArguments
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
		    Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			// The bound page number reaches the model here, but AdvancedSearchAjaxInternal resets
			// PageNumber to 0 before searching, so a new advanced search starts on the first page
			// whatever was posted.
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			// StartIdx and EndIdx belong to the search criteria and are separate from the model's
			// StartIndex and EndIndex, which the internal method resets to the first page range.
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
		}
		
		#endregion
		
		#region DeleteDocumentsTypeClasss Handling
		/// <summary>
		/// Action DeleteDocumentsTypeClasss
		/// </summary>
		/// <param name="perspective">The perspective.</param>
		/// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">The grd result list selection.</param>
		/// <returns>ActionResult.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteDocumentsTypeClasss(DocumentsTypeClassManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
		
			#region Bound Arguments
			// Only the perspective is bound to a field; the raw grid selection string goes
			// straight to the selection handler below and is used only when model storage is
			// enabled.
			this._currentPerspective = perspective;
			#endregion
            if (ModelStorageEnabled)
            {
                #region Model Storage
				// Without model storage, the selected ids are not taken from this request, and the
				// delete acts on whatever selection the model already holds.
				ProcessDeleteDocumentsTypeClasssSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
                #endregion
            }			
			
			// Initialize Return Variable
			ActionResult result = new EmptyResult();

			// Same credit, meta action and charge sequence as the search actions, keyed to the
			// delete action.
			if (this.HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.DeleteDocumentsTypeClasss"))
			{
                if (this.ExecuteBeforeActionMetaAction("DeleteDocumentsTypeClasss"))
                {
                    result = DeleteDocumentsTypeClasssInternal();

                    this.ExecuteAfterActionMetaAction("DeleteDocumentsTypeClasss");

                    if (IsActionSuccesful())
                    {
                        #region Credits
                        //credit usage of service
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "DocumentsTypeClassManagementBulkAction.DeleteDocumentsTypeClasss", "DocumentsTypeClassManagementBulkAction", "Community");
                        #endregion
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteDocumentsTypeClasss");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
				    this.InitializeElements();
				    result = View(this.ViewName, this.Model);
				}				
			}
		   return result;
		}
		
		
		/// <summary>
		/// Method ProcessDeleteDocumentsTypeClasssSelectionArguments
		/// </summary>
		protected virtual void ProcessDeleteDocumentsTypeClasssSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
		    // ParseGridSelection turns the posted selection string into a selection list, which
		    // replaces the model's set of selected document type classes.
		    Model.DocumentsTypeClasssSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
		
		#endregion
		#region Internal
		/// <summary>
		/// Method DeleteInternal
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult DeleteInternal()
		{
			// InitModel can start a redirect; in that case nothing else runs and an empty result
			// lets the redirect stand.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// The AvoidInitializingElements flag lets callers skip building elements they have
			// already built or do not need.
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
			}
			// The grid title is set up before the perspective switches to Delete, and the view is
			// rendered with that perspective.
			SetUpGridTitle();
			Model.CurrentPerspective = DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete;
			return View(this.ViewName, this.Model);
		}
		/// <summary>
		/// Method QuickSearchAjaxInternal
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// A quick search always hides the advanced parameters and returns to page 0 with a
			// first-page row range; for example, a DefaultGridPageSize setting of 20 gives rows 1
			// to 20.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize app setting is missing or not an
			// integer, so that setting must be present for any search or reset to run.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// When validation fails, no search runs; the warning shows the configured minimum
			// number of search characters, and an empty result is returned with the grid
			// unchanged.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			// The order matters: the search runs first, then the fields are initialised and the
			// grid is refreshed from page 0 with the new results, and the partials are written
			// last so they carry the updated titles and widget.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// The advanced title is cleared so that only the quick search title shows after a
			// quick search.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The search text is appended to the existing title in quotes, followed by an opening
			// parenthesis; for example, a title of Quick search and a search text of invoice
			// become Quick search 'invoice' (.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		/// <summary>
		/// Method AdvancedSearchAjaxInternal
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// The advanced search mirrors the quick search, but it forces the advanced parameters
			// visible and leaves the advanced title as it is.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// Only the quick search title is cleared; the advanced title is not rebuilt here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		/// <summary>
		/// Method ToggleAdvancedSearchInternal
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// This needs the flag to hold a value, because a null stays null under negation and
			// the read of Value.Value below needs a real boolean.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
			// The search widget element is rebuilt before its ShowAdvancedSearch flag is set, so
			// the new flag applies to a fresh element.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			// Every perspective falls to the default case, so toggling always writes only the
			// search widget partial.
			switch (Model.CurrentPerspective)
			{

				default:
					WriteSearchWidget();
					break;
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Method ChangePagingStyleInternal
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// Changing the paging style always returns to page 0.
			Model.PageNumber.Value = 0;
			// A style of exactly 0 switches to 1, and any other value, including null, switches to
			// 0; for example, 1 becomes 0 and null becomes 0.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			// PageNumber was just set to 0, so Value.Value reads 0 here.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// Method ResetSearchAjaxInternal
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// SearchExecuted is set to false before and again after the search below, so the reset
			// ends reporting that no user search has run, whatever PerformSearch did to the flag.
			Model.SearchExecuted.Value = false;
			// With model storage on, the criteria are always replaced by a fresh object; with it
			// off, an existing criteria object is kept and only its ordering is reset below.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new DocumentsTypeClassSearchQueryParametersModel();
			}
			// The ordering is reset even when the criteria object was kept, so a reset always
			// returns to the default order.
			Model.SearchCriteria.Value.OrderParam.Value = DocumentsTypeClassSearchOrderParamDataContract.Default;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			// The reset still runs a search with the cleared criteria, so the grid is refilled
			// rather than left empty.
			PerformSearch(false);
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			// The search widget is reset before the grid refresh and grid title setup, and the
			// partials are written last.
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		/// <summary>
		/// Method SaveSearchAjaxInternal
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			// It does nothing but return an empty result; because it is virtual, a subclass can
			// replace it.
			return new EmptyResult();
		}

		/// <summary>
		/// Method DeleteDocumentsTypeClasssInternal
		/// </summary>
		/// <returns>ActionResult.</returns>
		protected virtual ActionResult DeleteDocumentsTypeClasssInternal()
		{
			// The delegate receives a service client and the selected ids, and sends one CUD
			// request in which every selected id is an entity to delete, under the current user
			// context.
			ServiceInvoker invoker = delegate(SupportDataServiceClient client, CustomList<long> selectedIds)
			{
				//build request entity.
				CUDDocumentsTypeClassRequestMessage requestData;
				requestData = new CUDDocumentsTypeClassRequestMessage(UserContext.CurrentUserContext);
				// The selected ids are wrapped in a CustomListDataContract so they can be sent in
				// the request message.
				requestData.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
				
				//call service operation.
				client.CUDDocumentsTypeClass(requestData);
			};
			
			// The success and warning messages are built from the same entity keys with the Delete
			// action type.
			return InvokeMultipleDocumentsTypeClassService(invoker, BuildEntitiesSuccessMessages("Community.SupportData.DocumentsTypeClass", "DocumentsTypeClass", ActionsTypesEnum.DELETE), BuildBulkActionsWarningMessage("Community.SupportData.DocumentsTypeClass", "DocumentsTypeClass", ActionsTypesEnum.DELETE));		
		}
		#endregion




	}
}
