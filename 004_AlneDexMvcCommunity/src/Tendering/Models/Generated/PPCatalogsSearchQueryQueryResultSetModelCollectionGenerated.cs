using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a result row of the PPCatalogs search query
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogsSearchQueryQueryResultSetModelCollectionGenerated : NodeBase<PPCatalogsSearchQueryQueryResultSetModel>
    {
	}
}
