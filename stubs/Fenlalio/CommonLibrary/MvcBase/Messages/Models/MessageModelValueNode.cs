// Stand-in for the maker's framework: a node of the model tree holding a MessageModel.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MessageModelValueNode : MVCModelValueNodeBase<MessageModel>
    {
        public MessageModelValueNode()
        {
        }

        public MessageModelValueNode(MessageModel value)
            : base(value)
        {
        }
    }
}
