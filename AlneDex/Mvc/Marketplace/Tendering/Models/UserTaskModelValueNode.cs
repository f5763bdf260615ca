// Stand-in for the product's own code: a node of the model tree holding a UserTaskModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UserTaskModelValueNode : MVCModelValueNodeBase<UserTaskModel>
    {
        public UserTaskModelValueNode()
        {
        }

        public UserTaskModelValueNode(UserTaskModel value)
            : base(value)
        {
        }
    }
}
