// Stand-in for the product's own code: a value node holding the type of a user task.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class UserTaskTypeValueNode : EnumValueNodeBase<UserTaskTypeDataContract>
    {
        public UserTaskTypeValueNode()
        {
        }

        public UserTaskTypeValueNode(UserTaskTypeDataContract? value)
            : base(value)
        {
        }
    }
}
