using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HolidayCalendarSearchQueryParametersModelValidator.cs
    /// where you can extend this class and implement additional behavior.
    /// Generated: 02.07.2018 12:56:12
    /// </summary>
    [Serializable]
    public abstract class HolidayCalendarSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.HolidayCalendarSearchQueryParametersModel>
    {
        /// <summary>
        /// No rule is enforced here; an end earlier than start, or empty values, still pass.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.HolidayCalendarSearchQueryParametersModel node)
        {
            // Always true, since nothing here can change it.
            bool result = true;

            return result;
        }
    }
}
