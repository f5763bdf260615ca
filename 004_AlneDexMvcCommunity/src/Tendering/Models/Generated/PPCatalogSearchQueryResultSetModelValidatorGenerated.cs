/*
 * Abstract validator for one PPCatalog search result row. Its OnValidate override reports success
 * for every node without reading it, since result is set to true and returned unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a result row of PPCatalog querying
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogSearchQueryResultSetModelValidatorGenerated : NodeValidator<PPCatalogSearchQueryResultSetModel>
    {
        protected override bool OnValidate(PPCatalogSearchQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
}
