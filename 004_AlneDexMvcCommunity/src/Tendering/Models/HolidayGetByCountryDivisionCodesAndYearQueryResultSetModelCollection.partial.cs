/*
 * Concrete row collection for the country-division-and-year holiday query. Its empty constructor
 * leaves all setup to NodeBase through the base type.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelCollection : Generated.HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelCollectionGenerated
    {
        public HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelCollection()
        {
        }
    }
}
