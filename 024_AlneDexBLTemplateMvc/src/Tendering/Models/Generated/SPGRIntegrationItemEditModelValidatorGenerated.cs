/*
 * Supplies the model-specific check for SPGRIntegrationItemEditModel by overriding OnValidate from
 * NodeValidator. The model's constructor assigns the empty SPGRIntegrationItemEditModelValidator
 * subclass as its Validator, so this override is the check that runs for the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    /// <summary>
    /// SPGRIntegrationItemEditModel validator class.
    /// </summary>
    [Serializable]
    public abstract class SPGRIntegrationItemEditModelValidatorGenerated : NodeValidator<SPGRIntegrationItemEditModel>
    {
        /// <summary>
        /// Overrides the OnValidate to perform model specific validation.
        /// </summary>
        /// <param name="node">The node.</param>
        protected override bool OnValidate(SPGRIntegrationItemEditModel node)
        {
            // Nothing reads node before the return, so every node, null included, passes this step
            // with true.
            bool result = true;

            return result;
        }
    }
}
