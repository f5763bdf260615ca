// Stand-in for the product's own code: a node of the model tree holding a GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel>
    {
        public GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        public GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode(GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
