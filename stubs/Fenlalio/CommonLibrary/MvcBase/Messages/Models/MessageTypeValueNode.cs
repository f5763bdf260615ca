// Stand-in for the maker's framework: a value node holding a message's type (MessageTypeDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    [Serializable]
    public class MessageTypeValueNode : EnumValueNodeBase<MessageTypeDataContract>
    {
        public MessageTypeValueNode()
        {
        }

        public MessageTypeValueNode(MessageTypeDataContract? value)
            : base(value)
        {
        }
    }
}
