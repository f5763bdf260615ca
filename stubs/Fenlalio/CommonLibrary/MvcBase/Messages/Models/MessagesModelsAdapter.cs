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
                model.From.Value = dc.From;
                list.AddChildNode(new GetMessagesByMessageBoxAddressQueryResultSetModelValueNode(model));
            }
            return list;
        }

        /// <summary>The messages of one type of a box as a new list of nodes, one a message, in order (the list as given when there are none).</summary>
        public static NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode> Transform(
            NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode> list,
            CustomListDataContract<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list ?? new NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode>();
            list = new NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetDataContract dc in dcs.Items)
            {
                var model = new GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Subject.Value = dc.Subject;
                model.MessageDate.Value = dc.MessageDate;
                model.MessageState.Value = dc.MessageState;
                model.IsReply.Value = dc.IsReply;
                list.AddChildNode(new GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValueNode(model));
            }
            return list;
        }

        /// <summary>The messages of a box of none of some types as a new list of nodes, one a message, in order (the list as given when there are none).</summary>
        public static NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode> Transform(
            NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode> list,
            CustomListDataContract<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list ?? new NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode>();
            list = new NodeBase<GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetDataContract dc in dcs.Items)
            {
                var model = new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Subject.Value = dc.Subject;
                model.From.Value = dc.From;
                model.MessageDate.Value = dc.MessageDate;
                model.MessageState.Value = dc.MessageState;
                model.IsReply.Value = dc.IsReply;
                list.AddChildNode(new GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValueNode(model));
            }
            return list;
        }

        /// <summary>The message's values put into the model (a new model when none is given), with its attachments and recipients.</summary>
        public static MessageModel Transform(MessageModel model, MessageDataContract dc)
        {
            model = model ?? new MessageModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Subject.Value = dc.Subject;
            model.Body.Value = dc.Body;
            model.BuyerPPI.Value = dc.BuyerPPI;
            model.ObjectReference.Value = dc.ObjectReference;
            model.isSent.Value = dc.IsSent;
            model.MessageType.Value = dc.MessageType;
            model.ProcedureUniqueIdentifier.Value = dc.ProcedureUniqueIdentifier;
            model.Attachments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            foreach (var document in dc.Attachments ?? new System.Collections.Generic.List<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract>())
                model.Attachments.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(null, document)));
            model.DistributionList.Value = new NodeBase<MessageRecipientModelValueNode>();
            foreach (MessageRecipientDataContract recipient in dc.Recipients ?? new System.Collections.Generic.List<MessageRecipientDataContract>())
            {
                var recipientModel = new MessageRecipientModel();
                recipientModel.ReceiverName.Value = recipient.ReceiverName;
                recipientModel.Address.Value = recipient.Address;
                model.DistributionList.Value.AddChildNode(new MessageRecipientModelValueNode(recipientModel));
            }
            return model;
        }

        /// <summary>The message of a model on the wire (its id, subject, text, reference, type and procedure; none for no model).</summary>
        public static MessageDataContract Transform(MessageModel model)
        {
            if (model == null)
                return null;
            return new MessageDataContract
            {
                Id = model.Id.Value.GetValueOrDefault(),
                Subject = model.Subject.Value,
                Body = model.Body.Value,
                BuyerPPI = model.BuyerPPI.Value,
                ObjectReference = model.ObjectReference.Value,
                IsSent = model.isSent.Value,
                MessageType = model.MessageType.Value,
                ProcedureUniqueIdentifier = model.ProcedureUniqueIdentifier.Value,
            };
        }

        /// <summary>A node per message side, in the response's order (the list as given when the response holds none).</summary>
        public static NodeBase<MessageOriginSideValueNode> Transform(NodeBase<MessageOriginSideValueNode> list, CustomListDataContract<MessageOriginSideDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformEnumList(list, dcs, dc => new MessageOriginSideValueNode { Value = dc });
        }
    }
}
