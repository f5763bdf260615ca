// Stand-in for the maker's framework: a node of the model tree holding a list of MessageRecipientModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MessageRecipientModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<MessageRecipientModelValueNode, MessageRecipientModel>
    {
    }
}
