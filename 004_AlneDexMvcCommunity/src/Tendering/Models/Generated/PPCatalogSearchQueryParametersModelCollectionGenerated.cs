using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents the base query parameters for PPCatalog querying
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogSearchQueryParametersModelCollectionGenerated : NodeBase<PPCatalogSearchQueryParametersModel>
    {
	}
}
