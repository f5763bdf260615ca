using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	/// <summary>
	///		Administration use case enables systems administrator to manage
	///		procedure teams into the system. It enables systems administrator to
	///		access certain teams and edit its meta-data, such as name, description,
	///		code, apointment date, team leader and additional members. Also by
	///		assessing to the procedures that are associated with selected teams,
	///		systems administrator can manage these procedures new associations.
	/// </summary>
	public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
	{
		/// <summary>
		///		Helper method that glues together proper initialization elements so it resets
		///		management controller
		/// </summary>
		private void ResetManagement(bool updatePerspective)
		{
			if(updatePerspective)
			{
				if (ModelStorageEnabled)
				{
					// The advanced parameters are collapsed only when the model is stored.
					// Otherwise their current state is left as it is.
					base.Model.DisplayAdvancedParams.Value = false;
				}
			
				//set current perspective
				base.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
			}
			
			//initialize to default order
			base.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
			
			//Initialize start and end idx search parameters for pagination
			base.Model.PageNumber.Value = 0;
			base.Model.StartIndex.Value = 1;
			// int.Parse throws when the DefaultGridPageSize setting is missing or not an integer.
			// The first page is the one-based window StartIndex 1 to EndIndex equal to the page
			// size, so a size of 20 gives rows 1 to 20.
			base.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			//search
			PerformSearch(false);
			
			//initialize main flags
			base.Model.SearchExecuted.Value = false;
			
			//update folder if is needed
			if (updatePerspective)
			{
				// The folder widget is redrawn only when the perspective was updated as well.
				RefreshFolderWidget(this.FolderFolderName);
			}
			
			//Initialize title
			InitializeMainTableRowMiddleCell1Element();
			// The grid title is replaced by the upper-cased folder label only for a selected
			// folder that has an owner. Otherwise the title set by the initializer stays.
			if (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(base.Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			
			//Refresh table row middle cell 1
			using (HtmlTextWriter resultProducers = this.CreateHtmlTextWriter())
			{
				// This writes the rebuilt middle cell, including its title, into the response.
				this.WriteCell(resultProducers, this._tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary>
		///		Helper method that glues together proper initialization elements so it resets
		///		management controller
		/// </summary>
		private void ResetCustomFolderManagement()
		{
			//set current perspective
			base.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);

			//Initialize start and end idx search parameters for pagination
			base.Model.PageNumber.Value = 0;
			base.Model.StartIndex.Value = 1;
			// Same first window as the standard reset: rows 1 to DefaultGridPageSize, with the
			// same exception when the setting is absent or not numeric.
			base.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			//customSearch
			base.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			// The result tree is replaced with an empty one before the custom search, so rows from
			// an earlier query are not carried over.
			PerformCustomSearch();

			//initialize main flags
			base.Model.SearchExecuted.Value = false;

			//Initialize Search Fields
			InitializeFieldsPartial();
			//Init Grid
			RefreshCustomSearchGrid(0);

			//update folders
			RefreshFolderWidget(this.FolderFolderName);

			//Clean Up
			CleanUpTitleFields();
			// After the title fields are cleaned, custom folders always show this fixed title
			// instead of a folder label.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			//Write the main cell
			WriteFieldsPartial();
		}

		/// <summary>
		///		Protected method that should be overriden by subclasses feature extensions.
		///		Class generator flow calls directly this method that holds dynamic request logic.
		/// </summary>

		protected virtual ActionResult ResultListGoToPageInternal()
		{
			var idxTmp = base.Model.SearchCriteria.Value.EndIdx.Value;
			// When the model has no EndIndex, the configured page size is used, so the setting has
			// to be valid here as well.
			var pageSizeTmp = base.Model.EndIndex.HasValue ? base.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			//check if we should execute the call
			if (base.Model.MatchingResult.Value == null
				|| (idxTmp > base.Model.MatchingResult.Value.ChildNodesCount && idxTmp > pageSizeTmp))
			{
				//First we set the search start and end idx parameters
				base.Model.StartIndex.Value = (int)base.Model.SearchCriteria.Value.StartIdx.Value + 1;
				// This shifts the criteria indices up by one into the model's one-based window.
				// Criteria StartIdx 20 and EndIdx 39 become StartIndex 21 and EndIndex 40.
				base.Model.EndIndex.Value = (int)idxTmp + 1;

				//Then we call perform search and refresh the control
				PerformSearch(ModelStorageEnabled);
			}

			// PageNumber must hold a value, because reading .Value on an empty nullable throws.
			// When no new search ran above, the page is drawn from rows already loaded.
			RefreshMatchingResultsGrid(base.Model.PageNumber.Value.Value);

			//Return the proper action result
			return new EmptyResult();
		}

		/// <summary>
		///		Action method, used to register an ajax request ResultList.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResultListOrderBy(string columnId, string sort, ProcedureProfileAdminTeamManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchAllOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string reference, string procedureUniqueName)
		{
			// Only POST requests reach this action, and all of its arguments are passed straight
			// to the overridable handler.
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, reference, procedureUniqueName);
		}

		/// <summary>
		///		Handles the requested result list ordering.
		/// </summary>

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ProcedureProfileAdminTeamManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureTeamIndexedSearchAllOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string reference, string procedureUniqueName)
		{
			//assign action parameters to expose them, when conrol is regenerated by the flow
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			// The raw request values are kept in fields before the model is initialized and the
			// bound arguments are processed, because those later steps read them.
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxDescription = description;
			this._advancedSearchAjaxReference = reference;
			this._advancedSearchAjaxProcedureUniqueName = procedureUniqueName;

			//Assign perspective to the field, so it can be accesable in the whole controller flow
			this._currentPerspective = perspective;

			//Check if we need to initialize the model, when MS is enabled, than
			//its expected that the model will be stored at the HttpSession
			if (!this.ModelStorageEnabled && base.Model == null) {
				
				//Checking fallback mechanism for approach of providing perspective as argument, so it could be
				//set if it wasn't specified as argument, yet come in parameters
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

    			//Initialize the model and perform the search
    			InitializeModel();
				// This sets the same page name that InitModelInternal assigns, because this action
				// can build the model itself.
				base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
            }

			//Process bound arguments, this is a generic part for all actions that have the bound arguments
			ProcessAdvancedSearchAjaxBoundArguments();

			//assign sorting to model
			if(!string.IsNullOrWhiteSpace(sort))
			{
				//assign paging properties
				base.Model.StartIndex.Value = null;
				// A new sort clears the paging window before the search runs, so the previous
				// page's bounds do not limit it. When sort is blank, the current order and window
				// are kept.
				base.Model.EndIndex.Value = null;

				//sets the orderParam
				base.Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<ProcedureTeamIndexedSearchAllOrderParamDataContract>(sort);
			}
			
			//perform search
			PerformSearch(false);

			//init model externals for partial fields
			InitializeFieldsPartial();

			//Reset grid
			RefreshMatchingResultsGrid(base.Model.PageNumber.Value.GetValueOrDefault(0));


            // The grid is written to the response by the refresh step, so the action itself
            // returns no content.
            return new EmptyResult();
        }

		/// <summary>
		///		Gets the custom query result grid go to page.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
		{
			var idxTmp = base.Model.SearchCriteria.Value.EndIdx.Value;
			// When the model has no EndIndex, the configured page size is used, so the setting has
			// to be valid here as well.
			var pageSizeTmp = base.Model.EndIndex.HasValue ? base.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			//check if we should execute the call
			if (base.Model.CustomQueryResult.Value == null
				|| (idxTmp > base.Model.CustomQueryResult.Value.ChildNodesCount && idxTmp > pageSizeTmp))
			{
				//First we set the search start and end idx parameters
				base.Model.StartIndex.Value = (int)base.Model.SearchCriteria.Value.StartIdx.Value + 1;
				// This is the same one-based shift as in the result-list paging: criteria EndIdx
				// 39 becomes EndIndex 40.
				base.Model.EndIndex.Value = (int)idxTmp + 1;

				//Then we call perform search and refresh the control
				PerformCustomSearch();
			}

			// This refreshes the custom search grid, and PageNumber must hold a value or the
			// read throws.
			RefreshCustomSearchGrid(base.Model.PageNumber.Value.Value);

			//Return the generated json result and update grid content
			return new EmptyResult();
		}
		/// <summary>
		///		Action method, used to register an ajax request CustomQueryResultGridOrderBy.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
		{
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

		protected override void InitModelInternal()
		{
			// When this flag is set, no service call is made, the model is not filled and the page
			// name is not set.
			if (!AvoidCallingInitTransaction)
			{
				//Init service
				InitProcedureProfileAdminTeamManagementModelResponseMessage response = null;
				// The service client is disposed when this block ends. Only the response it
				// returned is used afterwards, by FillModel.
				using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient())
				{
					//init request message
					InitProcedureProfileAdminTeamManagementModelRequestMessage request = new InitProcedureProfileAdminTeamManagementModelRequestMessage(CurrentUserContext);

					//fill request message
					FillInitModelRequestMessage(request);

					//get service response message
					response = client.InitProcedureProfileAdminTeamManagementModel(request);
				}

				//fill model with the response message data
				FillModel(response);
				// The page name is the screen label for ScreenCode, with "Team Management" passed
				// as the sentence.
				base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Team Management"));
			}
		}
	}
}
