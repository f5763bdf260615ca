/*
 * Concrete validator for country-division-and-year rows. The empty constructor adds nothing, so
 * the base OnValidate still accepts every row.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValidator : Generated.HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValidatorGenerated
    {
        public HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValidator()
        {
        }
    }
}
