// Stand-in for the product's own code: a node of the model tree holding a UserTaskWithBusinessTypeAndStateClosedQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode : MVCModelValueNodeBase<UserTaskWithBusinessTypeAndStateClosedQueryResultSetModel>
    {
        public UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode()
        {
        }

        public UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNode(UserTaskWithBusinessTypeAndStateClosedQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
