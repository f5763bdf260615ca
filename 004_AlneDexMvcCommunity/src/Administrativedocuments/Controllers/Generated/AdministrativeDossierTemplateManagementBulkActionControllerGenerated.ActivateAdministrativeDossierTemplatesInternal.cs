/*
 * Provides the bulk activate and deactivate actions for administrative dossier templates, plus
 * paging, sorting and model initialisation for their result grid. Each bulk action builds a
 * delegate that wraps the selected ids in a service request, builds success and warning messages,
 * and passes all three to InvokeMultipleAdministrativeDossierTemplateService. The paging and
 * sorting actions change the model's start and end indexes or its search order, run PerformSearch,
 * refresh the grid and return an empty result. InitModelInternal fills the model from the
 * service's init response unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Entities;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Common;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated 
{
	/// <summary>
	/// A collection of methods responsible for the manipulation of a AdministrativeDossierTemplateManagementBulkActionModel.
	///</summary>
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
    {
		#region Controller Actions

		protected virtual ActionResult ActivateAdministrativeDossierTemplatesInternal()
		{
			// The delegate is only built here, not run; its client and selectedIds arguments are
			// supplied by whatever invokes it.
			var serviceInvoker = new ServiceInvoker((client, selectedIds) =>
			{
				var request = new AdministrativeDossierTemplateActivateRequestMessage(UserContext.CurrentUserContext);
				request.AdministrativeDossierTemplatesToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);

				client.AdministrativeDossierTemplateActivate(request);
			});
			// The success and warning messages use the same resource key and entity name, so both
			// refer to the same entity and to the Activate action.
			var successMessage = BuildEntitiesSuccessMessages("Community.Administrativedocuments.AdministrativeDossierTemplate", "AdministrativeDossierTemplate", BulkActionTypeEnum.Activate);

			var warningMessage = BuildBulkActionsWarningMessage("Community.Administrativedocuments.AdministrativeDossierTemplate", "AdministrativeDossierTemplate", BulkActionTypeEnum.Activate);
			return InvokeMultipleAdministrativeDossierTemplateService(serviceInvoker, successMessage, warningMessage);
		}

		protected virtual ActionResult DeactivateAdministrativeDossierTemplatesInternal()
		{
			// Mirrors activation, differing only in the request type, the property that holds the
			// ids, the client call and BulkActionTypeEnum.Deactivate.
			var serviceInvoker = new ServiceInvoker((client, selectedIds) =>
			{
				var request = new AdministrativeDossierTemplateDeactivateRequestMessage(UserContext.CurrentUserContext);
				request.AdministrativeDossierTemplatesToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);

				client.AdministrativeDossierTemplateDeactivate(request);
			});
			var successMessage = BuildEntitiesSuccessMessages("Community.Administrativedocuments.AdministrativeDossierTemplate", "AdministrativeDossierTemplate", BulkActionTypeEnum.Deactivate);

			var warningMessage = BuildBulkActionsWarningMessage("Community.Administrativedocuments.AdministrativeDossierTemplate", "AdministrativeDossierTemplate", BulkActionTypeEnum.Deactivate);
			return InvokeMultipleAdministrativeDossierTemplateService(serviceInvoker, successMessage, warningMessage);
		}

		protected virtual ActionResult ResultListGoToPageInternal()
		{
			var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Int32.Parse throws if the DefaultGridPageSize setting is missing or not numeric, but
			// it is only read when Model.EndIndex has no value.
			var pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : System.Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// A new search runs when no results are loaded, or when the requested end lies past
			// both the loaded node count and one page. Example: ChildNodesCount 50, pageSize 20
			// and endIdx 60 triggers a search, while endIdx 15 does not. A null endIdx makes both
			// comparisons false.
			if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > pageSize))
			{
				// Both bounds are shifted by one before searching; StartIdx 40 and EndIdx 59
				// become StartIndex 41 and EndIndex 60.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
				Model.EndIndex.Value = (int)endIdx.Value + 1;

				PerformSearch(ModelStorageEnabled);
			}
			// The grid is refreshed even when no search ran, and the page number must be set
			// because its Value access throws on null.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		/// <summary>
		/// The query string fields are bound to these parameters by name and forwarded unchanged,
		/// so subclasses can override the internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, 
			string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, 
			AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, 
			AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, 
			string allWords2Search, 
			int? pageNumber, 
			long? startIdx, 
			long? endIdx, 
			int? currentPagingStyle, 
			bool? displayAdvancedParams, 
			AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, 
			bool? searchExecuted, 
			string name, 
			string description, 
			string country, 
			BaseStateDataContract? state)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, country, state);
		}

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string country, BaseStateDataContract? state)
		{
			// Each bound argument is stored in a field before
			// ProcessAdvancedSearchAjaxBoundArguments runs further down.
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
			_advancedSearchAjaxCountry = country;
			_advancedSearchAjaxState = state;



			_currentPerspective = perspective;

			// Without model storage and with no model yet, the model is built locally through
			// InitializeModel(false) and given its page name.
			if (!ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;

				InitializeModel(false);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
			}

			ProcessAdvancedSearchAjaxBoundArguments();
			// The grid selection string is parsed into the model, so the selected rows are kept
			// across the re-sort.
			Model.AdministrativeDossierTemplatesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			// A non-blank sort clears both indexes and sets the order from the sort string, while
			// a blank or null sort keeps the current order and paging.
			if (!String.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AdministrativeDossierTemplateSearchQueryOrderParamDataContract>(sort);
			}

			//Show the current active page
			PerformSearch(false);

			InitializeFieldsPartial();

			// Unlike the go-to-page action, this uses page 0 when no page number is set.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

			return new EmptyResult();
		}

		#endregion

		#region Init Methods
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true, the model is neither filled from the
			// service nor given a page name here.
			if (!AvoidCallingInitTransaction)
			{
				InitAdministrativeDossierTemplateManagementBulkActionModelResponseMessage response = null;

				// The response is declared outside the using block, so FillModel runs after the
				// client has been disposed.
				using (var client = new AdministrativedocumentsServiceClient())
				{
					var request = new InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage(CurrentUserContext);
					// FillInitModelRequestMessage runs before the request is sent, so it can add
					// data to the request.
					FillInitModelRequestMessage(request);

					response = client.InitAdministrativeDossierTemplateManagementBulkActionModel(request);
				}
				FillModel(response);

				// The page name is set after FillModel.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode,"AdministrativeDossierTemplate Bulk Action"));
			}
		}
		#endregion
    }
}
