// Stand-in for the product's own code: a node of the model tree holding a GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel>
    {
        public GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        public GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode(GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
