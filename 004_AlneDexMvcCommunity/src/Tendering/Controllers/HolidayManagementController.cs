/*
 * Builds calendar info entries for a date range from the tendering service's holiday calendar
 * search. Each result is turned into an INFO entry with its name as the title. The UTC date is
 * converted to the current user's time zone and written as a text timestamp. Results with the same
 * UTC date value produce only one entry. The controller provides these entries through
 * IMVCViewScheduleSummaryDataProvider.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Helpers;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA.Messages;
using Fenlalio.CommonLibrary.SOA;
using System.Drawing.Imaging;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class HolidayManagementController : Generated.HolidayManagementControllerGenerated, IMVCViewScheduleSummaryDataProvider
    {
        /// <summary>
        /// Returns a new list on every call, and the list is empty when the search returns no
        /// response, no result or zero items.
        /// </summary>
        public List<CalendarInfoModel> GetMonthDataInternal(DateTime start, DateTime end)
        {
            List<CalendarInfoModel> infos = new List<CalendarInfoModel>();

            // The using block disposes the service client once the search and list building
            // finish, including when an exception is thrown.
            using (TenderingServiceClient propClient = new TenderingServiceClient())
            {
                HolidayCalendarSearchRequestMessage message = new HolidayCalendarSearchRequestMessage(CurrentUserContext);
                message.QueryParameters = new HolidayCalendarSearchQueryParametersDataContract();
                message.QueryParameters.start = start;
                message.QueryParameters.end = end;
                message.QueryParameters.Code = null;
                HolidayCalendarSearchResponseMessage response = propClient.HolidayCalendarSearch(message);

                // Holds the raw UTC dates already turned into entries. If two items share the same
                // Date value, only the first item's Name is kept.
                HashSet<DateTime> added = new HashSet<DateTime>();

                if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
                {
                    for (int i = 0; i < response.QueryResult.Count; i++)
                    {
                        if (!added.Contains(response.QueryResult.Items[i].Date.Value))
                        {
                            // An unknown UserTimeZoneCode makes FindSystemTimeZoneById throw, and
                            // the exception leaves the method. For example, 22:30 UTC in a zone at
                            // UTC+2 becomes 00:30 on the next day.
                            DateTime date = TimeZoneInfo.ConvertTimeFromUtc(response.QueryResult.Items[i].Date.Value, TimeZoneInfo.FindSystemTimeZoneById(CurrentUserContext.UserTimeZoneCode));
                            // Month, day, hour, minute and second are zero-padded to two digits on
                            // a 24-hour clock, so 9:05 on day 7 of month 3 gives "-03-07 09:05:00"
                            // after the year.
                            infos.Add(new CalendarInfoModel() { title = response.QueryResult.Items[i].Name, start = $"{date.Year}-{date.Month:00}-{date.Day:00} {date.Hour:00}:{date.Minute:00}:{date.Second:00}", type = CalendarInfoType.INFO });
                            // The key stored is the original UTC value, not the converted one,
                            // which matches the lookup made above.
                            added.Add(response.QueryResult.Items[i].Date.Value);
                        }
                    }
                }
            }
            return infos;
        }
    }
}
