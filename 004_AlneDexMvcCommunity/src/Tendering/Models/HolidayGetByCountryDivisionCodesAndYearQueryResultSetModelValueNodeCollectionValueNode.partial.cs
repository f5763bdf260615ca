/*
 * Concrete collection value node for country-division-and-year rows. Its empty constructor leaves
 * all setup to the base type.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeCollectionValueNode : Generated.HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
