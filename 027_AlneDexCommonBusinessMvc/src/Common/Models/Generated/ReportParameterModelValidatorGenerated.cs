using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    /// <summary>
    /// The base validator for ReportParameterModel. The concrete ReportParameterModelValidator is
    /// the one the model constructor installs.
    /// </summary>
    [Serializable]
    public abstract class ReportParameterModelValidatorGenerated : NodeValidator<ReportParameterModel>
    {
        /// <summary>
        /// Validates the ReportParameterModel.
        /// </summary>
        /// <param name="node">The ReportParameterModel to validate.</param>
        /// <returns>True if model passes the validation, otherwise false.</returns>
        protected override bool OnValidate(ReportParameterModel node)
        {
            // No rules are checked here, so every ReportParameterModel passes validation unless a
            // subclass overrides this.
            var result = true;
            return result;
        }
    }
}
