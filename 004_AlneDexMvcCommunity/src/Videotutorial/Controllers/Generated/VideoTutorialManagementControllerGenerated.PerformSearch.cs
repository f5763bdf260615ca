/*
 * Runs video tutorial searches against a service and writes partial grid, form and widget markup
 * straight into the response. PerformSearch builds a request for the current user and has
 * FillQueryParameters copy the model's criteria, perspective and paging window into it. It calls
 * the service only when ValidateSearchParameters accepts the parameters, then adapts the result
 * into Model.MatchingResult. PerformCustomSearch instead runs the selected folder's stored query
 * text through a query-builder service with paging. The Refresh methods set the page number, make
 * sure the form elements exist via InitializeFieldsPartial, set grid state, then render; all of
 * them share state through Model and the element fields.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated{
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Mvc.Community.Videotutorial.Models;
	using AlneDex.Services.Community.Contracts.Videotutorial;
	using System.Configuration;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Common.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Querybuilder;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	public abstract partial class VideoTutorialManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>{
		/// <summary>
		/// 
		///  Method controlling the video tutorial search in the service and the ui.
		///             
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues){
			// Set before validation, so the flag stays true even when validation fails and no
			// service call is made.
			Model.SearchExecuted.Value = true;
			using (var service = new AlneDex.Services.Community.Contracts.Videotutorial.VideotutorialServiceClient())
			{
				CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryResultSetDataContract> retVal = null;
				var msg = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				msg.QueryParameters = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract();
				FillQueryParameters(msg.QueryParameters);
				// When validation fails, no request is sent and MatchingResult keeps whatever it
				// held before.
				if(ValidateSearchParameters(msg.QueryParameters)){
					var rsp = service.VideoTutorialSearch(msg);
					retVal = rsp.QueryResult;
					if(!mantainPreviousValues){
						// Passing null gives the adapter no existing value, so the result is built
						// from the response alone.
						Model.MatchingResult.Value = VideotutorialModelsAdapter.Transform(null, retVal);
					}
					else{
						// The current value is passed to the adapter so it can build on the
						// previous results instead of starting empty.
						Model.MatchingResult.Value = VideotutorialModelsAdapter.Transform(Model.MatchingResult.Value, retVal);
					}
				}
			}
		}

		/// <summary>
		/// 
		///  Method controlling the custom search in the service and the ui.
		///             
		/// </summary>
		protected virtual void PerformCustomSearch(){
			// SelectedFolder must already hold a folder whose Query is set; its result columns
			// drive both the request and the grid.
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using (var service = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				var msg = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
				msg.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				msg.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				msg.HasPagingLogic = true;
				// Unlike FillQueryParameters, there is no default here: unwrapping the nullable
				// index throws if StartIndex or EndIndex holds no number.
				msg.StartIndex = Model.StartIndex.Value.Value;
				msg.EndIndex = Model.EndIndex.Value.Value;
				var rsp = service.ExecuteQuery(msg);
				// The existing CustomQueryResult value is handed to the adapter as the target for
				// the response data.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, rsp.QueryResult);
			}
		}

		/// <summary>
		/// With a positive minimum, advanced mode rejects only a search text that is present but
		/// too short, while simple mode also rejects a missing text; with minimum 3, simple mode
		/// rejects "ab" and an empty field, advanced mode accepts an empty field.
		/// </summary>
		protected virtual bool ValidateSearchModel(){
			if(Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0){
				if(Model.DisplayAdvancedParams.Value.GetValueOrDefault() && 
					Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters ||
					!Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
					(!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
					 Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)){
					return false;
				}
			}
			return true;
		}

		protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract queryPrms){
			if(Model.SearchCriteria.Value.AllWords2Search.HasValue){
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// The PageId, Message, State and Language criteria are copied only when a folder is
			// selected or advanced parameters are shown.
			if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)){
				if(Model.SearchCriteria.Value.PageId.HasValue){
					// The trimmed text is wrapped in % on both sides, so " intro " becomes
					// "%intro%".
					queryPrms.PageId = string.Format("%{0}%", Model.SearchCriteria.Value.PageId.Value.Trim());
				}
				if(Model.SearchCriteria.Value.Message.HasValue){
					queryPrms.Message = string.Format("%{0}%", Model.SearchCriteria.Value.Message.Value.Trim());
				}
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
				if(Model.SearchCriteria.Value.Language.HasValue){
					queryPrms.Language = string.Format("%{0}%", Model.SearchCriteria.Value.Language.Value.Trim());
				}
			}
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// The Active and Inactive perspectives override the State copied above; any other
			// perspective keeps the criteria's state.
			switch(Model.CurrentPerspective){
				case VideoTutorialManagementPerspectiveEnum.Active:
					queryPrms.State = BaseStateDataContract.VALID;
					break;
				case VideoTutorialManagementPerspectiveEnum.Inactive:
					queryPrms.State = BaseStateDataContract.INVALID;
					break;
			}

			// A present StartIndex whose inner value is null passes null on; only an absent
			// StartIndex falls back to 1.
			if(Model.StartIndex.HasValue){
				queryPrms.StartIdx = (Model.StartIndex.Value.HasValue ? (long?)Model.StartIndex.Value.Value : (long?)null);
			}
			else{
				queryPrms.StartIdx = 1;
			}
			if(Model.EndIndex.HasValue){
				queryPrms.EndIdx = (Model.EndIndex.Value.HasValue ? (long?)Model.EndIndex.Value.Value : (long?)null);
			}
			else{
				// With DefaultGridPageSize set to "20", the default window is rows 1 to 20;
				// int.Parse throws if the setting is missing or not an integer.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		public virtual void RefreshMatchingResultsGrid(int pageNumber){
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();
			// Only the grid title and the result grid are written, in that order, as a partial
			// response for paging.
			using (HtmlTextWriter html = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(html);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(html);
			}
		}

		public virtual void RefreshCustomSearchGrid(int pageNumber){
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();
			using (HtmlTextWriter html = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(html);
			}
		}

		/// <summary>
		/// Syncs the advanced-search flag into the widget before rendering it.
		/// </summary>
		public virtual void ResetSearchWidget(){
			UpdateSearchWidget();
			this.WriteSearchWidget();
		}

		public virtual void UpdateSearchWidget(){
			// Throws if DisplayAdvancedParams holds no boolean, because the nullable is unwrapped
			// directly.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void InitializeFieldsPartial(){
			// Builds the form element tree once; later refreshes in the same controller reuse the
			// existing elements.
			if(null == this._tblMainTableTrRowMiddleTdCell1TblForm){
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Expects the form to have been built, for example by InitializeFieldsPartial, before
		/// rendering.
		/// </summary>
		public virtual void WriteFieldsPartial(){
			using (HtmlTextWriter html = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(html);
			}
		}

		public virtual void WriteSearchWidget(){
			using (HtmlTextWriter html = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(html);
			}
		}
	}
}
