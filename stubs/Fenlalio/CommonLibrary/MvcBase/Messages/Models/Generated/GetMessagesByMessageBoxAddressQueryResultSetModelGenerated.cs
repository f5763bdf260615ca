// Stand-in for the maker's framework: the generated base of a message of a message box (its members), which part 024's opportunity
// dossier work area reads the message through.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetMessagesByMessageBoxAddressQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetMessagesByMessageBoxAddressQueryResultSetModelGenerated()
        {
            Subject = new StringValueNode();
            AddChildNode(Subject);
            SenderCompanyCode = new StringValueNode();
            AddChildNode(SenderCompanyCode);
            SenderUserCode = new StringValueNode();
            AddChildNode(SenderUserCode);
            MessageDate = new DateTimeValueNode();
            AddChildNode(MessageDate);
            MessageState = new MessageStateDataContractValueNode();
            AddChildNode(MessageState);
            IsReply = new BooleanValueNode();
            AddChildNode(IsReply);
            MessageType = new MessageTypeDataContractValueNode();
            AddChildNode(MessageType);
            ObjectReference = new StringValueNode();
            AddChildNode(ObjectReference);
            DocumentRefID = new StringValueNode();
            AddChildNode(DocumentRefID);
            From = new StringValueNode();
            AddChildNode(From);
        }

        public StringValueNode Subject { get; set; }

        // The company and user that sent the message.
        public StringValueNode SenderCompanyCode { get; set; }

        public StringValueNode SenderUserCode { get; set; }

        public DateTimeValueNode MessageDate { get; set; }

        public MessageStateDataContractValueNode MessageState { get; set; }

        // Whether the message answers another one.
        public BooleanValueNode IsReply { get; set; }

        public MessageTypeDataContractValueNode MessageType { get; set; }

        // The object the message is about (an award's unique identifier) and the document it refers to.
        public StringValueNode ObjectReference { get; set; }

        public StringValueNode DocumentRefID { get; set; }

        // The name of the sender, as the buyer messages widget shows it.
        public StringValueNode From { get; set; }
    }
}
