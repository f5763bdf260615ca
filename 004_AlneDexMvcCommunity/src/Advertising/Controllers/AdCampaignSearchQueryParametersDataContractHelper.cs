/*
 * Sets the SystemDate of the passed indexed ad campaign search query parameters contract to the
 * current UTC time; a null contract throws NullReferenceException.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using System;
namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    internal static class AdCampaignSearchQueryParametersDataContractHelper
    {
        internal static void FillQueryParameters(AdCampaignIndexedSearchQueryParametersDataContract queryPrms)
        {
            queryPrms.SystemDate = DateTime.UtcNow;
        }
    }
}
