/*
 * Concrete value node for a country-division-and-year row. The parameterless constructor does
 * nothing extra, and the other forwards the given row to the base as the node's value.
 */
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode : Generated.HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeGenerated
    {
        public HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode(){}

        public HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode(HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
