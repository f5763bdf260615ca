// Stand-in for the product's own code: a message with documents sent to (or received from) a supplier of a buyer dossier, as the
// supplier documents widget of a dossier (part 024) lists it: its subject, date, state, whether it is a reply, and the supplier.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerDossierGetDocumentsSentRecipientQueryResultSetModel : MVCEntityModelBase
    {
        public BuyerDossierGetDocumentsSentRecipientQueryResultSetModel()
        {
            MessageId = new Int64ValueNode();
            AddChildNode(MessageId);
            MessageSubject = new StringValueNode();
            AddChildNode(MessageSubject);
            MessageDate = new DateTimeValueNode();
            AddChildNode(MessageDate);
            MessageState = new MessageStateDataContractValueNode();
            AddChildNode(MessageState);
            IsReply = new BooleanValueNode();
            AddChildNode(IsReply);
            SupplierCode = new StringValueNode();
            AddChildNode(SupplierCode);
        }

        // The message, its subject and date.
        public Int64ValueNode MessageId { get; set; }

        public StringValueNode MessageSubject { get; set; }

        public DateTimeValueNode MessageDate { get; set; }

        // Its state (new, read, sent, draft) and whether it is the supplier's reply.
        public MessageStateDataContractValueNode MessageState { get; set; }

        public BooleanValueNode IsReply { get; set; }

        // The supplier's company code.
        public StringValueNode SupplierCode { get; set; }
    }
}
