/*
 * Moves state between the video tutorial management screen's model, its init service messages and
 * its view controls. FillInitModelRequestMessage builds the init request from the current
 * perspective, user, screen code and query parameters. FillModel copies whatever the init response
 * carries into the model and then calls the OnAfterFillModel hook. SetGridState and
 * SetCustomSearchGridState push the model's paging style and page number onto the result grid and
 * the custom query grid. CleanUpTitleFields blanks the title spans, and RenderTitleFields writes
 * the title row and friendly search text directly to the HTTP response.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
	using System;
	using System.Drawing.Design;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Xml.XPath;
	using System.Xml.Serialization;
	using System.Security.Principal;
	using System.Configuration;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Logging;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Enums;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Binding;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using Fenlalio.Translator.Mvc.Controllers;
	using helios = Fenlalio.CommonLibrary.Common;

	using AlneDex.CommonBusiness.Mvc.Common.Models;
	using CommonModelsAdapter = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter;
	using AlneDex.Mvc.Community.Videotutorial.Controllers;
	using AlneDex.Mvc.Community.Videotutorial.Models;
	using AlneDex.Services.Community.Contracts.Videotutorial;
	
	public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel> {
		/// <summary>
		/// Each model field is overwritten only when the response carries something for it, so
		/// absent data keeps the model's existing value. Every copied field gets the same object as
		/// both Value and OriginalValue.
		/// </summary>
		protected virtual void FillModel(InitVideoTutorialManagementModelResponseMessage resp) {
			// Collections count as present only when non-null and non-empty. An empty list from
			// the service leaves the model's current list in place rather than clearing it. The
			// adapter receives the existing model value along with the response data.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
				this.Model.MatchingResult.Value = VideotutorialModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
				this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null) {
				this.Model.SearchCriteria.Value = VideotutorialModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
				this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
			}
			// Nullable flags and numbers are copied only when HasValue is true, so a null in the
			// response never wipes a value already on the model.
			if (resp.DisplayAdvancedParams.HasValue) {
				this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
			}
			if (resp.SearchExecuted.HasValue) {
				this.Model.SearchExecuted.Value = resp.SearchExecuted;
				this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
			}
			if (resp.PageNumber.HasValue) {
				this.Model.PageNumber.Value = resp.PageNumber;
				this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
			}
			if (resp.StartIndex.HasValue) {
				this.Model.StartIndex.Value = resp.StartIndex;
				this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
			}
			if (resp.EndIndex.HasValue) {
				this.Model.EndIndex.Value = resp.EndIndex;
				this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
			}
			if (resp.CurrentPagingStyle.HasValue) {
				this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
			}
			if (resp.CustomSearchMode.HasValue) {
				this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
			}
			// Single objects such as the selected folder are copied whenever they are non-null; no
			// emptiness check applies here.
			if (resp.SelectedFolder != null) {
				this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
				this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
			}
			if (resp.BaseStates != null && resp.BaseStates.Count > 0) {
				this.Model.BaseStates.Value = CommonModelsAdapter.Transform(this.Model.BaseStates.Value, resp.BaseStates);
				this.Model.BaseStates.OriginalValue = this.Model.BaseStates.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
				this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
				this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
			}
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
				this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
			}
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
				this.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
			}
			// Runs last, so overrides see the model with all response data already applied.
			OnAfterFillModel();
		}
		/// <summary>
		/// A fresh parameters contract is created on every call, so nothing from an earlier request
		/// carries over before FillQueryParameters fills it.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitVideoTutorialManagementModelRequestMessage req) {
			req.InitialSearchParameters = new VideoTutorialSearchQueryParametersDataContract();
			// The perspective travels as its enum name, for example "LastModified", not as a
			// number.
			req.PerpectiveName = this.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			
			FillQueryParameters(req.InitialSearchParameters);
			// The init action name is set only for Index; for any other InitAction the request's
			// default is left as is.
			if (this.Model.InitAction == VideoTutorialManagementInitActionEnum.Index) {
				req.ControllerInitActionName = VideoTutorialManagementInitActionEnum.Index.ToString();
			}
		}
		/// <summary>
		/// Paging style code 0 selects Default and 1 selects LimitedTextLink. A null or any other
		/// code leaves the grid's current style untouched.
		/// </summary>
		public virtual void SetGridState() {
			if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Default);
			} else if (this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value.HasValue) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.LimitedTextLink);
			}
			// This step runs after the style switch, so it acts on whichever paginator is active
			// once the style is set. If there is no active paginator, or no page number, both the
			// page and the page size keep their existing values.
			if (this.Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// The page size is read from the DefaultGridPageSize app setting on every call.
				// int.Parse throws if the setting is missing or not a whole number.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			// In the LastModified perspective, sorting is turned off on every header column of the
			// result grid.
			if (this.Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.LastModified) {
				foreach (MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns) {
					headerColumn.DisplayOrderBy = false;
				}
			}
		}
		/// <summary>
		/// Applies the same paging-style and page-number rules as SetGridState, but to the custom
		/// query grid, and does not touch its header columns.
		/// </summary>
		public virtual void SetCustomSearchGridState() {
			if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue) {
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Default);
			} else if (this.Model.CurrentPagingStyle.Value == 1 && this.Model.CurrentPagingStyle.Value.HasValue) {
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.LimitedTextLink);
			}
			
			// The page size comes from the same DefaultGridPageSize setting, with the same parse
			// failure if it is missing or invalid.
			if (this.Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null) {
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		/// <summary>
		/// Each of the four title spans gets a new StringValueWrapper instead of having its
		/// existing text cleared in place.
		/// </summary>
		public virtual void CleanUpTitleFields() {
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		/// <summary>
		/// The output bypasses any view and goes straight to the response writer. The title cell is
		/// written first, followed by the search friendly text.
		/// </summary>
		public virtual void RenderTitleFields() {
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
	}
}
