/*
 * Fills a skin search query from the model's search criteria and current perspective, and renders
 * pieces of the skin management page straight into the HTTP response. Each refresh method stores
 * the requested page number, makes sure the form controls exist through InitializeFieldsPartial,
 * applies the grid state and then renders its grid. WriteFieldsPartial and WriteSearchWidget
 * render controls without building them, so the form must be initialized first.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	using System;
	using System.Configuration;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Mvc.Community.Administration.Controllers;
	using AlneDex.Mvc.Community.Administration.Models;
	using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>
    /// Controller generic implementation for skin management.
    /// </summary>
    /// <remarks>
    /// This class is auto generated.
    /// Do not modify as modifications can be lost.
    /// </remarks>
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
	{
		#region Generated Code

		protected virtual void FillQueryParameters(SkinSearchQueryParametersDataContract queryPrms)
		{
			// The all-words text is applied whatever search mode is active.
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// The field filters below are copied only when a folder is selected or the advanced
			// parameters are shown; otherwise only the all-words text, order, state override and
			// paging reach the query.
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)) {
				if (Model.SearchCriteria.Value.Code.HasValue) {
					// The trimmed value is wrapped in percent signs, so " blue " becomes "%blue%".
					queryPrms.Code = string.Format("%{0}%", Model.SearchCriteria.Value.Code.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Name.HasValue) {
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Description.HasValue) {
					queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
				}
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
				queryPrms.CompanyId = Model.SearchCriteria.Value.CompanyId.Value;
				queryPrms.MarketId = Model.SearchCriteria.Value.MarketId.Value;
				if (Model.SearchCriteria.Value.PortalName.HasValue) {
					queryPrms.PortalName = Model.SearchCriteria.Value.PortalName.Value;
				}
			}
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// The perspective runs after the criteria, so ActiveSkins or InactiveSkins replaces
			// any State set above; other perspectives keep it.
			switch (this.Model.CurrentPerspective)
			{
				case SkinManagementPerspectiveEnum.ActiveSkins:
					queryPrms.State = BaseStateDataContract.Active;
					break;
				case SkinManagementPerspectiveEnum.InactiveSkins:
					queryPrms.State = BaseStateDataContract.Inactive;
					break;
			}
			// Paging defaults to a start index of 1.
			if (Model.StartIndex.HasValue) {
				queryPrms.StartIdx = Model.StartIndex.Value;
			} else {
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue) {
				queryPrms.EndIdx = Model.EndIndex.Value;
			} else {
				// The end index falls back to the DefaultGridPageSize app setting; int.Parse
				// throws if that setting is missing or not a number.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			// The page number is stored before the initialization, grid state and render steps
			// run.
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The grid title is written ahead of the result grid in the same response.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(writer);
			}
		}

		public virtual void ResetSearchWidget()
		{
			this.UpdateSearchWidget();
			this.WriteSearchWidget();
		}

		public virtual void UpdateSearchWidget()
		{
			// The advanced-search flag is read through two Value levels, so both must be set.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void InitializeFieldsPartial()
		{
			// The form is built only once; later calls reuse the existing controls.
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		public virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		public virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

		protected enum PerpectiveFoldersEnum
		{
			Back = 0,
			CreateTopButton = 1,
			ClosePopUp = 2
		}

		#endregion
	}
}

#pragma warning restore 1591
