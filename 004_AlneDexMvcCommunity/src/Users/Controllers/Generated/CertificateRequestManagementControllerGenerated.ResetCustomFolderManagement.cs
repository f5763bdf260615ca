/*
 * Drives the grids of the certificate request management screen: resetting the custom folder view,
 * paging and sorting the matching-results grid, paging the custom query grid, and loading the
 * first model from the users service. The paging methods query again only when the requested end
 * index is past both the rows already loaded and the current page window. Otherwise they just
 * redraw the grid. Sorting copies the query-string arguments into the advanced-search fields,
 * builds a model if none is held, then searches and redraws. Several paths read the
 * DefaultGridPageSize app setting with Int32.Parse, which throws if the setting is missing or not
 * numeric.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using System.Configuration;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Navigators;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementModel>
	{
		/// <summary>
		/// Puts the custom folder view back on its first page, runs the custom search again, then
		/// redraws the grid, the folder widget and the title before the fields are written out.
		/// </summary>
		private void ResetCustomFolderManagement()
        {
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            // Paging restarts at page 0 with one-based indices. With a page size of 20 the window
            // is rows 1 to 20.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Any earlier custom result is replaced by an empty node before the new search runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            // The flag is set after PerformCustomSearch, so whatever that call leaves in it is
            // overwritten with false.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            // Runs last, so it writes out the fields as set by InitializeFieldsPartial and the
            // refresh calls above.
            WriteFieldsPartial();
        }
		protected virtual ActionResult ResultListGoToPageInternal()
		{
			// Queries again only when nothing is loaded yet, or when the requested end index is
			// past both the loaded row count and the current end index. If EndIndex has no value,
			// the default page size is used. Example: 40 rows are loaded, the end index is 20 and
			// 60 is requested: 60 > 40 and 60 > 20, so it searches. A request for 30 only redraws.
			if (Model.MatchingResult.Value == null || (Model.SearchCriteria.Value.EndIdx.Value > Model.MatchingResult.Value.ChildNodesCount && Model.SearchCriteria.Value.EndIdx.Value > ((Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]))))
			{
				// Each criteria index is stored plus one. A StartIdx of 40 and an EndIdx of 60
				// become 41 and 61.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)Model.SearchCriteria.Value.EndIdx.Value + 1;
				PerformSearch(ModelStorageEnabled);
			}
			// The page number is read without a default, so it must already be set.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}


		/// <summary>
		/// GET entry point that passes every argument on to the overridable internal handler.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy( string columnId, string sort, CertificateRequestManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string usercode, AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract? requestState, string dateFrom, string dateTo)
		{
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, usercode, requestState, dateFrom, dateTo);
		}


		protected virtual ActionResult ResultListOrderByInternal( string columnId, string sort, CertificateRequestManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string usercode, AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract? requestState, string dateFrom, string dateTo)
		{
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxUsercode = usercode;
			_advancedSearchAjaxRequestState = requestState;
			// A date that is null or can't be parsed under the current culture is stored as null
			// instead of failing the request.
			DateTime dateFromParsed;
			if (DateTime.TryParse(dateFrom, out dateFromParsed))
				_advancedSearchAjaxDateFrom = dateFromParsed;
			else
				_advancedSearchAjaxDateFrom = null;
			DateTime dateToParsed;
			if (DateTime.TryParse(dateTo, out dateToParsed))
				_advancedSearchAjaxDateTo = dateToParsed;
			else
				_advancedSearchAjaxDateTo = null;
			_currentPerspective = perspective;
			// A model is built here only when model storage is off and no model exists yet. The
			// page name is then set the same way InitModelInternal sets it.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				this.InitializeModel();
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)this).ScreenCode, "Certificate Requests"));

			}
			// Runs after all the fields above are set, so it sees this request's arguments.
			ProcessAdvancedSearchAjaxBoundArguments();
			// A non-blank sort clears both indices and sets a new order. A blank sort keeps the
			// current order and indices.
			if (String.IsNullOrWhiteSpace(sort) == false)
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract>(sort);
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			// With no page number stored, the grid redraws page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			// Uses the same re-query rule as ResultListGoToPageInternal, but checks the custom
			// query result and runs the custom search.
			if (Model.CustomQueryResult.Value == null || (Model.SearchCriteria.Value.EndIdx.Value > Model.CustomQueryResult.Value.ChildNodesCount && Model.SearchCriteria.Value.EndIdx.Value > ((Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]))))
			{
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)Model.SearchCriteria.Value.EndIdx.Value + 1;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy( string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

		#region Initialize Model

		/// <summary>
		/// Skips the service round trip when AvoidCallingInitTransaction is set. Otherwise it
		/// builds the request from the current user context and lets the overridable fill hook add
		/// to it. The client is disposed before FillModel uses the response. The page name is set
		/// after FillModel, so it replaces any name the fill put on the model.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				AlneDex.Services.Community.Contracts.Users.InitCertificateRequestManagementModelResponseMessage initCertificateRequestManagementModelResponse = null;
				using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
				{
					AlneDex.Services.Community.Contracts.Users.InitCertificateRequestManagementModelRequestMessage initCertificateRequestManagementModelRequest = new AlneDex.Services.Community.Contracts.Users.InitCertificateRequestManagementModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(initCertificateRequestManagementModelRequest);
					initCertificateRequestManagementModelResponse = client.InitCertificateRequestManagementModel(initCertificateRequestManagementModelRequest);
				}
				this.FillModel(initCertificateRequestManagementModelResponse);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)this).ScreenCode, "Certificate Requests"));
			}
		}

		#endregion

	}
}
