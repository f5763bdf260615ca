/*
 * Runs bulk activate, deactivate and delete actions on selected company type profiles, and handles
 * paging and ordering of the search results grid on the bulk action page. Each bulk method builds
 * a ServiceInvoker lambda that turns a client and the selected ids into one service request. It
 * passes that lambda, with success and warning messages built for the same action type, to
 * InvokeMultipleCompanyTypeProfileService. The paging and ordering methods write request arguments
 * into controller fields and the Model, search again when needed, redraw the grid through
 * RefreshMatchingResultsGrid and return an EmptyResult. InitModelInternal fills the Model from one
 * service init call unless AvoidCallingInitTransaction is set.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.Configuration;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataProviders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Composites.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RefDataCompositeProviders.Generated;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.OperatorCollectionModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Composites;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.VirtualNodeCommands;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RefDataCompositeProviders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.OperatorCollectionModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Composites.Tests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Composites.Tests.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Urls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Filters.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Filters.ActionResults.Dto;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts.Dictionaries;
using AlneDex.Mvc.Community.Companies.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// A ASP.NET Mvc Controller that is responsible for serving 
	/// the CompanyTypeProfile Bulk Action page. Manages and coordinates
	/// the logic for this page.
	/// </summary>
	public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated: CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
	{
		#region Constructors

		#endregion

		#region Methods

			protected virtual ActionResult ActivateCompanyTypeProfilesInternal()
			{
				// The lambda is not run here; it runs only if and when
				// InvokeMultipleCompanyTypeProfileService calls it with a client and the id list.
				ServiceInvoker serviceInvoker = (CompaniesServiceClient client, CustomList<long> selectedIds) =>
				{
					// The request carries the user context read at the moment the lambda runs.
					CompanyTypeProfileActivateRequestMessage requestMessage = new CompanyTypeProfileActivateRequestMessage(UserContext.CurrentUserContext);				
					
					// The selected ids are wrapped in an EntityIdListDataRecord, the shape the
					// activate request expects.
					requestMessage.CompanyTypeProfilesToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);

					client.CompanyTypeProfileActivate(requestMessage);
				};
				// Both message builders get the same resource scope, entity key and Activate
				// action type, so the success and warning texts describe the action that was
				// actually sent.
				return InvokeMultipleCompanyTypeProfileService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Companies.CompanyTypeProfile", "CompanyTypeProfile", BulkActionTypeEnum.Activate), BuildBulkActionsWarningMessage("Community.Companies.CompanyTypeProfile", "CompanyTypeProfile", BulkActionTypeEnum.Activate));
			}
			protected virtual ActionResult DeactivateCompanyTypeProfilesInternal()
			{
				ServiceInvoker serviceInvoker = (CompaniesServiceClient client, CustomList<long> selectedIds) =>
				{
					CompanyTypeProfileDeactivateRequestMessage requestMessage = new CompanyTypeProfileDeactivateRequestMessage(UserContext.CurrentUserContext);				
					
					// Same pattern as activation, but with the deactivate request and its own id
					// list property.
					requestMessage.CompanyTypeProfilesToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);

					client.CompanyTypeProfileDeactivate(requestMessage);
				};
				return InvokeMultipleCompanyTypeProfileService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Companies.CompanyTypeProfile", "CompanyTypeProfile", BulkActionTypeEnum.Deactivate), BuildBulkActionsWarningMessage("Community.Companies.CompanyTypeProfile", "CompanyTypeProfile", BulkActionTypeEnum.Deactivate));
			}
			protected virtual ActionResult DeleteCompanyTypeProfilesInternal()
			{
				ServiceInvoker serviceInvoker = (CompaniesServiceClient client, CustomList<long> selectedIds) =>
				{
					CUDCompanyTypeProfileRequestMessage requestMessage = new CUDCompanyTypeProfileRequestMessage(UserContext.CurrentUserContext);				
					
					// Delete goes through the general create/update/delete request; only
					// EntitiesToDelete is set, so the other lists keep whatever the constructor
					// gives them.
					requestMessage.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);

					client.CUDCompanyTypeProfile(requestMessage);
				};
				return InvokeMultipleCompanyTypeProfileService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Companies.CompanyTypeProfile", "CompanyTypeProfile", BulkActionTypeEnum.Delete), BuildBulkActionsWarningMessage("Community.Companies.CompanyTypeProfile", "CompanyTypeProfile", BulkActionTypeEnum.Delete));
			}


		/// <summary>
		/// Searches again only when no results are loaded or the requested end index lies past both
		/// the loaded row count and the page size; otherwise it only redraws from the rows already
		/// held. Example: with page size 10 and 25 loaded rows, an end index of 30 triggers a
		/// search, while 20 does not.
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal()
		{

			// endIdx is nullable; if it is null, both greater-than tests are false, so only a
			// missing result set can trigger a search.
			long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;


			// The page size comes from Model.EndIndex when it is set, and otherwise from the
			// DefaultGridPageSize app setting; int.Parse throws if that setting is absent or not
			// an integer.
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > pageSize))
			{
				// The zero-based criteria indexes are stored one higher in the Model, for example
				// StartIdx 20 and EndIdx 29 become 21 and 30, before the search runs.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
				Model.EndIndex.Value = (int)endIdx.Value + 1;

				PerformSearch(ModelStorageEnabled);
			}

			// Requires PageNumber to hold a value, since .Value.Value throws on null; the ordering
			// method below falls back to 0 instead.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}


		/// <summary>
		/// Accepts POST only and forwards every argument to the virtual Internal method, so derived
		/// controllers can change the behaviour without changing the action signature.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, name, state);
		}
		

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state)
		{
			// The ajax arguments are copied into fields before the model is created or
			// ProcessAdvancedSearchAjaxBoundArguments runs, so later steps in this method see this
			// request's values.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxState = state;
			_currentPerspective = perspective;
			
	
				// When model storage is off and no Model exists yet, a new model is built from
				// this request before the arguments are applied.
				if (!ModelStorageEnabled && Model == null)
				{
			
					if (!_currentPerspective.HasValue)
					{
						_currentPerspective = perspective;
					}
					// The init action must be set before InitializeModel is called.
					_currentInitAction = currentInitAction;
					InitializeModel();
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
				}
				
			ProcessAdvancedSearchAjaxBoundArguments();
			// The grid selection string is parsed and applied to the selected-profiles field, so
			// rows ticked on the client stay selected after the grid is redrawn.
			Model.CompanyTypeProfilesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			// A non-blank sort clears the start and end indexes, so the re-sorted search starts
			// again from the first rows rather than keeping the old window.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = default(int?);
				Model.EndIndex.Value = default(int?);
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract>(sort);
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			// Falls back to page 0 when no page number was bound.
			RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);

			return new EmptyResult();
		}	
		#endregion

		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the Model is
			// left as it is.
			if (!AvoidCallingInitTransaction)
			{			
				InitCompanyTypeProfileManagementBulkActionModelResponseMessage response;
				
				// The client is disposed when the using block ends; only the response is used
				// after that.
				using (CompaniesServiceClient client = new CompaniesServiceClient())
				{
					InitCompanyTypeProfileManagementBulkActionModelRequestMessage request = new InitCompanyTypeProfileManagementBulkActionModelRequestMessage(CurrentUserContext);
				
					// FillInitModelRequestMessage is called between creating the request and
					// sending it, so overrides can add to the request before it goes out.
					FillInitModelRequestMessage(request);

					response = client.InitCompanyTypeProfileManagementBulkActionModel(request);
				}
				FillModel(response);

				// The page name is a screen label looked up by ScreenCode, with the given English
				// text as its default value.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
			}
		}
	}
}
