using Fenlalio.CommonLibrary;
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    internal static class SearchQueryParametersDataContractHelper
    {
        internal static void FillQueryParameters(SearchQueryParametersDataContract queryPrms)
        {
            // The system date is stamped in UTC at the time the request is built.
            queryPrms.SystemDate = DateTime.UtcNow;

            // ------- We are setting value so that the search results are picked in a range from 00:00:00 to 23:59:59
            if (queryPrms.ActiveUntil != null)
            {
                // Pushes the end date to the last second of that day, for example 2024-03-10
                // 00:00:00 becomes 2024-03-10 23:59:59. A value that already has a time of day is
                // shifted by the same amount.
                queryPrms.ActiveUntil = ((DateTime)queryPrms.ActiveUntil).AddDays(1).AddSeconds(-1);
            }
        }
    }
}
