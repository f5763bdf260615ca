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
    public abstract partial class PPCatalogsSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PPCatalogsSearchQueryQueryResultSetModelValueNode, PPCatalogsSearchQueryQueryResultSetModel>
    {
    }
}
