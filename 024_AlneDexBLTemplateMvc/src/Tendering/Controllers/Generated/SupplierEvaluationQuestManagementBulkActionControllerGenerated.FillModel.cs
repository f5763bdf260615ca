/*
 * Copies a service init response into the page model, builds the init request's search parameters,
 * and drives the result grid and search widget from model values. FillModel sets each field's
 * Value and then its OriginalValue, so both hold the same value after a load, and it calls
 * OnAfterFillModel last. SetGridState reads CurrentPagingStyle and PageNumber, so those model
 * fields must already be filled, either by FillModel or by posted values. ResetSearchWidget pushes
 * DisplayAdvancedParams into the widget first and then renders the widget straight into the
 * response.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller class for Web UI page
    ///           ~/Tendering/SupplierEvaluationQuestManagementBulkAction.
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionModel> {

        /// <summary>
        /// A response field that is null leaves the model field as it was. A collection is also
        /// skipped when its Count is 0, so an empty list from the service does not clear a list the
        /// model already holds. Adapter fields pass the current model value together with the
        /// response data to Transform, and the result becomes the new Value.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationQuestManagementBulkActionModelResponseMessage resp) {
            if (((resp.MatchingResult != null) && (resp.MatchingResult.Count > 0))) {
                this.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                // Setting OriginalValue right after Value makes the loaded value the baseline for
                // this field.
                this.Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            }
            if ((resp.SearchCriteria != null)) {
                this.Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            }
            if ((resp.DisplayAdvancedParams != null)) {
                this.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                this.Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
            }
            if ((resp.SearchExecuted != null)) {
                this.Model.SearchExecuted.Value = resp.SearchExecuted;
                this.Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
            }
            if ((resp.PageNumber != null)) {
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
            if ((resp.StartIndex != null)) {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            if ((resp.EndIndex != null)) {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            if ((resp.CurrentPagingStyle != null)) {
                this.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                this.Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            }
            if ((resp.CustomSearchMode != null)) {
                this.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                this.Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
            }
            if ((resp.SelectedFolder != null)) {
                this.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }
            if (((resp.ExtraFolders != null) && (resp.ExtraFolders.Count > 0))) {
                this.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }
            if (((resp.CustomQueryResult != null) && (resp.CustomQueryResult.Count > 0))) {
                this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                this.Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            }
            if (((resp.CustomQueryColumns != null) && (resp.CustomQueryColumns.Count > 0))) {
                this.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                this.Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            }
            if (((resp.SupplierEvaluationQuestsSelected != null) && (resp.SupplierEvaluationQuestsSelected.Count > 0))) {
                // The earlier selection is replaced by a new root node, and each id in Items
                // becomes one Int64ValueNode child, kept in order. For example, Items {5, 9} gives
                // a root with two children holding 5 and 9.
                this.Model.SupplierEvaluationQuestsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                this.Model.SupplierEvaluationQuestsSelected.OriginalValue = this.Model.SupplierEvaluationQuestsSelected.Value;
                foreach (long item_ in resp.SupplierEvaluationQuestsSelected.Items) {
                    this.Model.SupplierEvaluationQuestsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item_));
                }
            }
            // The hook runs only after every present response field has been copied, so it can
            // read the fully loaded model.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Each call builds new InitialSearchParameters and drops any earlier ones. In the Delete
        /// perspective, State is first limited to Active, and FillQueryParameters runs afterwards
        /// on the same object.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage req) {
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryParametersDataContract();
            if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete)) {
                req.InitialSearchParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }
            this.FillQueryParameters(req.InitialSearchParameters);
        }

        /// <summary>
        /// Each of the four title spans gets a new StringValueWrapper in place of whatever Text it
        /// held before.
        /// </summary>
        protected void SetUpGridTitle() {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

        public virtual void SetGridState() {
            // A value of 0 selects Normal paging and 1 selects Infinite. Any other value, or no
            // value, leaves the grid's paging style unchanged.
            if ((this.Model.CurrentPagingStyle.Value == 0)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Normal);
            }
            else {
                if ((this.Model.CurrentPagingStyle.Value == 1)) {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Infinite);
                }
            }
            // The page is set only when the model has a page number and the grid has an active
            // paginator. Otherwise the paginator keeps its current page and size.
            if ((this.Model.PageNumber.Value.HasValue && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting on every call.
                // int.Parse throws if that setting is missing or is not an integer, and the throw
                // comes after CurrentPage has already been set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Updating must come before writing, or the markup would be rendered with the widget's
        /// previous ShowAdvancedSearch state.
        /// </summary>
        protected virtual void ResetSearchWidget() {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget() {
            // The model flag is unwrapped twice, so it must hold a value when this runs.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget() {
            // The widget is rendered directly into the response's output writer, so its markup is
            // emitted at the moment of the call rather than through a view.
            using (System.Web.UI.HtmlTextWriter writer_ = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer_);
            }
        }
    }
}
