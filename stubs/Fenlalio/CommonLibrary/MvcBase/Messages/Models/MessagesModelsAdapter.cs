// Stand-in for the maker's framework: puts the messages a service answers into model nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.SOA;

    public static class MessagesModelsAdapter
    {
        /// <summary>The messages of a box as a new list of nodes, one a message, in order (the list as given when there are none).</summary>
        public static NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> Transform(
            NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> list,
            CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list ?? new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            list = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (GetMessagesByMessageBoxAddressQueryResultSetDataContract dc in dcs.Items)
            {
                var model = new GetMessagesByMessageBoxAddressQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Subject.Value = dc.Subject;
                model.SenderCompanyCode.Value = dc.SenderCompanyCode;
                model.SenderUserCode.Value = dc.SenderUserCode;
                model.MessageDate.Value = dc.MessageDate;
                model.MessageState.Value = dc.MessageState;
                model.IsReply.Value = dc.IsReply;
                model.MessageType.Value = dc.MessageType;
                model.ObjectReference.Value = dc.ObjectReference;
                model.DocumentRefID.Value = dc.DocumentRefID;
                list.AddChildNode(new GetMessagesByMessageBoxAddressQueryResultSetModelValueNode(model));
            }
            return list;
        }
    }
}
