/*
 * Handles the AJAX actions of the skin bulk-action screen: quick and advanced search, toggling the
 * advanced panel, switching paging style, resetting the search, changing pages or sort order, and
 * activating or deactivating the selected skins. Most search actions first put paging back on the
 * first page in Model, then validate, call PerformSearch, rebuild the fields partial and results
 * grid, and write the changed parts out themselves, so they return EmptyResult rather than a view.
 * The actions share state through Model, the widget fields and the _advancedSearchAjax* fields,
 * and the order of steps within each action matters.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
	{
		#region Quick Search / Main Search
		/// <summary>
		/// Starts a quick search on page 0 with indexes 1 to the configured page size, so with
		/// DefaultGridPageSize set to 20 the window is 1..20. Int32.Parse throws if that setting is
		/// missing or not a number. If validation fails, a minimum-characters message is shown and
		/// no search is run.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Insufficient, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// The title changes come after the grid refresh but before UpdateSearchWidget and
			// WriteFieldsPartial, so the written partial shows the quick-search title, extended
			// with the searched words in quotes and an opening parenthesis, and an empty
			// advanced-search title.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		#endregion
		
		#region Advanced Search
		/// <summary>
		/// Same steps as the quick search, except the advanced parameters stay visible and only the
		/// quick-search title is blanked.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Insufficient, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters));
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
		/// Flips the advanced panel and rebuilds the search widget element before setting
		/// ShowAdvancedSearch on it. Only the search widget is written back; the grid is not
		/// refreshed.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
		{
			Model.DisplayAdvancedParams.Value =  !(Model.DisplayAdvancedParams.Value);
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			// In the Activate perspective the state filter is locked to Undefined, and in
			// Deactivate it is locked to Enabled. Any other perspective leaves the state filter as
			// it was.
			switch (Model.CurrentPerspective)
			{
				case SkinManagementBulkActionPerspectiveEnum.Activate:
					{
						Model.SearchCriteria.Value.State.IsEnabled = false;
						Model.SearchCriteria.Value.State.Value = ((BaseStateDataContract ?) (BaseStateDataContract.Undefined));
						break;
					}
				case SkinManagementBulkActionPerspectiveEnum.Deactivate:
					{
						Model.SearchCriteria.Value.State.IsEnabled = false;
						Model.SearchCriteria.Value.State.Value = ((BaseStateDataContract ?) (BaseStateDataContract.Enabled));
						break;
					}
			}
			WriteSearchWidget();
			return new EmptyResult();
		}
		
		/// <summary>
		/// Alternates between paging styles 0 and 1: 0 becomes 1, while 1, any other value or null
		/// becomes 0. The grid is redrawn from page 0 without a new search.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			if ((Model.CurrentPagingStyle.Value == 0) && (Model.CurrentPagingStyle.Value.HasValue == true))
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		/// <summary>
		/// Search criteria are replaced when they are null, or always when model storage is
		/// enabled. Order is then set to skin id descending and the default page window is applied
		/// before validating and searching.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
		{
			Model.SearchExecuted.Value = false;
			if (object.ReferenceEquals(null, Model.SearchCriteria.Value) || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new SkinSearchQueryParametersModel();
			}
			Model.SearchCriteria.Value.OrderParam.Value = ((SkinSearchOrderParamDataContract ?) (SkinSearchOrderParamDataContract.SkinIdDescending));
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Insufficient, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			// SearchExecuted is set false again after PerformSearch, so the reset ends with it
			// false whatever the search left in it. The search widget is reset before the grid and
			// its title are rebuilt.
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		/// <summary>
		/// Returns an empty result and does nothing else.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}
		#endregion
		
		#region EntityCommand
		/// <summary>
		/// The delegate only builds and sends the activate request for the ids it is given;
		/// InvokeMultipleSkinService supplies the client and the selected ids and reports results
		/// using the success and warning messages built here.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ActivateSkinsInternal()
		{
			var invoker = new ServiceInvoker(delegate(AdministrationServiceClient client, CustomList<long> selectedIds)
			{
				SkinActivateRequestMessage requestMessage = new SkinActivateRequestMessage(UserContext.CurrentUserContext);
				requestMessage.SkinsToActivate = new EntityIdListDataRecord(selectedIds);
				client.SkinActivate(requestMessage);
			});
			return InvokeMultipleSkinService(invoker, BuildEntitiesSuccessMessages("Community.Administration.Skin", "Skin", 0), BuildBulkActionsWarningMessage("Community.Administration.Skin", "Skin", 0));
		}
		
		/// <summary>
		/// Mirrors activation with the deactivate request, passing 3 instead of 0 to both message
		/// builders.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult DeactivateSkinsInternal()
		{
			var invoker = new ServiceInvoker(delegate(AdministrationServiceClient client, CustomList<long> selectedIds)
			{
				SkinDeactivateRequestMessage requestMessage = new SkinDeactivateRequestMessage(UserContext.CurrentUserContext);
				requestMessage.SkinsToDeactivate = new EntityIdListDataRecord(selectedIds);
				client.SkinDeactivate(requestMessage);
			});
			return InvokeMultipleSkinService(invoker, BuildEntitiesSuccessMessages("Community.Administration.Skin", "Skin", 3), BuildBulkActionsWarningMessage("Community.Administration.Skin", "Skin", 3));
		}
		#endregion
		
		#region Results Area
		/// <summary>
		/// Runs a new search only when no results are loaded, or when the requested end index is
		/// past both the loaded node count and the page limit. Otherwise the grid is only redrawn
		/// from what is loaded. For example, with 50 nodes loaded, a limit of 20 and endIdx 60,
		/// both tests pass: StartIndex becomes StartIdx+1, EndIndex becomes 61, and the search
		/// runs. With endIdx 40 it does not.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
		{
			long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Uses the model's end index when it is set, falling back to the configured default
			// page size.
			int upperLimit = ((Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
			if ((Model.MatchingResult.Value == null) || ((endIdx > Model.MatchingResult.Value.ChildNodesCount) && (endIdx > upperLimit)))
			{
				Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = ((int) (endIdx.Value) + 1);
				PerformSearch(ModelStorageEnabled);
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		/// <summary>
		/// GET entry point for sorting the grid. It receives the whole screen state as query values
		/// and hands them unchanged to the overridable internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SkinManagementBulkActionPerspectiveEnum? perspective, SkinManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, name, description, state, companyId, companyIdText, marketId, marketIdText, portalName);
		}
		
		protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SkinManagementBulkActionPerspectiveEnum? perspective, SkinManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
		{
			// These fields must be filled before ProcessAdvancedSearchAjaxBoundArguments runs,
			// since that call works from them rather than from the parameters.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxCode = code;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxDescription = description;
			_advancedSearchAjaxState = state;
			_advancedSearchAjaxCompanyId = companyId;
			_advancedSearchAjaxCompanyIdText = companyIdText;
			_advancedSearchAjaxMarketId = marketId;
			_advancedSearchAjaxMarketIdText = marketIdText;
			_advancedSearchAjaxPortalName = portalName;
			_currentPerspective = perspective;
			// A model is built here only when model storage is off and none exists yet. The
			// screen's page name label is set on the new model.
			if ((ModelStorageEnabled == false) && (Model == null))
			{
				if ((_currentPerspective.HasValue == false))
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Skin Bulk Action"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			// Selected skins are taken from the grid's selection string, so checked rows survive
			// the re-sort.
			Model.SkinsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			// A non-blank sort clears both indexes and sets the search order from it; a blank sort
			// keeps the current order.
			if (string.IsNullOrWhiteSpace(sort) == false)
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = ((SkinSearchOrderParamDataContract ?) (GetSortOrder<SkinSearchOrderParamDataContract>(sort)));
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			// Redraws the current page, or page 0 when none is set.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}
		#endregion
		
		/// <summary>
		/// Skips the service round trip when AvoidCallingInitTransaction is set, leaving the model
		/// and page name untouched. Otherwise the request is filled, sent, and the client disposed
		/// before the response is copied into the model.
		/// </summary>
		protected override void InitModelInternal()
		{
			if ((AvoidCallingInitTransaction == false))
			{
				InitSkinManagementBulkActionModelResponseMessage responseMessage = null;
				using (AdministrationServiceClient client = new AdministrationServiceClient())
				{
					InitSkinManagementBulkActionModelRequestMessage requestMessage = new InitSkinManagementBulkActionModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(requestMessage);
					responseMessage = client.InitSkinManagementBulkActionModel(requestMessage);
				}
				FillModel(responseMessage);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Skin Bulk Action"));
			}
		}
	}
}
