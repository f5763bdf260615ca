using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModel validator base class.
    /// </summary>
    [Serializable]
    public abstract class PortalSearchQueryParametersModelValidatorGenerated : NodeValidator<PortalSearchQueryParametersModel>
    {
        #region Methods

        /// <summary>
        /// Called when [validate].
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>True if there is no errors; false - otherwise.</returns>
        protected override bool OnValidate(PortalSearchQueryParametersModel node)
        {
            // No rules are defined here, so a search filter always passes this check.
            bool isValid = true;

            return isValid;
        }

        #endregion
    }
}
