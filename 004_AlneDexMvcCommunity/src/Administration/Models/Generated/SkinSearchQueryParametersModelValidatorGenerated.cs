#region

using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    //Auto-generated code, but will be transitioned into a custom partial class (ex: part.cs) during 
    [Serializable]
    public abstract class SkinSearchQueryParametersModelValidatorGenerated : NodeValidator<SkinSearchQueryParametersModel>
    {
        /// <summary>
        /// Validate passed node object or tree node graph.
        /// May add some validation messages on each node if custom validation rules are broken.
        /// </summary>
        /// <param name="node">Node object to be validated.</param>
        /// <returns>Indicates if passed node is valid, i.e. if all custom validation rules where passed not broken.</returns>
        protected override bool OnValidate(SkinSearchQueryParametersModel node)
        {
            // No custom rules apply to search parameters, so every instance passes.
            var result = true;
            return result;
        }
    }
}
