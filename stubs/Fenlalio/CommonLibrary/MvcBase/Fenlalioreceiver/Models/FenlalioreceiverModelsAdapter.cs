// Stand-in for the maker's framework: turns the receipt service's data contracts of a response into the models of a screen's model.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.SOA;

    public static class FenlalioreceiverModelsAdapter
    {
        // A model per envelope (its id and name), added to the given list (a new one when none is given).
        public static NodeBase<EnvelopeModelValueNode> Transform(NodeBase<EnvelopeModelValueNode> list, CustomListDataContract<EnvelopeDataContract> dcs)
        {
            list = list ?? new NodeBase<EnvelopeModelValueNode>();
            if (dcs == null)
                return list;
            foreach (EnvelopeDataContract dc in dcs)
            {
                EnvelopeModel model = new EnvelopeModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                list.AddChildNode(new EnvelopeModelValueNode(model));
            }
            return list;
        }

        // A node per document kind, in the response's order (the list as given when the response holds none).
        public static NodeBase<DocumentTypeValueNode> Transform(NodeBase<DocumentTypeValueNode> list, CustomListDataContract<DocumentTypeDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformEnumList(list, dcs, dc => new DocumentTypeValueNode { Value = dc });
        }

        // A node per reply type, in the response's order (the list as given when the response holds none).
        public static NodeBase<ReplyTypeValueNode> Transform(NodeBase<ReplyTypeValueNode> list, CustomListDataContract<ReplyTypeDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformEnumList(list, dcs, dc => new ReplyTypeValueNode { Value = dc });
        }

        // The receipts found by the search: a node each added to the given list (a new one when none is given); the list says
        // whether the service holds more.
        public static NodeBase<ReceiptIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ReceiptIndexedSearchQueryResultSetModelValueNode> models, CustomListDataContract<ReceiptIndexedSearchQueryResultSetDataContract> dataContracts)
        {
            models = models ?? new NodeBase<ReceiptIndexedSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ReceiptIndexedSearchQueryResultSetDataContract dataContract in dataContracts)
                models.AddChildNode(new ReceiptIndexedSearchQueryResultSetModelValueNode(Transform(null, dataContract)));
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // A supplier's receipts (part 024's opportunity dossier work area): a node per receipt added to the given list (a new one when
        // none is given).
        public static NodeBase<SupplierReceiptSearchQueryResultSetModelValueNode> Transform(NodeBase<SupplierReceiptSearchQueryResultSetModelValueNode> models, CustomListDataContract<SupplierReceiptSearchQueryResultSetDataContract> dataContracts)
        {
            models = models ?? new NodeBase<SupplierReceiptSearchQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (SupplierReceiptSearchQueryResultSetDataContract dataContract in dataContracts)
            {
                var model = new SupplierReceiptSearchQueryResultSetModel();
                model.ReceiptId.Value = dataContract.ReceiptId;
                model.DocumentType.Value = dataContract.DocumentType;
                model.DocumentReference.Value = dataContract.DocumentReference;
                model.EventType.Value = dataContract.EventType;
                model.CreatedDate.Value = dataContract.CreatedDate;
                models.AddChildNode(new SupplierReceiptSearchQueryResultSetModelValueNode(model));
            }
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        public static ReceiptIndexedSearchQueryResultSetModel Transform(ReceiptIndexedSearchQueryResultSetModel model, ReceiptIndexedSearchQueryResultSetDataContract dataContract)
        {
            model = model ?? new ReceiptIndexedSearchQueryResultSetModel();
            if (dataContract == null)
                return model;
            model.ReceiptId.Value = dataContract.ReceiptId;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.DocumentType.Value = dataContract.DocumentType;
            model.DocumentReference.Value = dataContract.DocumentReference;
            model.DocumentDescription.Value = dataContract.DocumentDescription;
            model.EventType.Value = dataContract.EventType;
            model.CreatedDate.Value = dataContract.CreatedDate;
            return model;
        }

        // The criteria of the receipt search put into the model (a new model when none is given).
        public static ReceiptIndexedSearchQueryParametersModel Transform(ReceiptIndexedSearchQueryParametersModel model, ReceiptIndexedSearchQueryParametersDataContract dataContract)
        {
            model = model ?? new ReceiptIndexedSearchQueryParametersModel();
            if (dataContract == null)
                return model;
            model.AllWords2Search.Value = dataContract.AllWords2Search;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.DocumentType.Value = dataContract.DocumentType;
            model.DocumentReference.Value = dataContract.DocumentReference;
            model.DocumentDescription.Value = dataContract.DocumentDescription;
            model.EventType.Value = dataContract.EventType;
            model.DateFrom.Value = dataContract.DateFrom;
            model.DateTo.Value = dataContract.DateTo;
            model.PPI.Value = dataContract.PPI;
            model.ReceiptSide.Value = dataContract.ReceiptSide;
            model.OrderParam.Value = dataContract.OrderParam;
            model.StartIdx.Value = dataContract.StartIdx;
            model.EndIdx.Value = dataContract.EndIdx;
            return model;
        }

        // A node per receipt event, in the response's order (the list as given when the response holds none).
        public static NodeBase<ReceiptEventValueNode> Transform(NodeBase<ReceiptEventValueNode> list, CustomListDataContract<ReceiptEventDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformEnumList(list, dcs, dc => new ReceiptEventValueNode { Value = dc });
        }

        // The receipt of a receipt display put into the model (a new model when none is given), with its attachments.
        public static FenlalioReceiptModel Transform(FenlalioReceiptModel model, FenlalioReceiptDataContract dataContract)
        {
            model = model ?? new FenlalioReceiptModel();
            if (dataContract == null)
                return model;
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.BuyerPPI.Value = dataContract.BuyerPPI;
            model.SupplierPPI.Value = dataContract.SupplierPPI;
            model.CreatedDate.Value = dataContract.CreatedDate;
            model.GeneratedTime.Value = dataContract.GeneratedTime;
            model.DocumentType.Value = dataContract.DocumentType;
            model.DocumentReference.Value = dataContract.DocumentReference;
            model.DocumentDescription.Value = dataContract.DocumentDescription;
            model.ReceiptEvent.Value = dataContract.ReceiptEvent;
            model.Scope.Value = dataContract.Scope;
            model.MessageType.Value = dataContract.MessageType;
            model.IsSigned.Value = dataContract.IsSigned;
            model.ProcedureReference.Value = dataContract.ProcedureReference;
            model.ProcedureUniqueIdentifier.Value = dataContract.ProcedureUniqueIdentifier;
            model.LotsRepliedTo.Value = dataContract.LotsRepliedTo;
            model.NumberOfAttachements.Value = dataContract.NumberOfAttachements;
            model.Attachments.Value = Transform(model.Attachments.Value, dataContract.Attachments);
            return model;
        }

        // The items listed on a receipt: a node each added to the given list (a new one when none is given).
        public static NodeBase<FenlalioReceiptAttachmentModelValueNode> Transform(NodeBase<FenlalioReceiptAttachmentModelValueNode> list, CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> dcs)
        {
            list = list ?? new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            if (dcs == null || dcs.Items == null)
                return list;
            foreach (FenlalioReceiptAttachmentUpdateDataContract dc in dcs.Items)
            {
                FenlalioReceiptAttachmentModel model = new FenlalioReceiptAttachmentModel();
                model.ItemId.Value = dc.ItemId;
                model.Name.Value = dc.Name;
                model.Description.Value = dc.Description;
                model.ItemReference.Value = dc.ItemReference;
                model.ItemDate.Value = dc.ItemDate;
                model.VAT.Value = dc.VAT;
                model.SubmissionType.Value = dc.SubmissionType;
                model.IsSigned.Value = dc.IsSigned;
                model.Signatures.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.Signatures.Value, dc.Signatures);
                list.AddChildNode(new FenlalioReceiptAttachmentModelValueNode(model));
            }
            return list;
        }

        // The companies a receipt was sent to: a node each added to the given list (a new one when none is given).
        public static NodeBase<FenlalioReceiptRecipientModelValueNode> Transform(NodeBase<FenlalioReceiptRecipientModelValueNode> list, CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract> dcs)
        {
            list = list ?? new NodeBase<FenlalioReceiptRecipientModelValueNode>();
            if (dcs == null || dcs.Items == null)
                return list;
            foreach (FenlalioReceiptRecipientUpdateDataContract dc in dcs.Items)
            {
                FenlalioReceiptRecipientModel model = new FenlalioReceiptRecipientModel();
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyVAT.Value = dc.CompanyVAT;
                list.AddChildNode(new FenlalioReceiptRecipientModelValueNode(model));
            }
            return list;
        }
    }
}
