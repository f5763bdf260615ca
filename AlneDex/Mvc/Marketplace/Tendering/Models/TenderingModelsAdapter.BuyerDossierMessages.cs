// Stand-in for the product's own code: puts the messages of the marketplace query of a buyer dossier's messages into the models of
// the dossier work area's clarifications message box (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per message, added to the given list (a new list when none is given).
        public static NodeBase<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode(Transform((GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel)null, dc)));
            return list;
        }

        // A message, into the given model (a new one when none is given).
        public static GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel Transform(GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel model, GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetDataContract dc)
        {
            model = model ?? new GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Subject.Value = dc.Subject;
            model.MessageDate.Value = dc.MessageDate;
            model.From.Value = dc.From;
            model.FromFriendlyname.Value = dc.FromFriendlyname;
            model.MessageBody.Value = dc.MessageBody;
            return model;
        }
    }
}
