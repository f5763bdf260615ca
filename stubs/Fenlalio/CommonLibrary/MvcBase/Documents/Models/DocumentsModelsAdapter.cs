// Stand-in for the maker's framework: turns the documents of a service response into the models of a screen's model.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

    public static class DocumentsModelsAdapter
    {
        // The document's values put into the model (a new model when none is given).
        public static DocumentModel Transform(DocumentModel model, DocumentDataContract dc)
        {
            model = model ?? new DocumentModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            return model;
        }

        // The document of the model (none for no model).
        public static DocumentDataContract Transform(DocumentModel model)
        {
            if (model == null)
                return null;
            return new DocumentDataContract { Id = model.Id.Value ?? 0, Name = model.Name.Value, Description = model.Description.Value };
        }

        // A model per document (a new list when none is given).
        public static NodeBase<DocumentModelValueNode> Transform(NodeBase<DocumentModelValueNode> list, CustomListDataContract<DocumentDataContract> dcs)
        {
            list = list ?? new NodeBase<DocumentModelValueNode>();
            if (dcs == null)
                return list;
            foreach (DocumentDataContract dc in dcs)
                list.AddChildNode(new DocumentModelValueNode(Transform(null, dc)));
            return list;
        }
    }
}
