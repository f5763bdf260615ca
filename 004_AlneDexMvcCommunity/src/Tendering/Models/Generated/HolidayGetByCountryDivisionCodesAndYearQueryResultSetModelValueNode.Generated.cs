/*
 * Wraps a HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel row as a value node via
 * MVCModelValueNodeBase. The parameterless constructor defers entirely to the base. The other
 * hands the given row to the base constructor to become the node's value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeGenerated:MVCModelValueNodeBase<HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel>
    {
        #region Public static methods
        #endregion //Public static methods
        #region Public constructor(s)

        public HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeGenerated(){}
        public HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNodeGenerated(HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel value):base(value)
        {
        }
        #endregion //End Constructor(s)
    }
}
