// Stand-in for the product's own code: a node of the model tree holding a GetBusinessUnitsByCompanyCodeQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode : MVCModelValueNodeBase<GetBusinessUnitsByCompanyCodeQueryResultSetModel>
    {
        public GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode()
        {
        }

        public GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode(GetBusinessUnitsByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
