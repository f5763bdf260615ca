// Stand-in for the product's own code: puts the documents of a dossier's document group into the models of the opportunity documents
// widget of a dossier (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A row per document, added to the given list (a new list when none is given).
        public static NodeBase<DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode> Transform(NodeBase<DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode> list, CustomListDataContract<DocumentGroupDetailSearch4WidgetQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (DocumentGroupDetailSearch4WidgetQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode(Transform((DocumentGroupDetailSearch4WidgetQueryResultSetModel)null, dc)));
            return list;
        }

        // A document of the group, into the given model (a new one when none is given).
        public static DocumentGroupDetailSearch4WidgetQueryResultSetModel Transform(DocumentGroupDetailSearch4WidgetQueryResultSetModel model, DocumentGroupDetailSearch4WidgetQueryResultSetDataContract dc)
        {
            model = model ?? new DocumentGroupDetailSearch4WidgetQueryResultSetModel();
            if (dc == null)
                return model;
            model.DocumentGroupDetailId.Value = dc.DocumentGroupDetailId;
            model.DocumentId.Value = dc.DocumentId;
            model.Name.Value = dc.Name;
            model.CreateDate.Value = dc.CreateDate;
            model.UseCount.Value = dc.UseCount;
            model.Description.Value = dc.Description;
            return model;
        }
    }
}
