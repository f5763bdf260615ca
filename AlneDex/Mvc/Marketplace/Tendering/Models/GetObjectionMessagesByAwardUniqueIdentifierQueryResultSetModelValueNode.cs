// Stand-in for the product's own code: a node of the model tree holding a GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel>
    {
        public GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        public GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode(GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
