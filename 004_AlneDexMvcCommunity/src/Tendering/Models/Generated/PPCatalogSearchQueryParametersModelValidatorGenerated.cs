/*
 * Abstract validator for the PPCatalog search parameters model. Its OnValidate override accepts
 * every node, because result starts as true and nothing changes it before the return.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents the base query parameters for PPCatalog querying
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogSearchQueryParametersModelValidatorGenerated : NodeValidator<PPCatalogSearchQueryParametersModel>
    {
        protected override bool OnValidate(PPCatalogSearchQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }
}
