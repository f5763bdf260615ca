using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.ReferenceData.GlobalIds;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// C#
    /// </summary>
    [Serializable]
    public abstract class GetByDescriptionQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetByDescriptionQueryResultSetModel>
    {
        /// <summary>
        /// Called by the OnValidate() method to run the code implementing the actual validation that this specific 
        /// node validator performs.
        /// </summary>
        /// <param name="node">The node that is being validated.</param>
        /// <returns>A value indicating the validation outcome.</returns>
        protected override bool OnValidate(GetByDescriptionQueryResultSetModel node)
        {
            // This validator checks nothing, so a result row is always reported valid.
            bool isValid = true;
            return isValid;
        }
    }
}
