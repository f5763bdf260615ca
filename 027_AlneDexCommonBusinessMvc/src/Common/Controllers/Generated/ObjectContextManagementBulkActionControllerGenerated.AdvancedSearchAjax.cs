using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions.MathNodes;
using Fenlalio.CommonLibrary.Html;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Search.Orders;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Common.ReferenceValues;
using Fenlalio.CommonLibrary.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.GridView;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FieldsetPartitioning;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FieldsetPartitioning.FormElementGenerators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Mappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeRendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MenuTree;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.ViewRenderers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.ReferenceData.Mvc.Client.Repositories;
using Fenlalio.CommonLibrary.ModelBinding.Exceptions;
using Fenlalio.CommonLibrary.ServiceLoader;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Messages.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Auth;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.WindsorUtils;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common.DynamicObjects;
using Fenlalio.CommonLibrary.Services.Contracts.Security;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary>
	///  <para> Controller responsible for displaying and directing the form for taking a bulk action on a collection of MetaObjectContext </para>
	/// </summary>
	///<remarks>Auto-generated class.</remarks>
	public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel>
	{
		#region Action methods
		
		/// <summary>
		/// <para>
		///  Advanced Search Ajax Action.
		/// </para>
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum? perspective, AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, MetaObjectContextSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string fieldName, string objectClassName)
		{
			// The bound-argument handler takes no parameters and reads these fields, so every
			// request value must be stored here before either call that applies it below.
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
			_advancedSearchAjaxFieldName = fieldName;
			_advancedSearchAjaxObjectClassName = objectClassName;
		
			if (ModelStorageEnabled)
			{
				// Every search criterion is overwritten with the request value, including nulls,
				// so a parameter left out of the request clears that criterion rather than keeping
				// its stored value.
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
		
		    // Without model storage, the model is built here and the bound arguments are applied
		    // through the callback passed to InitializeModel, so they reach the model only once it
		    // exists.
		    if (!ModelStorageEnabled && Model == null)
		    {
		        if (!_currentPerspective.HasValue)
		        {
		            _currentPerspective = perspective;
		        }
				
				// Only the no-storage path takes the init action from the request.
				_currentInitAction = currentInitAction;
		        InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
				// Extension point for initialisation
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
		    }
		
			// An empty result is the default, so an AJAX request refused for credits or by the
			// before-action hook gets an empty response, and only the message added to the panel
			// tells the user why.
			ActionResult returnResult = new EmptyResult();
			
			// The credit check uses the key without the screen code, while the credit recorded
			// after success is prefixed with ScreenCode.
			if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.AdvancedSearchAjax"))
			{
			    if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
			    {
			        returnResult = AdvancedSearchAjaxInternal();
			        // The after-action hook runs whether or not the action succeeded; only the
			        // credit record below depends on IsActionSuccesful.
			        ExecuteAfterActionMetaAction("AdvancedSearchAjax");
			        if (IsActionSuccesful())
			        {
			            // Credit use is recorded only after the action and its after hook have
			            // both run, and only when the action is flagged as successful.
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ObjectContextManagementBulkAction.AdvancedSearchAjax", "ObjectContextManagementBulkAction", "CommonBusiness");
			        }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
			        // A normal page request re-renders the full view so the failure message shows;
			        // an AJAX request keeps the empty result.
			        if (!Request.IsAjaxRequest())
			        {
			            InitializeElements();
			            returnResult = View(ViewName, Model);
			        }
			    }
			}
			else
			{
			    AddCreditsInsufficientMessage();
			    // The same split applies when credits are lacking: a full view for page requests,
			    // an empty result for AJAX.
			    if (!Request.IsAjaxRequest())
			    {
			        InitializeElements();
			        returnResult = View(ViewName, Model);
			    }
			}
			
			return returnResult;
		}
		/// <summary>
		/// <para>
		/// Processes the bound arguments (if any) for the advanced search ajax action.
		/// </para>
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// Modified AllWords2Search flagged search parameter with ID AdvancedSearchAjaxAllWords2Search.
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			// Modified PageNumber flagged search parameter with ID AdvancedSearchAjaxPageNumber.
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			// Modified StartIdx flagged search parameter with ID AdvancedSearchAjaxStartIdx.
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			// Modified EndIdx flagged search parameter with ID AdvancedSearchAjaxEndIdx.
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			// Modified CurrentPagingStyle flagged search parameter with ID AdvancedSearchAjaxCurrentPagingStyle.
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			// Modified DisplayAdvancedParams flagged search parameter with ID AdvancedSearchAjaxDisplayAdvancedParams.
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			// Modified OrderParam flagged search parameter with ID AdvancedSearchAjaxOrderParam.
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			// Modified SearchExecuted flagged search parameter with ID AdvancedSearchAjaxSearchExecuted.
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			// Modified Name flagged search parameter with ID AdvancedSearchAjaxName.
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			// Modified FieldName flagged search parameter with ID AdvancedSearchAjaxFieldName.
			Model.SearchCriteria.Value.FieldName.Value = _advancedSearchAjaxFieldName;
			// Modified ObjectClassName flagged search parameter with ID AdvancedSearchAjaxObjectClassName.
			Model.SearchCriteria.Value.ObjectClassName.Value = _advancedSearchAjaxObjectClassName;
		}
		/// <summary>
		/// <para>
		///  Activate MetaObjectContexts Action.
		/// </para>
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ActivateMetaObjectContexts(AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum? perspective, AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;
		
			if (ModelStorageEnabled)
			{
				// The parsed grid selection replaces MetaObjectContextsSelected, so only the rows
				// sent with this request count as selected.
				ProcessActivateMetaObjectContextsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}
		
		    if (!ModelStorageEnabled && Model == null)
		    {
		        if (!_currentPerspective.HasValue)
		        {
		            _currentPerspective = perspective;
		        }
				
				_currentInitAction = currentInitAction;
		        // The selection string is handed to InitializeModel together with a callback, so
		        // it is applied to the model once the model has been created.
		        InitializeModel(false, null, x => ProcessActivateMetaObjectContextsSelectionArguments((x)), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				// Extension point for initialisation
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
		    }
		
			ActionResult returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.ActivateMetaObjectContexts"))
			{
			    if (ExecuteBeforeActionMetaAction("ActivateMetaObjectContexts"))
			    {
			        // The selection was already applied above, so the internal action works on the
			        // rows chosen in this request.
			        returnResult = ActivateMetaObjectContextsInternal();
			        ExecuteAfterActionMetaAction("ActivateMetaObjectContexts");
			        if (IsActionSuccesful())
			        {
			            // Credit is recorded under the screen-code-prefixed key only when the
			            // activation succeeded.
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ObjectContextManagementBulkAction.ActivateMetaObjectContexts", "ObjectContextManagementBulkAction", "CommonBusiness");
			        }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("ActivateMetaObjectContexts");
			        if (!Request.IsAjaxRequest())
			        {
			            InitializeElements();
			            returnResult = View(ViewName, Model);
			        }
			    }
			}
			else
			{
			    AddCreditsInsufficientMessage();
			    if (!Request.IsAjaxRequest())
			    {
			        InitializeElements();
			        returnResult = View(ViewName, Model);
			    }
			}
			
			return returnResult;
		}
		/// <summary>
		/// <para>
		/// Processes the grid selection arguments (if any) for the activate meta object contexts action.
		/// </para>
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual void ProcessActivateMetaObjectContextsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// Updated property MetaObjectContextsSelected using grid Result List based on Request Parameter TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection using action ActivateMetaObjectContexts.
			Model.MetaObjectContextsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
		/// <summary>
		/// <para>
		///  Deactivate MetaObjectContexts Action.
		/// </para>
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeactivateMetaObjectContexts(AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum? perspective, AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;
		
			if (ModelStorageEnabled)
			{
				ProcessDeactivateMetaObjectContextsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}
		
		    if (!ModelStorageEnabled && Model == null)
		    {
		        if (!_currentPerspective.HasValue)
		        {
		            _currentPerspective = perspective;
		        }
				
				_currentInitAction = currentInitAction;
		        // The deactivate selection is applied through the same callback pattern as
		        // activation, after the model is created.
		        InitializeModel(false, null, x => ProcessDeactivateMetaObjectContextsSelectionArguments((x)), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				// Extension point for initialisation
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
		    }
		
			ActionResult returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.DeactivateMetaObjectContexts"))
			{
			    if (ExecuteBeforeActionMetaAction("DeactivateMetaObjectContexts"))
			    {
			        // If the before hook returns false, this step and the after hook are skipped
			        // entirely.
			        returnResult = DeactivateMetaObjectContextsInternal();
			        ExecuteAfterActionMetaAction("DeactivateMetaObjectContexts");
			        if (IsActionSuccesful())
			        {
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ObjectContextManagementBulkAction.DeactivateMetaObjectContexts", "ObjectContextManagementBulkAction", "CommonBusiness");
			        }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("DeactivateMetaObjectContexts");
			        if (!Request.IsAjaxRequest())
			        {
			            InitializeElements();
			            returnResult = View(ViewName, Model);
			        }
			    }
			}
			else
			{
			    AddCreditsInsufficientMessage();
			    if (!Request.IsAjaxRequest())
			    {
			        InitializeElements();
			        returnResult = View(ViewName, Model);
			    }
			}
			
			return returnResult;
		}
		/// <summary>
		/// <para>
		/// Processes the grid selection arguments (if any) for the deactivate meta object contexts action.
		/// </para>
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual void ProcessDeactivateMetaObjectContextsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// Updated property MetaObjectContextsSelected using grid Result List based on Request Parameter TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection using action DeactivateMetaObjectContexts.
			Model.MetaObjectContextsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
		/// <summary>
		/// <para>
		///  Delete MetaObjectContexts Action.
		/// </para>
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteMetaObjectContexts(AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum? perspective, AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;
		
			if (ModelStorageEnabled)
			{
				ProcessDeleteMetaObjectContextsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}
		
		    if (!ModelStorageEnabled && Model == null)
		    {
		        if (!_currentPerspective.HasValue)
		        {
		            _currentPerspective = perspective;
		        }
				
				_currentInitAction = currentInitAction;
		        // Deletion follows the same order: apply the selection, check credits, run the
		        // before hook, run the action, run the after hook, then record credit.
		        InitializeModel(false, null, x => ProcessDeleteMetaObjectContextsSelectionArguments((x)), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				// Extension point for initialisation
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));
		    }
		
			ActionResult returnResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.DeleteMetaObjectContexts"))
			{
			    if (ExecuteBeforeActionMetaAction("DeleteMetaObjectContexts"))
			    {
			        returnResult = DeleteMetaObjectContextsInternal();
			        ExecuteAfterActionMetaAction("DeleteMetaObjectContexts");
			        if (IsActionSuccesful())
			        {
			            // Credit for the delete is recorded only when IsActionSuccesful reports
			            // success after the after hook.
			            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ObjectContextManagementBulkAction.DeleteMetaObjectContexts", "ObjectContextManagementBulkAction", "CommonBusiness");
			        }
			    }
			    else
			    {
			        AddExecuteBeforeActionFailedMessage("DeleteMetaObjectContexts");
			        if (!Request.IsAjaxRequest())
			        {
			            InitializeElements();
			            returnResult = View(ViewName, Model);
			        }
			    }
			}
			else
			{
			    AddCreditsInsufficientMessage();
			    if (!Request.IsAjaxRequest())
			    {
			        InitializeElements();
			        returnResult = View(ViewName, Model);
			    }
			}
			
			return returnResult;
		}
		/// <summary>
		/// <para>
		/// Processes the grid selection arguments (if any) for the delete meta object contexts action.
		/// </para>
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual void ProcessDeleteMetaObjectContextsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// Updated property MetaObjectContextsSelected using grid Result List based on Request Parameter TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection using action DeleteMetaObjectContexts.
			Model.MetaObjectContextsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		#endregion
		
		
		#region Internal methods section
		
		/// <summary>
		///  Activate Implementation (Internal).
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual ActionResult ActivateInternal()
		{
			// Init model
			InitModel();
			// After a redirect has been issued, nothing is rendered and an empty result is
			// returned instead.
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
		
			// Element setup can be suppressed through AvoidInitializingElements, but the grid
			// title and perspective are still set.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}
			// the contents of this method will be added to the users modifiable partial
			SetUpGridTitle();
			// The perspective is set after the elements and grid title are built, so those steps
			// still see the previous value; only the rendered view sees Activate.
			Model.CurrentPerspective = AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Activate;
			return View(ViewName, Model);
		}
		/// <summary>
		///  Deactivate Implementation (Internal).
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual ActionResult DeactivateInternal()
		{
			// Init model
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
		
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}
			// the contents of this method will be added to the users modifiable partial
			SetUpGridTitle();
			// As in ActivateInternal, the perspective changes only after element setup and just
			// before rendering.
			Model.CurrentPerspective = AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Deactivate;
			return View(ViewName, Model);
		}
		/// <summary>
		///  Delete Implementation (Internal).
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual ActionResult DeleteInternal()
		{
			// Init model
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
		
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}
			// the contents of this method will be added to the users modifiable partial
			SetUpGridTitle();
			// As in ActivateInternal, the perspective changes only after element setup and just
			// before rendering.
			Model.CurrentPerspective = AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Delete;
			return View(ViewName, Model);
		}
		/// <summary>
		///  Quick Search Ajax (Internal).
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// A quick search always hides the advanced parameters and restarts paging.
			Model.DisplayAdvancedParams.Value = false;
			// Paging restarts at the first page. For example, with DefaultGridPageSize set to 20,
			// this gives page 0 with indexes 1 to 20.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
			// number, so the search fails before any validation happens.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
			    // The minimum character count from CommonSettings is inserted into the message,
			    // and the search is not run.
			    AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
			    return new EmptyResult();
			}
			// The search runs before the grid refresh, so RefreshMatchingResultsGrid(0) shows the
			// new results starting at row 0.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// The advanced title is cleared so that only the quick-search title is shown.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The title is extended with the search words and an opening bracket. For example, a
			// title of "Results" with the search words abc becomes "Results 'abc' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			// the contents of this method will be added to the users modifiable partial
			UpdateSearchWidget();
			// The fields partial is written only after the title and the search widget have been
			// updated, so it reflects both.
			WriteFieldsPartial();
			return new EmptyResult();
		}
		/// <summary>
		///  Advanced Search Ajax (Internal).
		/// </summary>
		///<remarks>Auto-generated method.</remarks>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Advanced search keeps the advanced parameters visible and resets paging in the same
			// way as the quick search.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// As in the quick search, this throws if DefaultGridPageSize is missing or not
			// numeric.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
			    // Advanced search reuses the simple-search minimum-length message when validation
			    // fails.
			    AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
			    return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// The quick-search title is cleared so that only the advanced title remains, and
			// the fields partial is written after the search widget is updated.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			// the contents of this method will be added to the users modifiable partial
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		#endregion

	}
}
