/*
 * Backs a lookup dialog for choosing a preliminary-report print template. SearchInternal asks the
 * office service for templates that match the typed text within the current company and the
 * request's market, replaces Model.PreliminaryReportCatalogs with the results and writes the
 * template grid straight to the response. SelectInternal then looks through that same catalog for
 * the chosen id and copies the match into Model.PreliminaryReportTemplate. Selecting therefore
 * depends on the catalog still holding the results of an earlier search.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectPRTLookupSupportController : SelectPRTLookupSupportControllerGenerated
    {
        protected override ActionResult SearchInternal()
        {
            using (OfficeServiceClient officeClient = new OfficeServiceClient())
            {
                #region Parameters
                PDocPrintTemplateSearchQueryParametersDataContract queryParameters = new PDocPrintTemplateSearchQueryParametersDataContract();
                queryParameters.Target = PDocTargetDataContract.PreliminaryReport;
                // The query asks only for items from index 1 to 10, however many templates match.
                queryParameters.EndIdx = 10;
                queryParameters.StartIdx = 1;
                // Wrapping the text in percent signs, so abc becomes %abc%, lets it match anywhere
                // inside a template's text when used as a LIKE pattern.
                queryParameters.AllWords2Search = "%" + SearchInputText + "%";
                queryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                queryParameters.MarketCode = Model.CurrentRequest.Value.Market.Value;
                #endregion

                PDocPrintTemplateSearchRequestMessage request = new PDocPrintTemplateSearchRequestMessage(CurrentUserContext);
                request.QueryParameters = queryParameters;

                PDocPrintTemplateSearchResponseMessage response = officeClient.PDocPrintTemplateSearch(request);

                // A fresh tree is assigned before any results are read, so a search with no
                // results leaves an empty catalog rather than the previous matches.
                Model.PreliminaryReportCatalogs.Value = new NodeBase<PDocPrintTemplateModelValueNode>();

                // With a null QueryResult no nodes are added and the grid renders empty.
                if (response.QueryResult != null)
                {
                    foreach (var item in response.QueryResult.Items)
                    {
                        PDocPrintTemplateModel temp = new PDocPrintTemplateModel();
                        temp.Id.Value = item.Id;
                        temp.Name.Value = item.Name;
                        temp.Description.Value = item.Description;
                        
                        Model.PreliminaryReportCatalogs.Value.AddChildNode(new PDocPrintTemplateModelValueNode(temp));
                    }
                }
            }

            // The grid is rendered only after the catalog is filled, and EmptyResult is returned
            // because the markup has already been written.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                InitializeTemplatesElement();
                _grdTemplates.Render(writer);
            }
            return new EmptyResult();
        }
        protected override ActionResult SelectInternal()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                foreach (var item in Model.PreliminaryReportCatalogs.Value) 
                {
                    // The first catalog entry whose id equals the selected id wins.
                    if (item.Value.Id.Value.Value == SelectElementId.Value)
                    {
                        Model.PreliminaryReportTemplate.Value.Id.Value = item.Value.Id.Value;
                        Model.PreliminaryReportTemplate.Value.Name.Value = item.Value.Name.Value;
                        Model.PreliminaryReportTemplate.Value.Description.Value = item.Value.Description.Value;

                        // Asks the opener's AwardEdit page to refresh its template display.
                        return CloseModalAndCallOpenerAction("Tendering", "AwardEdit", "RefreshPreliminaryReportTemplate");
                    }
                }
                // No matching entry closes the dialog and leaves the current template unchanged.
                return CloseModal();
                
            }
        }
    }
}
