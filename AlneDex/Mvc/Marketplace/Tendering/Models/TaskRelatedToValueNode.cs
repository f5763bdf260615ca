// Stand-in for the product's own code: a value node holding what a user task is related to.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class TaskRelatedToValueNode : EnumValueNodeBase<TaskRelatedToDataContract>
    {
        public TaskRelatedToValueNode()
        {
        }

        public TaskRelatedToValueNode(TaskRelatedToDataContract? value)
            : base(value)
        {
        }
    }
}
