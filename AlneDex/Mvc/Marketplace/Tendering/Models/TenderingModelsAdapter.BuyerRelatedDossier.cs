// Stand-in for the product's own code: puts the buyer dossiers found by the related dossier search into the models of the related
// dossier selection of a buyer dossier's first step (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per dossier, added to the given list (a new list when none is given).
        public static NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode> Transform(NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode> list, CustomListDataContract<BuyerRelatedDossierSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (BuyerRelatedDossierSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new BuyerRelatedDossierSearchQueryResultSetModelValueNode(Transform((BuyerRelatedDossierSearchQueryResultSetModel)null, dc)));
            return list;
        }

        // A dossier found, into the given model (a new one when none is given).
        public static BuyerRelatedDossierSearchQueryResultSetModel Transform(BuyerRelatedDossierSearchQueryResultSetModel model, BuyerRelatedDossierSearchQueryResultSetDataContract dc)
        {
            model = model ?? new BuyerRelatedDossierSearchQueryResultSetModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Reference.Value = dc.Reference;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            return model;
        }
    }
}
