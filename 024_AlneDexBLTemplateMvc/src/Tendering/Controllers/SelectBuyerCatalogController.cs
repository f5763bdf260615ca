/*
 * Lets the user pick an active buyer catalog of their own company in a modal and hands the choice
 * back to the opener. Search and paging actions set a one-based row window on the model, call
 * PerformProcessSearch to load that window from the tendering service into
 * Model.FoundBuyerCatalogs, then render the grid straight into the response and return an empty
 * result. Selecting a row copies its id and name into the model before the modal closes.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Common.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering; 
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectBuyerCatalogController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.SelectBuyerCatalogControllerGenerated
    {
		protected override ActionResult SelectInternal()
        {
            // The first load replaces any earlier results; if the model holds no indexes, the
            // window falls back to row 1 through the configured default size.
            PerformProcessSearch(false);

            return base.SelectInternal();
        }

        protected override ActionResult SelectBuyerCatalogInternal()
        {
            // The opener's callback reads the choice from these two model values.
            Model.SelectedBuyerCatalogId.Value = SelectBuyerCatalogBuyerCatalogId;
            Model.SelectedBuyerCatalogName.Value = SelectBuyerCatalogBuyerCatalogName;

            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult SearchInternal()
        {
            // A new search resets the window to the first rows, so an earlier paging position
            // cannot carry over.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = CommonSettings.DefaultGridDatasourceSize;

            PerformProcessSearch(false);

            // The results are fresh, so the grid is shown from page 0.
            RefreshGrid(0);
            return new EmptyResult();
        }


        /// <summary>
        /// When mantainPreviousValues is false, the found list is replaced. When it is true, the
        /// current list is handed to the adapter with the new rows instead of being reassigned.
        /// </summary>
        protected void PerformProcessSearch(bool mantainPreviousValues)
        {
            
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                BuyerCatalogSimpleSearchRequestMessage requestMessage = new BuyerCatalogSimpleSearchRequestMessage(
                                UserContext.CurrentUserContext);

                // specify the message parameters
                requestMessage.QueryParameters = new BuyerCatalogSimpleSearchQueryParametersDataContract();

                if (!string.IsNullOrEmpty(SearchInputText))
                {
                    // The text is wrapped in wildcards for a contains match; "steel" becomes
                    // "%steel%". Empty text leaves InputText unset.
                    requestMessage.QueryParameters.InputText = "%" + SearchInputText + "%";
                }

                requestMessage.QueryParameters.CatalogType = BuyerCatalogTypeDataContract.Catalog;

                requestMessage.QueryParameters.ActivationState = BaseStateDataContract.Active;

                requestMessage.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;

                if (Model.StartIndex.HasValue)
                {
                    requestMessage.QueryParameters.StartIdx = Model.StartIndex.Value;
                }
                else
                {
                    requestMessage.QueryParameters.StartIdx = 1;
                }

                if (Model.EndIndex.HasValue)
                {
                    requestMessage.QueryParameters.EndIdx = Model.EndIndex.Value;
                }
                else
                {
                    // This fallback reads the app setting directly, and int.Parse throws if the
                    // setting is missing or not numeric.
                    requestMessage.QueryParameters.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }

                if (Model.CategorySystemCode.HasValue)
                {
                    requestMessage.QueryParameters.CategorySystemCode = Model.CategorySystemCode.Value;
                }

                BuyerCatalogSimpleSearchResponseMessage response = serviceClient.BuyerCatalogSimpleSearch(requestMessage);

                if (!mantainPreviousValues)
                {
                    Model.FoundBuyerCatalogs.Value =
                        TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    TenderingModelsAdapter.Transform(Model.FoundBuyerCatalogs.Value, response.QueryResult);
                }
            }

           

        }

        protected override ActionResult FoundBuyerCatalogsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The service is queried only when no list exists or the requested end lies past both
            // the rows held and the last fetched end; otherwise the page comes from rows already
            // loaded. With 20 rows and EndIndex 20, a request ending at 39 triggers a fetch.
            if (Model.FoundBuyerCatalogs == null || endIdx > Model.FoundBuyerCatalogs.Value.ChildNodesCount && endIdx > Model.EndIndex.Value.Value)
            {
                // The incoming indexes are shifted up by one; for example, 20 and 39 become 21 and
                // 40.
                Model.StartIndex.Value = startIdx + 1;
                Model.EndIndex.Value = endIdx + 1;

                PerformProcessSearch(Model.FoundBuyerCatalogs != null);
            }
            RefreshGrid(pageNumber);

            return new EmptyResult();
        }

        private void RefreshGrid(int pageNumber)
        {
            InitializeFoundBuyerCatalogsElement();
            // The grid may have no paginator, and then the page number is not applied.
            if (_grdFoundBuyerCatalogs.ActivePaginator != null)
            {
                _grdFoundBuyerCatalogs.ActivePaginator.CurrentPage = pageNumber;
            }
            // The HTML is written directly, which is why the actions return EmptyResult.
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _grdFoundBuyerCatalogs.Render(htmlWriter);
            }
        }
    }
}
