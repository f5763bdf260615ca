/*
 * Lets a HolidayGetByPublicHolidayIdQueryResultSetModel row be carried as a value node via
 * MVCModelValueNodeBase. The parameterless constructor defers to the base, and the other gives the
 * row to the base constructor as the value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class HolidayGetByPublicHolidayIdQueryResultSetModelValueNodeGenerated:MVCModelValueNodeBase<HolidayGetByPublicHolidayIdQueryResultSetModel>
    {
        #region Public static methods
        #endregion //Public static methods
        #region Public constructor(s)

        public HolidayGetByPublicHolidayIdQueryResultSetModelValueNodeGenerated(){}
        public HolidayGetByPublicHolidayIdQueryResultSetModelValueNodeGenerated(HolidayGetByPublicHolidayIdQueryResultSetModel value):base(value)
        {
        }
        #endregion //End Constructor(s)
    }
}
