using System;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class AdCampaignManagementController : AdCampaignManagementControllerGenerated
    {
        /// <summary>
        /// Action for fill in the base parameters for query.
        /// </summary>
        /// <param name="queryPrms">Class AdCampaignIndexedSearchQueryParametersDataContract for fill the query parameters.</param>
        protected override void FillQueryParameters(AdCampaignIndexedSearchQueryParametersDataContract queryPrms)
        {
            // The base parameters are filled first, so the helper call below runs on an already
            // populated contract and can add to or replace those values.
            base.FillQueryParameters(queryPrms);

            // The helper works on the same queryPrms instance in place, and nothing is returned.
            AdCampaignSearchQueryParametersDataContractHelper.FillQueryParameters(queryPrms);
        }
    }
}
