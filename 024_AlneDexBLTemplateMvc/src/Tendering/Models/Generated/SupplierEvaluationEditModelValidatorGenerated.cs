/*
 * Supplies the model-specific check for SupplierEvaluationEditModel by overriding OnValidate from
 * NodeValidator. The model's constructor assigns the empty SupplierEvaluationEditModelValidator
 * subclass as its Validator, so this override is the check that runs for the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    /// <summary>
    /// SupplierEvaluationEditModel validator class.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationEditModelValidatorGenerated : NodeValidator<SupplierEvaluationEditModel>
    {
        /// <summary>
        /// Overrides the OnValidate to perform model specific validation.
        /// </summary>
        /// <param name="node">The node.</param>
        protected override bool OnValidate(SupplierEvaluationEditModel node)
        {
            // Nothing reads node before the return, so every node, null included, passes this step
            // with true.
            bool result = true;

            return result;
        }
    }
}
