// Stand-in for the maker's framework: a message as the message display screen shows it: its subject and text, the buyer's
// process it belongs to, the object (procedure) it refers to, its attachments and its distribution list.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MessageModel : MVCEntityModelBase
    {
        public StringValueNode Subject { get; set; } = new StringValueNode();

        public StringValueNode Body { get; set; } = new StringValueNode();

        // The buyer's process identifier (the documents' detail reads it).
        public StringValueNode BuyerPPI { get; set; } = new StringValueNode();

        // The reference of the object (a procedure) the message is about.
        public StringValueNode ObjectReference { get; set; } = new StringValueNode();

        public DocumentModelValueNodeCollectionValueNode Attachments { get; set; } = new DocumentModelValueNodeCollectionValueNode();

        public MessageRecipientModelValueNodeCollectionValueNode DistributionList { get; set; } = new MessageRecipientModelValueNodeCollectionValueNode();

        // Whether the message is sent (the message edit screen shows a sent message in its display instead).
        public BooleanValueNode isSent { get; set; } = new BooleanValueNode();

        public MessageTypeDataContractValueNode MessageType { get; set; } = new MessageTypeDataContractValueNode();

        // The procedure the message is about.
        public StringValueNode ProcedureUniqueIdentifier { get; set; } = new StringValueNode();
    }
}
