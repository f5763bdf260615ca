/*
 * Concrete value node for a public-holiday-id row. One constructor does nothing extra, and the
 * other forwards the given row to the base as the node's value.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByPublicHolidayIdQueryResultSetModelValueNode : Generated.HolidayGetByPublicHolidayIdQueryResultSetModelValueNodeGenerated
    {
        public HolidayGetByPublicHolidayIdQueryResultSetModelValueNode(){}

        public HolidayGetByPublicHolidayIdQueryResultSetModelValueNode(HolidayGetByPublicHolidayIdQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
