/*
 * Validation hook for a public-holiday-id result row. OnValidate never reads the node and returns
 * true, so no Description, Date or Year value makes this hook fail.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Core;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class HolidayGetByPublicHolidayIdQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.HolidayGetByPublicHolidayIdQueryResultSetModel>
    {
        protected override bool OnValidate(HolidayGetByPublicHolidayIdQueryResultSetModel node)
        {
            var valid = true;
            
            return valid;
        }
    }
}
