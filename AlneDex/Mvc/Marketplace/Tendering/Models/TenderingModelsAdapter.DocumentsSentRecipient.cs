// Stand-in for the product's own code: puts the messages with documents of a buyer dossier's suppliers into the models of the supplier
// documents widget of a dossier (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per message, added to the given list (a new list when none is given).
        public static NodeBase<BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode> Transform(NodeBase<BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode> list, CustomListDataContract<BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode(Transform((BuyerDossierGetDocumentsSentRecipientQueryResultSetModel)null, dc)));
            return list;
        }

        // A message, into the given model (a new one when none is given).
        public static BuyerDossierGetDocumentsSentRecipientQueryResultSetModel Transform(BuyerDossierGetDocumentsSentRecipientQueryResultSetModel model, BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract dc)
        {
            model = model ?? new BuyerDossierGetDocumentsSentRecipientQueryResultSetModel();
            if (dc == null)
                return model;
            model.MessageId.Value = dc.MessageId;
            model.MessageSubject.Value = dc.MessageSubject;
            model.MessageDate.Value = dc.MessageDate;
            model.MessageState.Value = dc.MessageState;
            model.IsReply.Value = dc.IsReply;
            model.SupplierCode.Value = dc.SupplierCode;
            return model;
        }
    }
}
