using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a result row of PPCatalog querying
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogSearchQueryResultSetModelCollectionGenerated : NodeBase<PPCatalogSearchQueryResultSetModel>
    {
	}
}
