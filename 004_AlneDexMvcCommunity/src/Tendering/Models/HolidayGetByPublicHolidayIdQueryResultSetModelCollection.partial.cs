/*
 * Concrete row collection for the public-holiday-id query. The empty constructor leaves setup to
 * NodeBase.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByPublicHolidayIdQueryResultSetModelCollection : Generated.HolidayGetByPublicHolidayIdQueryResultSetModelCollectionGenerated
    {
        public HolidayGetByPublicHolidayIdQueryResultSetModelCollection()
        {
        }
    }
}
