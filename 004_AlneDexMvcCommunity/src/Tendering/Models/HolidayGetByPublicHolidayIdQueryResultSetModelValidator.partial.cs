/*
 * Concrete public-holiday-id row validator. It adds nothing, so the base OnValidate still accepts
 * every row.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByPublicHolidayIdQueryResultSetModelValidator : Generated.HolidayGetByPublicHolidayIdQueryResultSetModelValidatorGenerated
    {
        public HolidayGetByPublicHolidayIdQueryResultSetModelValidator()
        {
        }
    }
}
