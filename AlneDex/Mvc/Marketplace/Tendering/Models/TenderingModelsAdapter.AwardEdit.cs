// Stand-in for the product's own code: the award, its suppliers' reports and its qualification items between the award edit's
// models (part 024) and the marketplace tendering service's contracts. The contracts carry only the members callers read (a
// supplier's report's reply analysis, a report's being the current one), which are copied; a contract made from a model is a new
// one.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The award of a model (null for none): its identifiers, type, states, SIIF integration, yes-or-no settings and the ids of its
        // attachments.
        public static AwardDataContract Transform(this AwardModel model)
        {
            if (model == null)
                return null;
            return new AwardDataContract
            {
                UniqueIdentifier = model.UniqueIdentifier.Value, AwardType = model.AwardType.Value, BaseState = model.BaseState.Value, State = model.State.Value,
                Id = model.Id.Value, SIIFIntegration = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(model.SIIFIntegration.Value),
                UnderCreationProcess = model.UnderCreationProcess.Value, UnderConfirmProcess = model.UnderConfirmProcess.Value,
                CreatedFromComparativeMap = model.CreatedFromComparativeMap.Value, PreliminarReportGeneratedFromTemplate = model.PreliminarReportGeneratedFromTemplate.Value,
                FinalReportGeneratedFromTemplate = model.FinalReportGeneratedFromTemplate.Value, AllowToEditProcurementContract = model.AllowToEditProcurementContract.Value,
                AttachmentsIds = new CustomListDataContract<long>((model.AttachmentsIds.Value ?? new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>()).Select(id => id.Value.Value))
            };
        }

        // The award of a contract, into the given model (a new one when none is given): its identifiers, type, states, SIIF integration,
        // yes-or-no settings and lists.
        public static AwardModel Transform(this AwardModel model, AwardDataContract dc)
        {
            model = model ?? new AwardModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.AwardType.Value = dc.AwardType;
            model.BaseState.Value = dc.BaseState;
            model.State.Value = dc.State;
            model.Id.Value = dc.Id;
            if (dc.SIIFIntegration != null)
                model.SIIFIntegration.Value = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(null, dc.SIIFIntegration);
            model.UnderCreationProcess.Value = dc.UnderCreationProcess;
            model.UnderConfirmProcess.Value = dc.UnderConfirmProcess;
            model.CreatedFromComparativeMap.Value = dc.CreatedFromComparativeMap;
            model.PreliminarReportGeneratedFromTemplate.Value = dc.PreliminarReportGeneratedFromTemplate;
            model.FinalReportGeneratedFromTemplate.Value = dc.FinalReportGeneratedFromTemplate;
            model.AllowToEditProcurementContract.Value = dc.AllowToEditProcurementContract;
            // Its lists (reports, suppliers' reports, qualified and lottery-excluded ids), which the contract read does not carry (its
            // reports' lists are the changes a save sends): empty; the ids of its attachments, those the contract carries.
            model.PreliminaryReports.Value = new NodeBase<PreliminaryReportModelValueNode>();
            model.FinalReports.Value = new NodeBase<FinalReportModelValueNode>();
            model.SupplierReports.Value = new NodeBase<AwardSupplierReportModelValueNode>();
            model.QualifiedPartiesIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            model.ExcludedLotteryPartiesIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            model.AttachmentsIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            foreach (long id in dc.AttachmentsIds ?? new CustomListDataContract<long>())
                model.AttachmentsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(id));
            return model;
        }

        // A supplier's report per model of the list (none for no list).
        public static CustomListDataContract<AwardSupplierReportDataContract> Transform(NodeBase<AwardSupplierReportModelValueNode> models)
        {
            CustomListDataContract<AwardSupplierReportDataContract> dcs = new CustomListDataContract<AwardSupplierReportDataContract>();
            if (models == null)
                return dcs;
            foreach (AwardSupplierReportModelValueNode node in models)
                dcs.Add(node == null || node.Value == null ? null : new AwardSupplierReportDataContract());
            return dcs;
        }

        // A row per supplier's report contract, added to the given list (a new list when none is given).
        public static NodeBase<AwardSupplierReportModelValueNode> Transform(NodeBase<AwardSupplierReportModelValueNode> list, CustomListDataContract<AwardSupplierReportDataContract> dcs)
        {
            list = list ?? new NodeBase<AwardSupplierReportModelValueNode>();
            if (dcs == null)
                return list;
            foreach (AwardSupplierReportDataContract dc in dcs)
                list.AddChildNode(new AwardSupplierReportModelValueNode(Transform((AwardSupplierReportModel)null, dc)));
            return list;
        }

        // A supplier's report of a contract, into the given model (a new one when none is given).
        public static AwardSupplierReportModel Transform(AwardSupplierReportModel model, AwardSupplierReportDataContract dc)
        {
            model = model ?? new AwardSupplierReportModel();
            if (dc != null)
                model.ReplyAnalysisUniqueIdentifier.Value = dc.ReplyAnalysisUniqueIdentifier;
            return model;
        }

        // A qualification item per model of the list (none for no list).
        public static CustomListDataContract<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> dcs = new CustomListDataContract<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract>();
            if (models == null)
                return dcs;
            foreach (GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode node in models)
                dcs.Add(node == null || node.Value == null ? null : new GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract());
            return dcs;
        }

        // A preliminary report of a contract, into the given model (a new one when none is given): whether it is the current one.
        public static PreliminaryReportModel Transform(PreliminaryReportModel model, PreliminaryReportDataContract dc)
        {
            model = model ?? new PreliminaryReportModel();
            if (dc != null)
                model.IsActive.Value = dc.IsActive;
            return model;
        }

        // A final report of a contract, into the given model (a new one when none is given): whether it is the current one.
        public static FinalReportModel Transform(FinalReportModel model, FinalReportDataContract dc)
        {
            model = model ?? new FinalReportModel();
            if (dc != null)
                model.IsActive.Value = dc.IsActive;
            return model;
        }
    }
}
