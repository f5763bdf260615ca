/*
 * Moves data between the membership user-management screen and its service, and applies that data
 * to the screen's grids and title row. FillInitModelRequestMessage builds the init request from
 * the current perspective, the user context, the screen code and the query parameters. FillModel
 * copies each present field of the init response into the model, storing it as both Value and
 * OriginalValue, and ends by calling OnAfterFillModel. SetGridState and SetCustomSearchGridState
 * read the CurrentPagingStyle and PageNumber values that FillModel stores. CleanUpTitleFields
 * resets the title spans, and RenderTitleFields writes the title row straight to the HTTP
 * response.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    /// <summary>
    /// Class MembershipAdministrativeUserManagement_ControllerGenerated.
    /// </summary>
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementModel> {
        







        
        
        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">Response message.</param>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitMembershipAdministrativeUserManagementModelResponseMessage resp) {
            // Collections are copied only when they are non-null and hold at least one item, so an
            // empty list in the response leaves the model's current value untouched rather than
            // clearing it.
            if (((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).MatchingResult != null) 
                        && (((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).MatchingResult.Count > 0))) {
                // The adapter is given the model's existing value together with the service data,
                // and its result replaces Value.
                this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.MatchingResult.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).MatchingResult);
                // OriginalValue is set to the same object as Value, so the loaded data becomes the
                // baseline that later edits are compared against.
                this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }
            // SearchCriteria is a single object rather than a list, so the only guard is a null
            // check; there is no count check.
            if (((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).SearchCriteria != null) 
                        && (((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).SearchCriteria != null))) {
                // The model's search criteria go into the adapter together with the response
                // criteria, and the adapter's result becomes both the current value and the
                // baseline.
                this.Model.SearchCriteria.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.SearchCriteria.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).SearchCriteria);
                this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            }
            // Nullable flags and numbers are copied only when HasValue is true; a null in the
            // response keeps whatever the model already held instead of overwriting it with null.
            if ((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams.HasValue == true)) {
                // The nullable itself is assigned, so the model field keeps its nullable type.
                this.Model.DisplayAdvancedParams.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
                this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
            }
            if ((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).SearchExecuted.HasValue == true)) {
                // SearchExecuted is copied under the same HasValue rule, so a null in the response
                // keeps the model's earlier value.
                this.Model.SearchExecuted.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).SearchExecuted;
                this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
            }
            // PageNumber set here is what SetGridState and SetCustomSearchGridState later push
            // into the active paginator.
            if ((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).PageNumber.HasValue == true)) {
                this.Model.PageNumber.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
            if ((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).StartIndex.HasValue == true)) {
                // StartIndex and EndIndex are copied separately, and each is guarded by its own
                // HasValue check, so the response may supply one without the other.
                this.Model.StartIndex.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            if ((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).EndIndex.HasValue == true)) {
                this.Model.EndIndex.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            // CurrentPagingStyle is the number that the grid-state methods map to a paginator
            // style: 0 for the paginator control and 1 for the paging bar with page-size
            // selection.
            if ((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle.HasValue == true)) {
                this.Model.CurrentPagingStyle.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }
            // CustomSearchMode follows the same HasValue rule as the other nullable fields.
            if ((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CustomSearchMode.HasValue == true)) {
                this.Model.CustomSearchMode.Value = ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CustomSearchMode;
                this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
            }
            // SelectedFolder is a single object, guarded only by a null check, and it is converted
            // by the common models adapter rather than the users adapter.
            if (((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).SelectedFolder != null) 
                        && (((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).SelectedFolder != null))) {
                this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).SelectedFolder);
                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }
            // ExtraFolders uses the same adapter as SelectedFolder, but as a list it also needs a
            // non-zero count before it is copied.
            if (((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).ExtraFolders != null) 
                        && (((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).ExtraFolders.Count > 0))) {
                this.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).ExtraFolders);
                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }
            // Custom query results and their columns are converted by the query-builder adapter
            // and checked independently, so one can be updated while the other is kept.
            if (((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CustomQueryResult != null) 
                        && (((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CustomQueryResult.Count > 0))) {
                this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CustomQueryResult);
                this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            }
            if (((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns != null) 
                        && (((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count > 0))) {
                this.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns);
                this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            }
            // The portal list goes through the administration models adapter and follows the same
            // non-null, non-empty rule.
            if (((((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).AllPortals != null) 
                        && (((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).AllPortals.Count > 0))) {
                this.Model.AllPortals.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.AllPortals.Value, ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelResponseMessageGenerated)(resp)).AllPortals);
                this.Model.AllPortals.OriginalValue = this.Model.AllPortals.Value;
            }
            // The hook runs unconditionally after every copy step, even when the response supplied
            // nothing, so overrides see the fully updated model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the request message for the Init Model service.
        /// </summary>
        /// <param name="req">Request message.</param>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitMembershipAdministrativeUserManagementModelRequestMessage req) {
            ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelRequestMessageGenerated)(req)).InitialSearchParameters = new AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchQueryParametersDataContract();
            ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelRequestMessageGenerated)(req)).PerpectiveName = this.Model.CurrentPerspective.ToString();
            ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelRequestMessageGenerated)(req)).LoggedUserCode = this.CurrentUserContext.UserCode;
            ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelRequestMessageGenerated)(req)).ControllerScreenCode = this.ScreenCode;
            // The parameters object was created at the start of this method, so
            // FillQueryParameters fills that fresh instance rather than one left over on the
            // request.
            this.FillQueryParameters(((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelRequestMessageGenerated)(req)).InitialSearchParameters);
            // The init action name is sent only for the Index action; for any other InitAction the
            // request's ControllerInitActionName is left as it was.
            if ((this.Model.InitAction == AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementInitActionEnum.Index)) {
                ((AlneDex.Services.Community.Contracts.Users.Generated.InitMembershipAdministrativeUserManagementModelRequestMessageGenerated)(req)).ControllerInitActionName = AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementInitActionEnum.Index.ToString();
            }
        }
        
        /// <summary>
        /// Sets the state of all grids.
        /// </summary>
        public virtual void SetGridState() {
            // Because the value is nullable, a null paging style matches neither 0 nor 1, and then
            // the grid keeps its current style. For example, 1 selects the paging bar with
            // page-size selection.
            if ((this.Model.CurrentPagingStyle.Value == 0)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PaginatorControl);
            }
            else {
                if ((this.Model.CurrentPagingStyle.Value == 1)) {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PagingBarWithPageSizeSelection);
                }
            }
            // Paging is applied only when the model has a page number and the grid has an active
            // paginator; otherwise both the page and the page size stay as they are.
            if (((this.Model.PageNumber.Value != null) 
                        && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))) {
                // The nullable is already known to be non-null here, so reading its inner value is
                // allowed.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // The page size always comes from the DefaultGridPageSize app setting, not from
                // the model, and int.Parse throws if the setting is missing or not an integer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // In the LastModified perspective, ordering is turned off for every header column of
            // the result grid.
            if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum.LastModified)) {
                // Every header column is visited, so none of them stays sortable in this
                // perspective.
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn gridCol in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns) {
                    gridCol.DisplayOrderBy = false;
                }
            }
        }
        
        /// <summary>
        /// Sets the state of all custom search grids.
        /// </summary>
        public virtual void SetCustomSearchGridState() {
            // Uses the same 0 and 1 mapping as SetGridState, but applies it to the custom query
            // result grid and has no perspective step.
            if ((this.Model.CurrentPagingStyle.Value == 0)) {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PaginatorControl);
            }
            else {
                if ((this.Model.CurrentPagingStyle.Value == 1)) {
                    this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PagingBarWithPageSizeSelection);
                }
            }
            // The custom grid shares the model's PageNumber with the main grid, so both show the
            // same page number.
            if (((this.Model.PageNumber.Value != null) 
                        && (this._grdCustomQueryResultGrid.ActivePaginator != null))) {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // The page size is again taken from DefaultGridPageSize, with the same parse
                // failure on a missing or non-numeric setting.
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Cleans up the values of all the title fields.
        /// </summary>
        public virtual void CleanUpTitleFields() {
            // Each of the four title spans gets a newly constructed wrapper, which replaces
            // whatever text it held before.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        
        /// <summary>
        /// Renders the title row fields.
        /// </summary>
        public virtual void RenderTitleFields() {
            // The writer wraps the response's output writer, so the markup goes straight into the
            // HTTP response instead of through a view.
            using (System.Web.UI.HtmlTextWriter wr = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                // The title cell is rendered first and the search-friendly text second; that is
                // the order they appear in the output.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(wr);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(wr);
            }
        }
    }
}
