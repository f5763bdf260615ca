using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents the parameters used in the PPCatalogs QueryPPCatalogs call
    /// </summary>
    [Serializable()]
    public abstract partial class PPCatalogsSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PPCatalogsSearchQueryQueryParametersModelValueNode, PPCatalogsSearchQueryQueryParametersModel>
    {
    }
}
