using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HolidayCalendarSearchQueryResultSetModelValidator.cs
    /// where you can extend this class and implement additional behavior.
    /// Generated: 02.07.2018 12:55:14
    /// </summary>
    [Serializable]
    public abstract class HolidayCalendarSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.HolidayCalendarSearchQueryResultSetModel>
    {
        /// <summary>
        /// Every result row passes; custom checks belong in the derived validator.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.HolidayCalendarSearchQueryResultSetModel node)
        {
            // Never changed, so the result is always true.
            bool result = true;

            return result;
        }
    }
}
