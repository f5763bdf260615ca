/*
 * Abstract value node typed to PPCatalogSearchQueryResultSetModel. Its parameterless constructor
 * passes nothing to the base, while the other forwards the given row model to the base constructor
 * unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a result row of PPCatalog querying
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PPCatalogSearchQueryResultSetModel>
    {
        public PPCatalogSearchQueryResultSetModelValueNodeGenerated() { }
		public PPCatalogSearchQueryResultSetModelValueNodeGenerated(PPCatalogSearchQueryResultSetModel value) : base(value) { }
    }
}
