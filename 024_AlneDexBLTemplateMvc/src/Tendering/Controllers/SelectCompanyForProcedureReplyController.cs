/*
 * Backs a modal picker of company groups. Paging requests go to
 * SingleSelectResultsGoToPageInternal. When the requested page reaches past the loaded rows, it
 * widens the index window and calls PerformSearch, which fetches more rows from the companies
 * service into Model.Companies. The grid is then written straight to the response. Choosing a row
 * stores its code and name in the model and closes the modal through the opener callback.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ControllerBase;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectCompanyForProcedureReplyController : SelectCompanyForProcedureReplyControllerGenerated
    {
        protected override ActionResult SelectSingleInternal()
        {
            // The chosen code and name are written to the model before the modal closes.
            Model.SelectedItem.Value = SelectSingleElementCode;
            Model.SelectedItemName.Value = SelectSingleElementName;

            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// When maintainPreviousValues is true, the current Companies value goes to Transform
        /// together with the new results. When it is false, null is passed, so only the response is
        /// used.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using (CompaniesServiceClient companiesService = new CompaniesServiceClient())
            {
                var request = new GetCompanyGroupsByCodeRequestMessage(CurrentUserContext);
                request.CompanyCode = Model.CompanyCode.Value;
                request.UserCode = CurrentUserContext.UserCode;
                request.StartIdx = Model.StartIndex.Value;
                request.EndIdx = Model.EndIndex.Value;

                var response = companiesService.GetCompanyGroupsByCode(request);
                if (!maintainPreviousValues)
                {
                    Model.Companies.Value = CompaniesModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    Model.Companies.Value =
                        CompaniesModelsAdapter
                        .Transform(Model.Companies.Value, response.QueryResult);
                }
            }
        }

        protected override ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The service is called only when the requested end index is beyond the number of
            // loaded rows.
            if (endIdx > Model.Companies.Value.ChildNodesCount)
            {
                // For example, with EndIndex 50 and a datasource size of 100, the next window
                // starts at 51. It ends at the larger of endIdx and 150.
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                // EndIndex must already have a value here, because the nullable's Value is read.
                int currentEndIndex = Model.EndIndex.Value.Value;
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + CommonSettings.DefaultGridDatasourceSize).Value);
                // The search runs only if the window actually grew past the old end.
                if (currentEndIndex < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshCompaniesGrid(pageNumber);

            // The grid markup has already been written through the writer, so no view result is
            // needed.
            return new EmptyResult();
        }

        private void RefreshCompaniesGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;

            InitializeSingleSelectResultsElement();
            SetGridState();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
                this._grdSingleSelectResults.Render(writer);
        }

        private void SetGridState()
        {
            this._grdSingleSelectResults.SetCurrentPagingStyle(PaginatorStyleType.PageSelector);
            // The page and page size are applied only when a page number is set and a paginator
            // exists.
            if (Model.PageNumber.HasValue && this._grdSingleSelectResults.ActivePaginator != null)
            {
                this._grdSingleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                this._grdSingleSelectResults.ActivePaginator.PageSize = CommonSettings.DefaultGridPageSize;
            }
        }
    }
}
