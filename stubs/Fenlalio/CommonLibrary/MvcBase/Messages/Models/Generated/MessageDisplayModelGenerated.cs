// Stand-in for the maker's framework: the model of the message display screen: the message shown, who sent it, where the
// screen was opened from (the contract notice, the public area, the community) and whether its documents may be downloaded.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MessageDisplayModelGenerated : MVCInstanceModelBase
    {
        public MessageModelValueNode Message { get; set; } = new MessageModelValueNode();

        // The user code of the sender.
        public StringValueNode SentByUser { get; set; } = new StringValueNode();

        public BooleanValueNode ShowDownloadDocument { get; set; } = new BooleanValueNode();

        public BooleanValueNode FromCommunity { get; set; } = new BooleanValueNode();

        public BooleanValueNode FromContractNoticePublic { get; set; } = new BooleanValueNode();

        // Whether the message is shown on the buyer's side (not opened from a public contract notice).
        public BooleanValueNode BuyerSide { get; set; } = new BooleanValueNode();

        // The contract notice the message was opened from (none: the buyer's side).
        public StringValueNode ContractNoticeUniqueIdentifier { get; set; } = new StringValueNode();
    }
}
