/*
 * Abstract value node typed to PPCatalogsSearchQueryQueryResultSetModel. One constructor passes
 * nothing to the base, and the other hands the given result row to the base constructor without
 * change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a result row of the PPCatalogs search query
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogsSearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PPCatalogsSearchQueryQueryResultSetModel>
    {
        public PPCatalogsSearchQueryQueryResultSetModelValueNodeGenerated() { }
		public PPCatalogsSearchQueryQueryResultSetModelValueNodeGenerated(PPCatalogsSearchQueryQueryResultSetModel value) : base(value) { }
    }
}
