using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents the parameters used in the PPCatalogs QueryPPCatalogs call
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogsSearchQueryQueryParametersModelCollectionGenerated : NodeBase<PPCatalogsSearchQueryQueryParametersModel>
    {
	}
}
