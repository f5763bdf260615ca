/*
 * Abstract validator for one PPCatalogs search result row. The OnValidate override sets result to
 * true and returns it unchanged, so any row, with any id or label, passes this check.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a result row of the PPCatalogs search query
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogsSearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<PPCatalogsSearchQueryQueryResultSetModel>
    {
        protected override bool OnValidate(PPCatalogsSearchQueryQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
}
