// Stand-in for the product's own code: a node of the model tree holding a list of GetBusinessUnitsByCompanyCodeQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode, GetBusinessUnitsByCompanyCodeQueryResultSetModel>
    {
    }
}
