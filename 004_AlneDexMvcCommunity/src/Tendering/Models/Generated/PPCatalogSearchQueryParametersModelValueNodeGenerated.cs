/*
 * Abstract value node typed to PPCatalogSearchQueryParametersModel. One constructor passes nothing
 * to the base, and the other passes a given model instance to the base constructor unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents the base query parameters for PPCatalog querying
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<PPCatalogSearchQueryParametersModel>
    {
        public PPCatalogSearchQueryParametersModelValueNodeGenerated() { }
		public PPCatalogSearchQueryParametersModelValueNodeGenerated(PPCatalogSearchQueryParametersModel value) : base(value) { }
    }
}
