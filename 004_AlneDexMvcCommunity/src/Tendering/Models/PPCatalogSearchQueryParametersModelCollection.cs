using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the base query parameters for PPCatalog querying
    /// </summary>
    [Serializable()]
    public partial class PPCatalogSearchQueryParametersModelCollection : Generated.PPCatalogSearchQueryParametersModelCollectionGenerated
    {
	}
}
