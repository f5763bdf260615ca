using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a result row of PPCatalog querying
    /// </summary>
    [Serializable()]
    public partial class PPCatalogSearchQueryResultSetModelCollection : Generated.PPCatalogSearchQueryResultSetModelCollectionGenerated
    {
	}
}
