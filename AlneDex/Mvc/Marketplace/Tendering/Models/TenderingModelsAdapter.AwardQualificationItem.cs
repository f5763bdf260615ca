// Stand-in for the product's own code: puts the notes and non-compliances of an award's qualification item into their models and
// back (part 024's notes and non-compliances dialog on the award edit's model).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // An item's notes: a node per note added to the given list (a new one when none is given).
        public static NodeBase<AwardQualificationItemNoteModelValueNode> Transform(NodeBase<AwardQualificationItemNoteModelValueNode> models, CustomListDataContract<AwardQualificationItemNoteDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<AwardQualificationItemNoteModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (AwardQualificationItemNoteDataContract dataContract in dataContracts)
                models.AddChildNode(new AwardQualificationItemNoteModelValueNode(Transform((AwardQualificationItemNoteModel)null, dataContract)));
            return models;
        }

        // A note of an item: into the given model (a new one when none is given).
        public static AwardQualificationItemNoteModel Transform(AwardQualificationItemNoteModel model, AwardQualificationItemNoteDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new AwardQualificationItemNoteModel();
            model.Id.Value = dataContract.Id;
            model.Content.Value = dataContract.Content;
            model.EffectiveDateTime.Value = dataContract.EffectiveDateTime;
            model.RoleName.Value = dataContract.RoleName;
            return model;
        }

        // A note of an item, as the service takes it (none for no model).
        public static AwardQualificationItemNoteDataContract Transform(AwardQualificationItemNoteModel model)
        {
            if (model == null)
                return null;
            return new AwardQualificationItemNoteDataContract
            {
                Id = model.Id.Value.GetValueOrDefault(),
                Content = model.Content.Value,
                EffectiveDateTime = model.EffectiveDateTime.Value,
                RoleName = model.RoleName.Value,
            };
        }

        // An item's non-compliances: a node per non-compliance added to the given list (a new one when none is given).
        public static NodeBase<AwardQualificationItemNonComplianceModelValueNode> Transform(NodeBase<AwardQualificationItemNonComplianceModelValueNode> models, CustomListDataContract<AwardQualificationItemNonComplianceDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<AwardQualificationItemNonComplianceModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (AwardQualificationItemNonComplianceDataContract dataContract in dataContracts)
                models.AddChildNode(new AwardQualificationItemNonComplianceModelValueNode(Transform((AwardQualificationItemNonComplianceModel)null, dataContract)));
            return models;
        }

        // A non-compliance of an item: into the given model (a new one when none is given).
        public static AwardQualificationItemNonComplianceModel Transform(AwardQualificationItemNonComplianceModel model, AwardQualificationItemNonComplianceDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new AwardQualificationItemNonComplianceModel();
            model.Id.Value = dataContract.Id;
            model.NonComplianceType.Value = dataContract.NonComplianceType;
            model.OtherNonCompliance.Value = dataContract.OtherNonCompliance;
            model.Notes.Value = dataContract.Notes;
            model.UserId.Value = dataContract.UserId;
            return model;
        }

        // A non-compliance of an item, as the service takes it (none for no model).
        public static AwardQualificationItemNonComplianceDataContract Transform(AwardQualificationItemNonComplianceModel model)
        {
            if (model == null)
                return null;
            return new AwardQualificationItemNonComplianceDataContract
            {
                Id = model.Id.Value.GetValueOrDefault(),
                NonComplianceType = model.NonComplianceType.Value,
                OtherNonCompliance = model.OtherNonCompliance.Value,
                Notes = model.Notes.Value,
                UserId = model.UserId.Value,
            };
        }
    }
}
