/*
 * Concrete public-holiday-id result row. Its Description, Date and Year come from the base.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByPublicHolidayIdQueryResultSetModel : Generated.HolidayGetByPublicHolidayIdQueryResultSetModelGenerated
    {
    }
}
