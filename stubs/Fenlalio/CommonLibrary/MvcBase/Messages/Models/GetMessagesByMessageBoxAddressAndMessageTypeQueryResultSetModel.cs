// Stand-in for the maker's framework: a message of one type in a message box, as the widgets listing them (part 024's paid
// documents widget) read it.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel : MVCEntityModelBase
    {
        public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel()
        {
            Subject = new StringValueNode();
            AddChildNode(Subject);
            MessageDate = new DateTimeValueNode();
            AddChildNode(MessageDate);
            MessageState = new MessageStateDataContractValueNode();
            AddChildNode(MessageState);
            IsReply = new BooleanValueNode();
            AddChildNode(IsReply);
        }

        public StringValueNode Subject { get; set; }

        public DateTimeValueNode MessageDate { get; set; }

        public MessageStateDataContractValueNode MessageState { get; set; }

        // Whether the message answers another one.
        public BooleanValueNode IsReply { get; set; }
    }
}
