/*
 * Handles paging, sorting and model setup for the operation type bulk action result grid, as a
 * partial of an abstract controller. Paging refreshes the grid from results already held by the
 * model and only searches again when the requested end lies beyond both the loaded rows and the
 * page size. Sorting first copies the posted search arguments into instance fields and rebuilds
 * the model when none is available. It then applies the grid selection and any new sort order,
 * searches and redraws. Model setup fills the model from an operations service call unless
 * AvoidCallingInitTransaction is set.
 */
using System;

using System.Collections.Generic;
using System.Configuration;

using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.ReferenceData.Services.Contracts.Country;
using AlneDex.Services.Community.Contracts.Organization;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// Generated controller. To make changes, extend this class in the associated manual code file.
    /// </summary>
	public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel>
	{
		protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
		{
			// A null EndIdx makes both comparisons in the condition below false, so the decision
			// then rests only on whether MatchingResult is null.
			long? endIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            // Model.EndIndex is used when set; otherwise int.Parse reads the DefaultGridPageSize
            // app setting and throws if it is missing or not an integer.
            int pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Example: endIndex 60, 50 loaded child nodes and pageSize 20 gives a new search. With
			// endIndex 40 the search is skipped and the grid is just redrawn from the 50 rows
			// already held.
			if (this.Model.MatchingResult.Value == null || (endIndex > this.Model.MatchingResult.Value.ChildNodesCount && endIndex > pageSize))
			{				
				// Both search bounds are stored one higher than the posted StartIdx and EndIdx, so
				// StartIdx 40 and EndIdx 60 become 41 and 61.
				this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
				this.Model.EndIndex.Value = (int)endIndex + 1;
				this.PerformSearch(this.ModelStorageEnabled);
			}
			// PageNumber.Value.Value throws if the page number is null, unlike the
			// GetValueOrDefault(0) used when sorting.
			this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
			// The grid is redrawn by RefreshMatchingResultsGrid, so the action itself returns an
			// empty body.
			return new EmptyResult();
		}

		/// <summary>
		/// Only POST requests reach this sort action; it passes every argument unchanged to the
		/// overridable internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionInitActionEnum> currentInitAction, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String reference, System.String name, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{
			return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,  perspective, currentInitAction,  allWords2Search,  pageNumber,  startIdx,  endIdx,  currentPagingStyle,  displayAdvancedParams,  orderParam,  searchExecuted,  reference,  name,  state);
		}

		protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionInitActionEnum> currentInitAction, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String reference, System.String name, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
		{ 
			// These fields are set before ProcessAdvancedSearchAjaxBoundArguments runs below, so
			// anything it reads from them holds this request's values.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxReference = reference;
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxState = state;
			this._currentPerspective = perspective;
			// A model is built here only when model storage is off and none exists yet. Every line
			// after this block dereferences Model.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				// The posted init action is recorded before InitializeModel, so it is already set
				// when the model is built.
				this._currentInitAction = currentInitAction;
				InitializeModel();
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "OperationType Bulk Action"));
			}
			this.ProcessAdvancedSearchAjaxBoundArguments();
			// The posted selection string is parsed and stored on the model before searching, so
			// the user's ticked rows carry over into the search.
			this.Model.OperationTypesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			// A new sort clears both index bounds before the search. A blank or whitespace sort
			// keeps the current order and bounds.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				this.Model.StartIndex.Value = null;
				this.Model.EndIndex.Value = null;
				this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<OperationTypeSearchOrderParamDataContract>(sort);
			}
			// This search passes false, whereas the paging path passes ModelStorageEnabled.
			this.PerformSearch(false);
			this.InitializeFieldsPartial();
			// A null page number falls back to 0 here.
			this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}


		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and neither
			// FillModel nor the page name runs.
			if (!AvoidCallingInitTransaction)
			{
				InitOperationTypeManagementBulkActionModelResponseMessage response = null;
				// The using block disposes the client once the response is received; FillModel
				// runs on the response after the client is disposed.
				using (var client = new AlneDex.Services.Community.Contracts.Operations.OperationsServiceClient())
				{
	                var request = new InitOperationTypeManagementBulkActionModelRequestMessage(CurrentUserContext);
		            // The request carries CurrentUserContext and is then filled by
		            // FillInitModelRequestMessage before it is sent.
		            FillInitModelRequestMessage(request);
		            response = client.InitOperationTypeManagementBulkActionModel(request); 
		            }
		            FillModel(response);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "OperationType Bulk Action"));
            }
		}
		
		}
}
