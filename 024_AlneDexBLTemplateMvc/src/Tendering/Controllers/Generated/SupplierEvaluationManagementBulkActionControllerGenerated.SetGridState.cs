/*
 * Drives a bulk-action grid of supplier evaluations. It maps paging, search and selection state
 * held in the Model onto the grid, search-widget and title elements, then renders those elements
 * straight into the HTTP response instead of returning a view. A bulk operation runs through
 * InvokeMultipleSupplierEvaluationService. That method calls a service delegate on the selected
 * ids, then resets the model indices, re-runs the search and goes through
 * RefreshMatchingResultsGrid. RefreshMatchingResultsGrid initializes the form elements if needed,
 * applies SetGridState and renders the grid. Several methods parse the DefaultGridPageSize app
 * setting with int.Parse, so a missing or non-numeric setting throws wherever it is read.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    #region Generated UsingDirectives
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA.Messages;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Tools;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using System.Net.Http;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Messages.Exceptions;
using Fenlalio.CommonLibrary.Pagination;
    #endregion
    
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : 
            BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel> {
        
        #region Methods
        
        #region HelperGetMethods
        
        #endregion
        #region DataFillingMethods
        #endregion
        #region WriteMethods
        #endregion
        #region Methods that call services
        
        /// <summary>
        /// Style 0 selects link paging and 1 selects numeric paging; any other value leaves the
        /// grid's current style untouched. The page number is pushed only when the model has one
        /// and the grid already has an active paginator. The page size is re-read from
        /// configuration on every call.
        /// </summary>
        public virtual void SetGridState() {
            if (this.Model.CurrentPagingStyle.Value == 0) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Link);
            }
            else if (this.Model.CurrentPagingStyle.Value == 1) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Numeric);
            }
            if (this.Model.PageNumber.Value.HasValue 
                        && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// Updating before writing matters, so that the rendered widget shows the current
        /// advanced-search flag.
        /// </summary>
        protected virtual void ResetSearchWidget() {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        protected virtual void UpdateSearchWidget() {
                // Unwraps the flag directly, so DisplayAdvancedParams must already hold a value;
                // SetCommonDefaultModelValues sets it to false when it is absent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        protected virtual void WriteSearchWidget() {
            // Output goes to the live response writer, so the widget's markup lands wherever the
            // response currently stands.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        
        /// <summary>
        /// The spans are rendered in this fixed order, which is the order they appear in the
        /// response.
        /// </summary>
        protected virtual void WriteGridTitleFields() {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }
        
        /// <summary>
        /// Fills only the values that are missing and keeps any that came with the request. With
        /// DefaultGridPageSize at 20, a fresh model gets advanced search off, StartIndex 1,
        /// EndIndex 20 and PageNumber 0. PageNumber is tested on its inner value rather than on its
        /// own HasValue.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues() {
            if (!this.Model.DisplayAdvancedParams.HasValue) {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue) {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue) {
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.Value.HasValue) {
                this.Model.PageNumber.Value = 0;
            }
        }
        
        /// <summary>
        /// When any evaluations are selected, it hands a new service client and the selected ids to
        /// the delegate, and the client is disposed once the delegate returns. It then clears the
        /// selection, nulls both indices, re-runs the search and redraws the grid at page 0 before
        /// showing the success message. With no selection, only the warning message is shown. If
        /// the delegate throws, none of the later steps run. The result is always empty because all
        /// content has already been written to the response.
        /// </summary>
        protected virtual ActionResult InvokeMultipleSupplierEvaluationService(ServiceInvoker del, string successMsg, string warningMsg) {
            if (this.Model.SupplierEvaluationsSelected.HasValue) {
                NodeBase<SupplierEvaluationIndexedSearchQueryResultSetModelValueNode> evaluations;
                CustomList<long> selectedEvalutaions;
                this.GetSelectedSupplierEvaluations(out selectedEvalutaions, out evaluations);
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                    del(client, selectedEvalutaions);
                }
                this.Model.SupplierEvaluationsSelected.Value.ClearChildNodes();
                // Nulling the indices makes FillQueryParameters fall back to StartIdx 1 and the
                // configured page size, so results restart from the first page.
                this.Model.StartIndex.Value = default(int?);
                this.Model.EndIndex.Value = default(int?);
                this.PerformSearch(false);
                int pageNumber = 0;
                // The page number is fixed at 0, so after any bulk action the grid returns to its
                // first page.
                this.RefreshMatchingResultsGrid(pageNumber);
                this.RefreshMessagePanel(MessageType.Success, successMsg);
            }
            else {
                this.RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// A minimum of zero or less disables the check entirely. In advanced mode the search fails
        /// only when text is present but too short; in simple mode, text is required and must reach
        /// the minimum. With a minimum of 3, simple mode rejects "ab" and an empty box but accepts
        /// "abc"; advanced mode rejects "ab" but accepts an empty box.
        /// </summary>
        protected virtual bool ValidateSearchModel() {
            if ((CommonSettings.SimpleSearchMinCharacters > 0))  {
                if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()) {
                    if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
                                && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)) {
                        return false;
                    }
                    return true;
                }
                if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length >= CommonSettings.SimpleSearchMinCharacters)) {
                    return true;
                }
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Free text is trimmed but sent without wildcards. The advanced criteria are copied only
        /// when a folder is selected or advanced search is on; otherwise they stay at whatever the
        /// contract already holds.
        /// </summary>
        protected virtual void FillQueryParameters(SupplierEvaluationIndexedSearchQueryParametersDataContract queryPrms) {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            if (this.Model.SelectedFolder.HasValue 
                        || (this.Model.DisplayAdvancedParams.HasValue 
                        && this.Model.DisplayAdvancedParams.Value.Value)) {
                if (this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue) {
                    // Each text criterion is trimmed and wrapped in percent signs, so " ABC "
                    // becomes "%ABC%".
                    queryPrms.UniqueIdentifier = string.Format(@"%{0}%", this.Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.Reference.HasValue) {
                    queryPrms.Reference = string.Format(@"%{0}%", this.Model.SearchCriteria.Value.Reference.Value.Trim());
                }
                // Location and the two creation dates are copied even when empty, unlike the text
                // criteria, which are skipped when absent.
                queryPrms.EvaluationLocation = this.Model.SearchCriteria.Value.EvaluationLocation.Value;
                if (this.Model.SearchCriteria.Value.RequestName.HasValue) {
                    queryPrms.RequestName = string.Format(@"%{0}%", this.Model.SearchCriteria.Value.RequestName.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.SupplierCompany.HasValue) {
                    queryPrms.SupplierCompany = string.Format(@"%{0}%", this.Model.SearchCriteria.Value.SupplierCompany.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.DocumentUniqueIdentifier.HasValue) {
                    queryPrms.DocumentUniqueIdentifier = string.Format(@"%{0}%", this.Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value.Trim());
                }
                queryPrms.CreateDateFrom = this.Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = this.Model.SearchCriteria.Value.CreateDateTo.Value;
            }
            // In the Delete perspective the query is limited to records in the Deleted state;
            // other perspectives set no state filter here.
            if ((this.Model.CurrentPerspective == SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete)) {
                queryPrms.State = BaseStateDataContract.Deleted;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // The company code always comes from the current user context, never from the model,
            // so results are restricted to the user's company.
            queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
            // Missing indices fall back to the first row and the configured page size; with a page
            // size of 20, an empty model queries rows 1 to 20.
            if (this.Model.StartIndex.HasValue) {
                queryPrms.StartIdx = ((System.Nullable<long>)(this.Model.StartIndex.Value));
            }
            else {
                queryPrms.StartIdx = 1L;
            }
            if (this.Model.EndIndex.HasValue) {
                queryPrms.EndIdx = ((System.Nullable<long>)(this.Model.EndIndex.Value));
            }
            else {
                queryPrms.EndIdx = ((System.Nullable<long>)(int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"])));
            }
        }
        
        /// <summary>
        /// The order is required: the page number must be stored before SetGridState reads it, and
        /// InitializeFieldsPartial must create the elements before SetGridState and the render
        /// calls use them. Only the grid title and the grid itself are re-rendered, not the whole
        /// form.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        #endregion
        #region UI Data Initializer Methods
        
        protected virtual void InitializeFieldsPartial() {
            // The form element serves as the marker for initialization, so repeated calls within
            // one request do not rebuild the elements.
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        #endregion
        #region UI write methods
        
        /// <summary>
        /// Renders the whole form element, which must already exist; call InitializeFieldsPartial
        /// first, or the render dereferences a null field.
        /// </summary>
        protected virtual void WriteFieldsPartial() {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        #endregion
        #endregion
    }
}
