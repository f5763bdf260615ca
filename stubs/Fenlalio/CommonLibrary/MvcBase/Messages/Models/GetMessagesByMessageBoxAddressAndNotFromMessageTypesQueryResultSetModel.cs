// Stand-in for the maker's framework: a message of a message box that is of none of some types, as the widgets listing them (part
// 024's messages widget of a supplier) read it.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel : MVCEntityModelBase
    {
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel()
        {
            Subject = new StringValueNode();
            AddChildNode(Subject);
            From = new StringValueNode();
            AddChildNode(From);
            MessageDate = new DateTimeValueNode();
            AddChildNode(MessageDate);
            MessageState = new MessageStateDataContractValueNode();
            AddChildNode(MessageState);
            IsReply = new BooleanValueNode();
            AddChildNode(IsReply);
        }

        public StringValueNode Subject { get; set; }

        // Who sent the message, as shown.
        public StringValueNode From { get; set; }

        public DateTimeValueNode MessageDate { get; set; }

        public MessageStateDataContractValueNode MessageState { get; set; }

        // Whether the message answers another one.
        public BooleanValueNode IsReply { get; set; }
    }
}
