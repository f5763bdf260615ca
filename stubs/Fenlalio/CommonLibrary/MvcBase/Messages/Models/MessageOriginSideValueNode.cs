// Stand-in for the maker's framework: a value node holding the side a message comes from (buyer, supplier ...).
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    [Serializable]
    public class MessageOriginSideValueNode : EnumValueNodeBase<MessageOriginSideDataContract>
    {
    }
}
