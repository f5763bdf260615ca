// Stand-in for the maker's framework: a value node holding a group of recipients of a message (all invited companies, bidders, ...).
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    [Serializable]
    public class MessageRecipientsGroupValueNode : EnumValueNodeBase<MessageRecipientsGroupDataContract>
    {
    }
}
