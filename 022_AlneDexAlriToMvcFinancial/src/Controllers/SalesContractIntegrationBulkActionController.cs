/*
 * Implements the bulk integration action that the generated base declares as overridable. When
 * contracts are selected it collects their ids with GetSelectedSalesContracts and sends them in
 * one ERP integration request built with the current user context. It then clears the selection,
 * reruns the search and puts the remaining, not-integrated results back into the grid. A success
 * or alert message follows. The action returns EmptyResult, so the page is updated only through
 * the Refresh calls.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration.UrlExpressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration.ServiceExpressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MemberExpressionSetters;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Search.Join;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ManagementControllerExtensions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.AlriTo.Mvc.Financial;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Models.SiteMap;
using GridSentences = Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Grid.GridSentences;
using SitemapSentences = Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Sitemap.SitemapSentences;
using PaginatorSentences = Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Paginator.PaginatorSentences;
using CommonSentences = Fenlalio.CommonLibrary.Globalization.Sentences.CommonSentences;
using AlneDex.AlriTo.Services.Contracts.Financial;
using AlriToSentences = AlneDex.AlriTo.Mvc.Helpers.AlriToSentences;
using AlneDex.AlriTo.Services.Contracts.Financial.Exceptions;
using AlneDex.AlriTo.Services.Contracts.Financial.Permissions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ControllerExtensions;
using AngularMaterialResources = Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Resources;
using AlneDex.AlriTo.Services.Contracts.Financial.Search.Join;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using AlneDex.Services.Marketplace.Contracts.Tendering.Exceptions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using EntitiesSentences = AlneDex.AlriTo.Mvc.Helpers.AlriToEntitiesSentences;
using AlneDex.Services.Marketplace.Contracts.Tendering.Search;
using AlneDex.Services.Marketplace.Contracts.Tendering.Search.Join;
using AlriToGenderConverter = AlneDex.AlriTo.Mvc.Helpers.AlriToGenderConverter;
using AlriToEntitiesSentences = AlneDex.AlriTo.Mvc.Helpers.AlriToEntitiesSentences;
using AlneDex.AlriTo.Mvc.Financial.Controllers.Generated;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers
{
    public class SalesContractIntegrationBulkActionController : SalesContractIntegrationBulkActionControllerGenerated
    {
        protected override ActionResult IntegrateSalesContractsInternal()
        {
            // Only the presence of a selection is tested; with no selection nothing is sent and
            // only the none-selected alert is shown.
            if (Model.SalesContractsSelected.HasValue)
            {
                NodeBase<SalesContractIntegrationSearchQueryResultSetModelValueNode> remainingResults;
                CustomList<long> selectedIds;
                // Must run before the selection is cleared below, because it reads
                // SalesContractsSelected to build the id list.
                GetSelectedSalesContracts(out selectedIds, out remainingResults);

                var success = false;
                // The using block disposes the client once the response has been read. An
                // exception from the call is not caught here, so it leaves the method before the
                // selection is cleared or any panel is refreshed.
                using (var client = new FinancialServiceClient())
                {
                    var req = new SalesContractERPIntegrationRequestMessage(CurrentUserContext);
                    req.SalesContractIds = new EntityIdListDataRecord(selectedIds);

                    var resp = client.SalesContractERPIntegration(req);
                    // The outcome rests solely on the response's IntegrationSuccess flag; success
                    // stays false unless the service sets it.
                    success = resp.IntegrationSuccess;
                }

                Model.SalesContractsSelected.Value.ClearChildNodes();
                // The search runs without keeping previous values. The next line then overwrites
                // MatchingResult, so the grid shows the results from before the integration minus
                // the selected contracts.
                PerformSearch(mantainPreviousValues: false);
                Model.MatchingResult.Value = remainingResults;
                // Keeps the current page only when more results remain than fit on one page,
                // otherwise goes back to page 0. With a page size of 10, 25 remaining keeps the
                // page and 8 remaining resets it.
                var page = (remainingResults.ChildNodesCount > DEFAULT_GRID_PAGE_SIZE) ? Model.PageNumber.Value.Value : 0;
                RefreshMatchingResultsGrid(page);

                if (success)
                {
                    RefreshMessagePanel(MessageType.Success, AlriToSentences.FinancialMessages.IntegrationSuccess.Value);
                }
                else
                {
                    RefreshMessagePanel(MessageType.Alert, AlriToSentences.FinancialMessages.IntegrationError.Value);
                }
            }
            else
            {
                RefreshMessagePanel(MessageType.Alert, AlriToSentences.FinancialMessages.IntegrationNoneSelected.Value);
            }

            return new EmptyResult();
        }
    }
}
