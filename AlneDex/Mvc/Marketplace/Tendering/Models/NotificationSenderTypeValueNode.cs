// Stand-in for the product's own code: a node of the model tree holding who sends an invitation's notifications (the marketplace's
// notification sender type), as part 024's invitation configuration edit reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NotificationSenderTypeValueNode : EnumValueNodeBase<NotificationSenderTypeDataContract>
    {
        public NotificationSenderTypeValueNode()
        {
        }

        public NotificationSenderTypeValueNode(NotificationSenderTypeDataContract? value)
            : base(value)
        {
        }
    }
}
