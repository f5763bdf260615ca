using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a result row of the PPCatalogs search query
    /// </summary>
    [Serializable()]
    public partial class PPCatalogsSearchQueryQueryResultSetModelCollection : Generated.PPCatalogsSearchQueryQueryResultSetModelCollectionGenerated
    {
	}
}
