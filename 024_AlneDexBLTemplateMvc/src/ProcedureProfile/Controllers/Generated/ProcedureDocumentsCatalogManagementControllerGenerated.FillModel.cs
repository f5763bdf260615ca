/*
 * Moves the procedure documents catalog screen's state between the init service messages and the
 * management model, and drives two grids and the title area from that model.
 * FillInitModelRequestMessage builds the outgoing request from the model's perspective, the user
 * context, the screen code and fresh search parameters. FillModel copies the response back into
 * the model field by field and then calls OnAfterFillModel. SetGridState and
 * SetCustomSearchGridState read the CurrentPagingStyle and PageNumber values that FillModel
 * stored. CleanUpTitleFields and RenderTitleFields work on the same title spans and cells: the
 * first resets their text and the second writes them to the response.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Modelling;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    using AlneDex.ProcurementProcedureDocuments;
    using Fenlalio.CommonLibrary.BOM.Sorting;
    using Fenlalio.CommonLibrary.DataItemProperties;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.BOM;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.ProcurementProcedureDocuments.Services.Contracts.ProcedureDocumentCatalog;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Processes;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    
    public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel> {
        
        /// <summary>
        /// Each response member overwrites its model property only when it carries data; a missing
        /// member leaves the model's current value untouched rather than clearing it. After each
        /// assignment, OriginalValue is set to the value just stored, so the filled state becomes
        /// the model's baseline.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureDocumentsCatalogManagementModelResponseMessage resp) {
            // Lists need both checks: a null list and an empty list are each skipped. For example,
            // if MatchingResult holds 5 rows and the response returns an empty list, the 5 rows
            // stay.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).MatchingResult != null)) {
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).MatchingResult.Count > 0)) {
                    // Transform receives the model's current value together with the contract
                    // list, and its result replaces Value.
                    base.Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(base.Model.MatchingResult.Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).MatchingResult);
                    // OriginalValue is read from Value after the transform, so it holds whatever
                    // the Value property returns at this point.
                    base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
                }
            }
            // SearchCriteria is a single object, so only the null check applies and there is no
            // count test.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).SearchCriteria != null)) {
                    base.Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(base.Model.SearchCriteria.Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).SearchCriteria);
                    base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // The nullable flag itself is assigned, not its inner value, so the model property
            // keeps the nullable type.
            if (((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams.HasValue) {
                    base.Model.DisplayAdvancedParams.Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).DisplayAdvancedParams;
                    base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).SearchExecuted.HasValue) {
                    base.Model.SearchExecuted.Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).SearchExecuted;
                    base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            // PageNumber, StartIndex and EndIndex are copied independently. A response may update
            // the page number while leaving the indexes at their previous model values.
            if (((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).PageNumber.HasValue) {
                    base.Model.PageNumber.Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).PageNumber;
                    base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).StartIndex.HasValue) {
                    base.Model.StartIndex.Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).StartIndex;
                    base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).EndIndex.HasValue) {
                    base.Model.EndIndex.Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).EndIndex;
                    base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            // The paging style stored here is what SetGridState and SetCustomSearchGridState
            // compare against 0 and 1.
            if (((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle.HasValue) {
                    base.Model.CurrentPagingStyle.Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CurrentPagingStyle;
                    base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CustomSearchMode.HasValue) {
                    base.Model.CustomSearchMode.Value = ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CustomSearchMode;
                    base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            // SelectedFolder and ExtraFolders go through CommonModelsAdapter rather than the
            // procedure profile adapter used above.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).SelectedFolder != null)) {
                    base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).SelectedFolder);
                    base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).ExtraFolders != null)) {
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).ExtraFolders.Count > 0)) {
                    base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).ExtraFolders);
                    base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
                }
            }
            // The custom query result and its columns are guarded separately. One can be refreshed
            // while the other keeps its earlier value.
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CustomQueryResult != null)) {
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CustomQueryResult.Count > 0)) {
                    base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CustomQueryResult);
                    base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
                }
            }
            if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns != null)) {
                if ((((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns.Count > 0)) {
                    base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated)(resp)).CustomQueryColumns);
                    base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
                }
            }
            // The hook runs after every copy step, so it sees the filled model. It also runs when
            // the response carried nothing usable.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Builds the init request from the current model and user context.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureDocumentsCatalogManagementModelRequestMessage req) {
            ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated)(req)).InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract();
            ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated)(req)).PerpectiveName = base.Model.CurrentPerspective.ToString();
            ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated)(req)).LoggedUserCode = this.CurrentUserContext.UserCode;
            ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated)(req)).ControllerScreenCode = ScreenCode;
            FillQueryParameters(((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated)(req)).InitialSearchParameters);
            // ControllerInitActionName is set only for the Index action. For any other InitAction
            // the request keeps whatever that member already held.
            if ((base.Model.InitAction == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementInitActionEnum.Index)) {
                ((AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated)(req)).ControllerInitActionName = ProcedureDocumentsCatalogManagementInitActionEnum.Index.ToString();
            }
        }
        
        /// <summary>
        /// Maps the model's paging style onto the result-list grid: 0 selects FirstNext and 1
        /// selects PageNumbers. Any other value, or no value, leaves the grid's style unchanged.
        /// </summary>
        public virtual void SetGridState() {
            // GetValueOrDefault alone would return 0 for a missing value, so the HasValue test
            // stops null from being treated as FirstNext. For example, null gives
            // GetValueOrDefault 0 but HasValue false, so no style is set.
            if (((base.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 0) 
                        && base.Model.CurrentPagingStyle.Value.HasValue)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.FirstNext);
            }
            else {
                        if (((base.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 1) 
                                    && base.Model.CurrentPagingStyle.Value.HasValue)) {
                            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageNumbers);
                        }
                    }
            // ActivePaginator is read after the style call, so the page is applied to whichever
            // paginator is active at that point. Without a page number or an active paginator, the
            // page and size are left alone.
            if ((base.Model.PageNumber.Value.HasValue 
                        && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // The page size is parsed from the DefaultGridPageSize app setting on every call.
                // int.Parse throws if that setting is absent or not an integer, so a page number
                // cannot be applied without a valid setting.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Applies the same style and page rules to the custom query grid. It reads the same
        /// CurrentPagingStyle and PageNumber model values, so both grids follow one paging state.
        /// </summary>
        public virtual void SetCustomSearchGridState() {
            if (((base.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 0) 
                        && base.Model.CurrentPagingStyle.Value.HasValue)) {
                this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.FirstNext);
            }
            else {
                        if (((base.Model.CurrentPagingStyle.Value.GetValueOrDefault() == 1) 
                                    && base.Model.CurrentPagingStyle.Value.HasValue)) {
                            this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.PageNumbers);
                        }
                    }
            if ((base.Model.PageNumber.Value.HasValue 
                        && (this._grdCustomQueryResultGrid.ActivePaginator != null))) {
                this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Each of the four title spans gets a new StringValueWrapper instance in place of its
        /// previous text object.
        /// </summary>
        public virtual void CleanUpTitleFields() {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        /// <summary>
        /// Writes the title cell and then the search-friendly text straight into the response
        /// output, in that order.
        /// </summary>
        public virtual void RenderTitleFields() {
            // Despite the variable name, the writer wraps the live response output, so the markup
            // goes to the client.
            using (System.Web.UI.HtmlTextWriter renderToNullHtmlTextWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(renderToNullHtmlTextWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(renderToNullHtmlTextWriter);
            }
        }
    }
}
