/*
 * Serves the sorting, paging and start-up requests for the Publicity Amendment Management screen.
 * ResultListOrderBy copies its query arguments into the _advancedSearchAjax fields, builds a model
 * if none exists, applies any new sort, searches again and redraws the results grid. The custom
 * query grid's page action only searches again when the requested rows are not already loaded.
 * InitModelInternal asks the tendering service for the screen's starting data and fills the model
 * from its reply.
 */
#region Auto-generated code. This file should never be changed. Instead write code in methods in file PublicityAmendmentManagementController.cs

using System;
using System.Configuration;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
		/// <summary>
		/// GET entry point that hands every argument to the virtual internal method, so a derived
		/// controller can replace the behaviour without changing the route.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, PublicityAmendmentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, companyId, companyIdText, activationDate, expirationDate, state);
		}

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, PublicityAmendmentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// All arguments are stored in fields before ProcessAdvancedSearchAjaxBoundArguments
			// runs further down, so that call comes after every field is set.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxCompanyId = companyId;
			_advancedSearchAjaxCompanyIdText = companyIdText;
			DateTime activationDateSearchValue;
			// DateTime.TryParse returns false for null, empty or unreadable text such as "abc", so
			// a missing or bad date clears the filter to null instead of throwing.
			if(DateTime.TryParse(activationDate, out activationDateSearchValue))
			{
				_advancedSearchAjaxActivationDate = activationDateSearchValue;
			}
			else
			{
				_advancedSearchAjaxActivationDate = null;
			}
			DateTime expirationDateSearchValue;
			if(DateTime.TryParse(expirationDate, out expirationDateSearchValue))
			{
				_advancedSearchAjaxExpirationDate = expirationDateSearchValue;
			}
			else
			{
				_advancedSearchAjaxExpirationDate = null;
			}
			_advancedSearchAjaxState = state;
			_currentPerspective = perspective;
			// A fresh model is built only when model storage is off and no model is present yet,
			// and it gets its screen title at that point.
			if(!ModelStorageEnabled && Model == null)
			{
				if(_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Publicity Amendment Management"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			// A blank or whitespace sort keeps the current order; a real sort clears the stored
			// start and end indexes before the new order is set.
			if(!String.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;

				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<PublicityAmendmentSearchOrderParamDataContract>(sort);
			}

			PerformSearch(false);
			InitializeFieldsPartial();
			// A missing page number falls back to page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
			return new EmptyResult();
		}

		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			#region Custom Code

			var endIndex = Model.SearchCriteria.Value.EndIdx.Value;
			// When the model holds no end index, the page size comes from the DefaultGridPageSize
			// app setting; Int32.Parse throws if that setting is absent or not a number.
			var pageSize = Model.EndIndex.HasValue
				? Model.EndIndex.Value.Value
				: Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// Search again when no custom query result tree has loaded yet, or when the requested end
			// lies past the rows already fetched and past one page; otherwise the page is served from
			// rows already held.
			if(Model.CustomQueryResult.Value == null || (endIndex > Model.CustomQueryResult.Value.ChildNodesCount &&
				endIndex > pageSize))
			{
				// Both bounds are shifted up by one, for example StartIdx 20 and EndIdx 39 become
				// StartIndex 21 and EndIndex 40.
				Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
				Model.EndIndex.Value = (int) endIndex.Value + 1;

				PerformCustomSearch();
			}

			#endregion

			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// GET entry point for sorting the custom query grid, delegating to its internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

		protected override void InitModelInternal()
		{
			// The whole service call is skipped when AvoidCallingInitTransaction is set.
			if(!AvoidCallingInitTransaction)
			{
				InitPublicityAmendmentManagementModelResponseMessage responseMessage = null;
				// The request carries the current user context plus whatever
				// FillInitModelRequestMessage adds, and the using block disposes the client before
				// FillModel reads the response.
				using(var client = new TenderingServiceClient())
				{
					var requestMessage = new InitPublicityAmendmentManagementModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(requestMessage);
					responseMessage = client.InitPublicityAmendmentManagementModel(requestMessage);
				}

				FillModel(responseMessage);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
			}
		}
	}
}

#endregion
