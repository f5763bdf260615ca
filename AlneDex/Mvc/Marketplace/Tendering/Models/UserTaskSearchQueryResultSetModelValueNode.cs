// Stand-in for the product's own code: a node of the model tree holding a UserTaskSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UserTaskSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<UserTaskSearchQueryResultSetModel>
    {
        public UserTaskSearchQueryResultSetModelValueNode()
        {
        }

        public UserTaskSearchQueryResultSetModelValueNode(UserTaskSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
