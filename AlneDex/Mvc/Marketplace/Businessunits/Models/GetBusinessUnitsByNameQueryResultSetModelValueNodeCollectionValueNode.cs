// Stand-in for the product's own code: a node of the model tree holding a list of GetBusinessUnitsByNameQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBusinessUnitsByNameQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetBusinessUnitsByNameQueryResultSetModelValueNode, GetBusinessUnitsByNameQueryResultSetModel>
    {
    }
}
