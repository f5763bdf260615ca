/*
 * Concrete collection type for calendar search result rows. Its constructor does nothing beyond
 * what the base type does.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayCalendarSearchQueryResultSetModelCollection : Generated.HolidayCalendarSearchQueryResultSetModelCollectionGenerated
    {
        public HolidayCalendarSearchQueryResultSetModelCollection()
        {
        }
    }
}
