// Stand-in for the product's own code: a node of the model tree holding a GetBusinessUnitsByNameQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBusinessUnitsByNameQueryResultSetModelValueNode : MVCModelValueNodeBase<GetBusinessUnitsByNameQueryResultSetModel>
    {
        public GetBusinessUnitsByNameQueryResultSetModelValueNode()
        {
        }

        public GetBusinessUnitsByNameQueryResultSetModelValueNode(GetBusinessUnitsByNameQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
