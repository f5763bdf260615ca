/*
 * Concrete validator for calendar search result rows. Its empty constructor adds no rules to the
 * base validator.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayCalendarSearchQueryResultSetModelValidator : Generated.HolidayCalendarSearchQueryResultSetModelValidatorGenerated
    {
        public HolidayCalendarSearchQueryResultSetModelValidator()
        {
        }
    }
}
