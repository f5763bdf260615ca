/*
 * Provides the base validator for the grid model, attached by the grid model's constructor through
 * the derived ComparativeEvaluationGridModelValidator. OnValidate never reads the node and returns
 * true on every call.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ComparativeEvaluationGridModelValidatorGenerated : NodeValidator<ComparativeEvaluationGridModel>
    {
        protected override bool OnValidate(ComparativeEvaluationGridModel node)
        {
            var valid = true;
            return valid;
        }
    }
}
