/*
 * Wraps a HolidayCalendarSearchQueryResultSetModel as a value node. Both constructors only forward
 * to the base type, and the second passes the given model as the node's value.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayCalendarSearchQueryResultSetModelValueNode : Generated.HolidayCalendarSearchQueryResultSetModelValueNodeGenerated
    {
        public HolidayCalendarSearchQueryResultSetModelValueNode(){}

        public HolidayCalendarSearchQueryResultSetModelValueNode(HolidayCalendarSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
