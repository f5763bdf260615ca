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
            model.OriginalId.Value = dc.OriginalId;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.Type.Value = dc.Type;
            model.FileId.Value = dc.FileId;
            model.KeyLocation.Value = dc.KeyLocation;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.State.Value = dc.State;
            return model;
        }

        // The document of the model (none for no model).
        public static DocumentDataContract Transform(DocumentModel model)
        {
            if (model == null)
                return null;
            return new DocumentDataContract { Id = model.Id.Value ?? 0, Name = model.Name.Value, Description = model.Description.Value, Type = model.Type.Value, FileId = model.FileId.Value, KeyLocation = model.KeyLocation.Value, UniqueIdentifier = model.UniqueIdentifier.Value, State = model.State.Value };
        }

        // The documents of the models (for a service request).
        public static CustomListDataContract<DocumentDataContract> Transform(NodeBase<DocumentModelValueNode> list)
        {
            CustomListDataContract<DocumentDataContract> dcs = new CustomListDataContract<DocumentDataContract>();
            if (list != null)
                foreach (DocumentModelValueNode node in list)
                    dcs.Add(Transform(node.Value));
            return dcs;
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

        // A model per stored document of a response (its name, file, where the archive keeps it, whether it is confidential and the
        // envelope it came in), added to the given list (a new one when none is given).
        public static NodeBase<DocumentModelValueNode> Transform(NodeBase<DocumentModelValueNode> list, CustomListDataContract<DocumentUpdateDataContract> dcs)
        {
            list = list ?? new NodeBase<DocumentModelValueNode>();
            if (dcs == null)
                return list;
            foreach (DocumentUpdateDataContract dc in dcs)
            {
                DocumentModel model = new DocumentModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                model.FileId.Value = dc.FileId;
                model.KeyLocation.Value = dc.KeyLocation;
                model.IsConfidential.Value = dc.IsConfidential;
                model.EnvelopeDocumentsId.Value = dc.EnvelopeDocumentsId;
                if (dc.File != null)
                    model.File.Value = new FileModel { Storage = { Value = dc.File.Storage }, Name = { Value = dc.File.Name } };
                list.AddChildNode(new DocumentModelValueNode(model));
            }
            return list;
        }

        // A model per questionnaire document of a response (the question it answers, its reference and division, the document's name
        // and id), added to the given list (a new one when none is given).
        public static NodeBase<QuestionnaireDocumentsItemModelValueNode> Transform(NodeBase<QuestionnaireDocumentsItemModelValueNode> list, CustomListDataContract<QuestionnaireDocumentsItemDataContract> dcs)
        {
            list = list ?? new NodeBase<QuestionnaireDocumentsItemModelValueNode>();
            if (dcs == null)
                return list;
            foreach (QuestionnaireDocumentsItemDataContract dc in dcs)
            {
                QuestionnaireDocumentsItemModel model = new QuestionnaireDocumentsItemModel();
                model.Question.Value = dc.Question;
                model.Reference.Value = dc.Reference;
                model.DivisionIdentifier.Value = dc.DivisionIdentifier;
                model.Name.Value = dc.Name;
                model.DocumentId.Value = dc.DocumentId;
                list.AddChildNode(new QuestionnaireDocumentsItemModelValueNode(model));
            }
            return list;
        }

        // A model per signature of a response (its id and who made it: its certificate's subject), added to the given list (a
        // new one when none is given).
        public static NodeBase<SignatureModelValueNode> Transform(NodeBase<SignatureModelValueNode> list, CustomListDataContract<SignatureDataContract> dcs)
        {
            list = list ?? new NodeBase<SignatureModelValueNode>();
            if (dcs == null || dcs.Items == null)
                return list;
            foreach (SignatureDataContract dc in dcs.Items)
            {
                SignatureModel model = new SignatureModel();
                model.Id.Value = dc.Id;
                model.SignedBy.Value = dc.BusinessCertificate != null ? dc.BusinessCertificate.Subject : null;
                list.AddChildNode(new SignatureModelValueNode(model));
            }
            return list;
        }
    }
}
