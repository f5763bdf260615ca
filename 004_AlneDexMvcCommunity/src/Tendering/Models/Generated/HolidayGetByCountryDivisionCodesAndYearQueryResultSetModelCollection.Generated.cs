/*
 * Base for a node holding HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel rows through
 * NodeBase. It declares no members, so the row set behaves exactly as NodeBase does.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    [Serializable]
    public abstract class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelCollectionGenerated : NodeBase<HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel> {
        #region Methods
        #endregion //End of Methods
    }
}
