// Stand-in for the maker's framework: a recipient of a message's distribution list (its name and address).
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MessageRecipientModel : MVCEntityModelBase
    {
        public StringValueNode ReceiverName { get; set; } = new StringValueNode();

        public StringValueNode Address { get; set; } = new StringValueNode();
    }
}
