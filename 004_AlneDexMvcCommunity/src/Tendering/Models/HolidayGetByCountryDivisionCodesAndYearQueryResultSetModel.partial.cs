/*
 * Concrete result row for the country-division-and-year query. Its Description, Date and Year come
 * from the base.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel : Generated.HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelGenerated
    {
    }
}
