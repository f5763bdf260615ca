/*
 * Concrete collection value node for public-holiday-id rows. The empty constructor leaves all
 * setup to the base type.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByPublicHolidayIdQueryResultSetModelValueNodeCollectionValueNode : Generated.HolidayGetByPublicHolidayIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public HolidayGetByPublicHolidayIdQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
