/*
 * Validation hook for a country-division-and-year result row. OnValidate inspects nothing on the
 * node and returns true, so this hook never marks a row invalid, whatever its Description, Date or
 * Year hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel>
    {
        protected override bool OnValidate(HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel node)
        {
            var valid = true;
            
            return valid;
        }
    }
}
