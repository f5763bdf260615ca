// Stand-in for the product's own code: puts a request's contract documents into the models of part 024's request contract documents
// screen and back (the list, its documents, each document's own document).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The list of contract documents, into the given model (a new one when none is given).
        public static ContractDocListModel Transform(ContractDocListModel model, ContractDocListDataContract dc)
        {
            model = model ?? new ContractDocListModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.IsPaid.Value = dc.IsPaid;
            model.Price.Value = dc.Price;
            model.PaymentInfo.Value = dc.PaymentInfo;
            model.VersionNumber.Value = dc.VersionNumber;
            model.ContractDocuments.Value = Transform((NodeBase<ContractDocumentModelValueNode>)null, dc.ContractDocuments);
            return model;
        }

        // A model per contract document, added to the given list (a new list when none is given).
        public static NodeBase<ContractDocumentModelValueNode> Transform(NodeBase<ContractDocumentModelValueNode> list, CustomListDataContract<ContractDocumentDataContract> dcs)
        {
            list = list ?? new NodeBase<ContractDocumentModelValueNode>();
            if (dcs == null || dcs.Items == null)
                return list;
            foreach (ContractDocumentDataContract dc in dcs.Items)
                list.AddChildNode(new ContractDocumentModelValueNode(Transform((ContractDocumentModel)null, dc)));
            return list;
        }

        // A contract document, into the given model (a new one when none is given); its own document is made of the document's
        // identifier, name, description, file and classification.
        public static ContractDocumentModel Transform(ContractDocumentModel model, ContractDocumentDataContract dc)
        {
            model = model ?? new ContractDocumentModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.DocumentId.Value = dc.DocumentId;
            model.OriginalDocumentId.Value = dc.OriginalDocumentId;
            model.DocumentName.Value = dc.DocumentName;
            model.DocumentDescription.Value = dc.DocumentDescription;
            model.DocumentFileId.Value = dc.DocumentFileId;
            model.DocClassificationUI.Value = dc.DocClassificationUI;
            model.IsPublic.Value = dc.IsPublic;
            model.IsPaid.Value = dc.IsPaid;
            model.AddedOnAmendment.Value = dc.AddedOnAmendment;
            model.ChangedOnAmendment.Value = dc.ChangedOnAmendment;
            model.CancelledOnAmendment.Value = dc.CancelledOnAmendment;
            model.VersionNumber.Value = dc.VersionNumber;
            model.Signatures.Value = dc.Signatures;
            DocumentModel document = new DocumentModel();
            document.Id.Value = dc.DocumentId;
            document.Name.Value = dc.DocumentName;
            document.Description.Value = dc.DocumentDescription;
            document.FileId.Value = dc.DocumentFileId;
            document.DocClassificationUI.Value = dc.DocClassificationUI;
            model.OriginalDocumentAux.Value = document;
            return model;
        }

        // The list of contract documents of the model, with its documents (none for no model).
        public static ContractDocListDataContract Transform(ContractDocListModel model)
        {
            if (model == null)
                return null;
            ContractDocListDataContract dc = new ContractDocListDataContract
            {
                Id = model.Id.Value ?? 0,
                IsPaid = model.IsPaid.Value,
                Price = model.Price.Value,
                PaymentInfo = model.PaymentInfo.Value,
                VersionNumber = model.VersionNumber.Value ?? 0,
                ContractDocuments = new CustomListDataContract<ContractDocumentDataContract>(),
            };
            if (model.ContractDocuments.Value != null)
                foreach (ContractDocumentModelValueNode document in model.ContractDocuments.Value)
                    dc.ContractDocuments.Add(Transform(document.Value));
            return dc;
        }

        // The contract document of the model (none for no model).
        public static ContractDocumentDataContract Transform(ContractDocumentModel model)
        {
            if (model == null)
                return null;
            return new ContractDocumentDataContract
            {
                Id = model.Id.Value ?? 0,
                DocumentId = model.DocumentId.Value,
                OriginalDocumentId = model.OriginalDocumentId.Value,
                DocumentName = model.DocumentName.Value,
                DocumentDescription = model.DocumentDescription.Value,
                DocumentFileId = model.DocumentFileId.Value,
                DocClassificationUI = model.DocClassificationUI.Value,
                IsPublic = model.IsPublic.Value,
                IsPaid = model.IsPaid.Value,
                AddedOnAmendment = model.AddedOnAmendment.Value,
                ChangedOnAmendment = model.ChangedOnAmendment.Value,
                CancelledOnAmendment = model.CancelledOnAmendment.Value,
                VersionNumber = model.VersionNumber.Value ?? 0,
                Signatures = model.Signatures.Value ?? 0,
            };
        }
    }
}
