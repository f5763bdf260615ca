/*
 * Copies a service init response into the email template management model, builds the request that
 * asks for that response, and applies the model's paging state to the two result grids. FillModel
 * guards each response member on its own: reference members must be non-null, list members also
 * non-empty, and nullable members must have a value. Each member that passes sets both Value and
 * OriginalValue on the model, and members that fail keep what the model already had. SetGridState
 * and SetCustomSearchGridState read the same CurrentPagingStyle and PageNumber values from the
 * model, so the same paging state goes to whichever grid is called.
 */
using System;
using System.Configuration;
using System.Web.UI;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    
    
    public abstract partial class EmailTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementModel> {
        
        /// <summary>
        /// Copies the response into the model field by field, then calls OnAfterFillModel once at
        /// the end.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Events.InitEmailTemplateManagementModelResponseMessage resp) {
            // A null or empty list is skipped, so the model keeps its earlier list. A single
            // folder or criteria object is copied when it is not null.
            if (((resp.MatchingResult != null) 
                        && (resp.MatchingResult.Count > 0))) {
                // The adapter gets the model's current value as well as the response data, and its
                // result replaces the model value.
                this.Model.MatchingResult.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is set to the value just loaded, so the two match right after
                // filling.
                this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }
            if ((resp.SearchCriteria != null)) {
                this.Model.SearchCriteria.Value = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            }
            // Nullable flags and numbers are copied only when they have a value, so a missing
            // value in the response never clears a value already in the model.
            if (resp.DisplayAdvancedParams.HasValue) {
                // The nullable itself is assigned, without unwrapping.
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
            // SelectedFolder and ExtraFolders use the common adapter, and the custom query members
            // use the query builder adapter, not the events adapter.
            if ((resp.SelectedFolder != null)) {
                this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }
            if (((resp.ExtraFolders != null) 
                        && (resp.ExtraFolders.Count > 0))) {
                this.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }
            if (((resp.CustomQueryResult != null) 
                        && (resp.CustomQueryResult.Count > 0))) {
                this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            }
            if (((resp.CustomQueryColumns != null) 
                        && (resp.CustomQueryColumns.Count > 0))) {
                this.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            }
            if (resp.SendEmailType.HasValue) {
                this.Model.SendEmailType.Value = resp.SendEmailType;
                this.Model.SendEmailType.OriginalValue = this.Model.SendEmailType.Value;
            }
            // Runs after every guarded copy, even when the response supplied nothing.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the init request from the model, the user context and this controller's screen
        /// code.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Events.InitEmailTemplateManagementModelRequestMessage req) {
            // A new parameters object is created for every request, and FillQueryParameters fills
            // it later. Moving that call above this line would pass it an unset member.
            req.InitialSearchParameters = new AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchQueryParametersDataContract();
            // Sends the perspective as the string form of the model's CurrentPerspective.
            req.PerpectiveName = ((string)(this.Model.CurrentPerspective.ToString()));
            req.LoggedUserCode = ((string)(this.CurrentUserContext.UserCode));
            req.ControllerScreenCode = ((string)(this.ScreenCode));
            this.FillQueryParameters(req.InitialSearchParameters);
            // The init action name is set only for Index. For any other InitAction the request
            // member is left untouched.
            if ((this.Model.InitAction == AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementInitActionEnum.Index)) {
                req.ControllerInitActionName = ((string)(AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementInitActionEnum.Index.ToString()));
            }
        }

        /// <summary>
        /// Sets the main result grid's paginator style and page from the model.
        /// </summary>
        public virtual void SetGridState() {
            // A value of 0 selects traditional paging and 1 selects stepped paging. Any other
            // value, or no value, leaves the grid's current style as it is.
            if ((this.Model.CurrentPagingStyle.Value == 0)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.traditional);
            }
            else if ((this.Model.CurrentPagingStyle.Value == 1)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.stepped);
            }
            // The page is set only when PageNumber has a value and the grid has an active
            // paginator. Otherwise the paginator keeps its own page and size.
            if ((this.Model.PageNumber.Value.HasValue && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Page size comes from the DefaultGridPageSize app setting. For example, "20"
                // gives 20 rows per page. int.Parse throws if the setting is missing or not a
                // whole number.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Same steps as SetGridState, applied to the custom query result grid, so both grids
        /// follow one paging state in the model.
        /// </summary>
        public virtual void SetCustomSearchGridState() {
            if ((this.Model.CurrentPagingStyle.Value == 0)) {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.traditional);
            }
            else if ((this.Model.CurrentPagingStyle.Value == 1)) {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.stepped);
            }
            if ((this.Model.PageNumber.Value.HasValue && (this._grdCustomQueryResultGrid.ActivePaginator != null))) {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // Reads the same DefaultGridPageSize setting as the main grid, so both grids use
                // one page size.
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Replaces the text of the four title spans with new, empty wrappers so that earlier
        /// titles are not shown again.
        /// </summary>
        public virtual void CleanUpTitleFields() {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        
        public virtual void RenderTitleFields() {
            // Writes straight to the response's output, so this markup goes out in the order these
            // calls are made.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output)) {
                // The title row cell is rendered first and the search text element after it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
    }
}
