/*
 * Provides the base validator for the management model, which
 * ComparativeEvaluationManagementModelGenerated attaches through the derived
 * ComparativeEvaluationManagementModelValidator. OnValidate leaves the node unread and returns
 * true on every call, null included.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Grid.Models ;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ComparativeEvaluationManagementModelValidatorGenerated : NodeValidator<ComparativeEvaluationManagementModel>
    {
        protected override bool OnValidate(ComparativeEvaluationManagementModel node)
        {
            var valid = true;
            return valid;
        }
    }
}
