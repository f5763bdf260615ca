/*
 * Concrete collection value node for calendar search result rows. It adds nothing to its base, and
 * its constructor is empty.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayCalendarSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.HolidayCalendarSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public HolidayCalendarSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
