/*
 * Provides the base validator for the edit model. OnValidate applies no checks and never reads its
 * argument, so it returns true for any node passed in, null included.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ComparativeEvaluationEditModelValidatorGenerated : NodeValidator<ComparativeEvaluationEditModel>
    {
        protected override bool OnValidate(ComparativeEvaluationEditModel node)
        {
            var valid = true;
            return valid;
        }
    }
}
