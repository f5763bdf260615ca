// Stand-in for the maker's framework: the list of message sides a screen offers (the receipt management's side).
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    [Serializable]
    public class MessageOriginSideValueNodeCollection : PrimitiveValueNodeCollectionBase<MessageOriginSideValueNode, MessageOriginSideDataContract?>
    {
    }
}
