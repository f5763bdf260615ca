// Stand-in for the maker's framework: a controller that feeds a schedule summary (MVCViewScheduleSummary) the entries of a period.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public interface IMVCViewScheduleSummaryDataProvider
    {
        // The entries from start to end (a month the summary shows).
        List<CalendarInfoModel> GetMonthDataInternal(DateTime start, DateTime end);
    }
}
