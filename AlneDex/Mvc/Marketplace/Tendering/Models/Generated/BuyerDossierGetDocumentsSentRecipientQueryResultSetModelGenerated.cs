// Stand-in for the product's own code: the generated base of a message with documents sent to a supplier of a buyer dossier (its id, subject, date and state, which the work area's generated pieces read through this type).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated()
        {
            MessageId = new Int64ValueNode();
            AddChildNode(MessageId);
            MessageSubject = new StringValueNode();
            AddChildNode(MessageSubject);
            MessageDate = new DateTimeValueNode();
            AddChildNode(MessageDate);
            MessageState = new MessageStateDataContractValueNode();
            AddChildNode(MessageState);
            IsReply = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsReply);
        }

        public Int64ValueNode MessageId { get; set; }

        public StringValueNode MessageSubject { get; set; }

        public DateTimeValueNode MessageDate { get; set; }

        public MessageStateDataContractValueNode MessageState { get; set; }


        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsReply { get; set; }
    }
}
