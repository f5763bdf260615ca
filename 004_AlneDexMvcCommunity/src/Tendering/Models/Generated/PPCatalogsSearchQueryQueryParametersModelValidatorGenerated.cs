/*
 * Abstract validator for the PPCatalogs search query parameters. OnValidate neither reads the node
 * nor changes result, so it returns true for every node, including one whose start index is
 * greater than its end index.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents the parameters used in the PPCatalogs QueryPPCatalogs call
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogsSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<PPCatalogsSearchQueryQueryParametersModel>
    {
        protected override bool OnValidate(PPCatalogsSearchQueryQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }
}
