// Stand-in for the maker's framework: a node of the model tree holding a MessageRecipientModel.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MessageRecipientModelValueNode : MVCModelValueNodeBase<MessageRecipientModel>
    {
        public MessageRecipientModelValueNode()
        {
        }

        public MessageRecipientModelValueNode(MessageRecipientModel value)
            : base(value)
        {
        }
    }
}
