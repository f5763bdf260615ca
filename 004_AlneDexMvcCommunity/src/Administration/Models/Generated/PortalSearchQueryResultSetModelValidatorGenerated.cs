using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents the PortalSearchQueryResultSetModel validator base class.
    /// </summary>
    [Serializable]
    public abstract class PortalSearchQueryResultSetModelValidatorGenerated : NodeValidator<PortalSearchQueryResultSetModel>
    {
        #region Methods

        /// <summary>
        /// Called when [validate].
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>True if there is no errors; false - otherwise.</returns>
        protected override bool OnValidate(PortalSearchQueryResultSetModel node)
        {
            // No rules are defined here, so a result row always validates.
            bool isValid = true;
            return isValid;
        }

        #endregion
    }
}
