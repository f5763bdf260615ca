// Stand-in for the product's own code: puts a request attestation, as the service returns it after a change, into its model (part 024's
// additional information dialog of the request attestation documents, which refreshes the attestation it changed, and its other
// document dialog, which lists the attestation it created).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A request attestation: into the given model (a new one when none is given; the model as it was when no attestation is given).
        public static RequestAttestationModel Transform(RequestAttestationModel model, RequestAttestationDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new RequestAttestationModel();
            model.Id.Value = dataContract.Id;
            model.AdditionalInformation.Value = dataContract.AdditionalInformation;
            model.Name.Value = dataContract.Name;
            model.DeliveredOnAward.Value = dataContract.DeliveredOnAward;
            model.SubmissionAlsoInPaper.Value = dataContract.SubmissionAlsoInPaper;
            model.OrderNumber.Value = dataContract.OrderNumber;
            model.Code.Value = dataContract.Code;
            model.AdministrativeDocumentTemplateId.Value = dataContract.AdministrativeDocumentTemplateId;
            model.ParentAttestationId.Value = dataContract.ParentAttestationId;
            model.PortalId.Value = dataContract.PortalId;
            model.Selectable.Value = dataContract.Selectable;
            model.Periods.Value = Transform(null, dataContract.Periods);
            return model;
        }

        // A request attestation on the wire, as the request attestation documents send it.
        public static RequestAttestationDataContract Transform(RequestAttestationModel model)
        {
            if (model == null)
                return null;
            return new RequestAttestationDataContract
            {
                Id = model.Id.Value,
                AdditionalInformation = model.AdditionalInformation.Value,
                Name = model.Name.Value,
                DeliveredOnAward = model.DeliveredOnAward.Value,
                SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value,
                OrderNumber = model.OrderNumber.Value,
                Code = model.Code.Value,
                AdministrativeDocumentTemplateId = model.AdministrativeDocumentTemplateId.Value,
                ParentAttestationId = model.ParentAttestationId.Value,
                PortalId = model.PortalId.Value,
                Selectable = model.Selectable.Value,
                Periods = Transform(model.Periods.Value),
            };
        }

        // The request's attestations: a node per attestation added to the given list (a new one when none is given).
        public static NodeBase<RequestAttestationModelValueNode> Transform(NodeBase<RequestAttestationModelValueNode> models, CustomListDataContract<RequestAttestationDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<RequestAttestationModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (RequestAttestationDataContract dataContract in dataContracts)
                models.AddChildNode(new RequestAttestationModelValueNode(Transform((RequestAttestationModel)null, dataContract)));
            return models;
        }

        // The request's other documents: a node per document added to the given list (a new one when none is given).
        public static NodeBase<RequiredOtherDocumentModelValueNode> Transform(NodeBase<RequiredOtherDocumentModelValueNode> models, CustomListDataContract<RequiredOtherDocumentDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<RequiredOtherDocumentModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (RequiredOtherDocumentDataContract dataContract in dataContracts)
            {
                RequiredOtherDocumentModel model = new RequiredOtherDocumentModel();
                model.Id.Value = dataContract.Id;
                model.RequestAttestationId.Value = dataContract.RequestAttestationId;
                model.Description.Value = dataContract.Description;
                model.AdditionalInformation.Value = dataContract.AdditionalInformation;
                model.DeliveredOnAward.Value = dataContract.DeliveredOnAward;
                model.SubmissionAlsoInPaper.Value = dataContract.SubmissionAlsoInPaper;
                model.OrderNumber.Value = dataContract.OrderNumber;
                models.AddChildNode(new RequiredOtherDocumentModelValueNode(model));
            }
            return models;
        }
    }
}
