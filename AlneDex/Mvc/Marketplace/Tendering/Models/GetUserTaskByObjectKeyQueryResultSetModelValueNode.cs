// Stand-in for the product's own code: a node of the model tree holding a GetUserTaskByObjectKeyQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetUserTaskByObjectKeyQueryResultSetModelValueNode : MVCModelValueNodeBase<GetUserTaskByObjectKeyQueryResultSetModel>
    {
        public GetUserTaskByObjectKeyQueryResultSetModelValueNode()
        {
        }

        public GetUserTaskByObjectKeyQueryResultSetModelValueNode(GetUserTaskByObjectKeyQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
