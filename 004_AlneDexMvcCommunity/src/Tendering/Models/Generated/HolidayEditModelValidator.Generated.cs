/*
 * Supplies the validation hook for HolidayEditModel. OnValidate reads nothing from the node and
 * returns true, so this hook never rejects a model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class HolidayEditModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.HolidayEditModel>
    {
        protected override bool OnValidate(HolidayEditModel node)
        {
            var valid = true;
            
            return valid;
        }
    }
}
