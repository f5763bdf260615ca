// Stand-in for the product's own code: a value node holding the state of a user task.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class UserTaskStateValueNode : EnumValueNodeBase<UserTaskStateDataContract>
    {
        public UserTaskStateValueNode()
        {
        }

        public UserTaskStateValueNode(UserTaskStateDataContract? value)
            : base(value)
        {
        }
    }
}
