/*
 * Supplies the validation step for TSAProviderSearchQueryResultSetModel, whose constructor
 * installs the subclass of this validator; OnValidate reads none of the node's fields and always
 * returns true.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Class generated from its XML model specification.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderSearchQueryResultSetModelValidatorGenerated : NodeValidator<TSAProviderSearchQueryResultSetModel>
    {
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator{T}.OnValidate" />.
        protected override bool OnValidate(TSAProviderSearchQueryResultSetModel node)
        {
            // Nothing changes this value before it is returned, so every node passes, even with
            // all fields empty.
            bool result = true;
            return result;
        }
    }
}
