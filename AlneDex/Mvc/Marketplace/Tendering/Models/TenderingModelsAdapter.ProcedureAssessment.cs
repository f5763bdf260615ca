// Stand-in for the product's own code: puts the procedure assessment's data contracts (the assessment, its reply analyses, its bid
// assessment helpers and its lists to publish) into the procedure assessment edit's models (part 024), and the assessment back.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The assessment: into the given model (a new one when none is given).
        public static ProcedureAssessmentModel Transform(ProcedureAssessmentModel model, ProcedureAssessmentDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ProcedureAssessmentModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.PPI.Value = dataContract.PPI;
            model.RequestUniqueIdentifier.Value = dataContract.RequestUniqueIdentifier;
            model.BaseState.Value = dataContract.BaseState;
            return model;
        }

        // The assessment, as the services take it (none for no model).
        public static ProcedureAssessmentDataContract Transform(ProcedureAssessmentModel model)
        {
            if (model == null)
                return null;
            return new ProcedureAssessmentDataContract
            {
                UniqueIdentifier = model.UniqueIdentifier.Value,
                PPI = model.PPI.Value,
                RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value,
                BaseState = model.BaseState.Value,
            };
        }

        // A reply analysis: into the given model (a new one when none is given).
        public static ReplyAnalysisModel Transform(ReplyAnalysisModel model, ReplyAnalysisDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new ReplyAnalysisModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.ProfileDocUniqueName.Value = dataContract.ProfileDocUniqueName;
            model.PPI.Value = dataContract.PPI;
            model.State.Value = dataContract.State;
            model.BaseState.Value = dataContract.BaseState;
            return model;
        }

        // The reply analyses: a node per analysis added to the given list (a new one when none is given).
        public static NodeBase<ReplyAnalysisModelValueNode> Transform(NodeBase<ReplyAnalysisModelValueNode> models, CustomListDataContract<ReplyAnalysisDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ReplyAnalysisModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ReplyAnalysisDataContract dataContract in dataContracts)
                models.AddChildNode(new ReplyAnalysisModelValueNode(Transform((ReplyAnalysisModel)null, dataContract)));
            return models;
        }

        // The bid assessment helpers: a node per helper added to the given list (a new one when none is given); their data contract
        // carries none of their members yet.
        public static NodeBase<ReplyAnalysisBidAssessmentHelperModelValueNode> Transform(NodeBase<ReplyAnalysisBidAssessmentHelperModelValueNode> models, CustomListDataContract<ReplyAnalysisBidAssessmentHelperDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ReplyAnalysisBidAssessmentHelperModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ReplyAnalysisBidAssessmentHelperDataContract dataContract in dataContracts)
                models.AddChildNode(new ReplyAnalysisBidAssessmentHelperModelValueNode(new ReplyAnalysisBidAssessmentHelperModel()));
            return models;
        }

        // The lists to publish: the given model (a new one when none is given) with the list's id, version, the details of its two
        // publications (the bidders list and the replies list) and its items.
        public static ProcedureBiddersRepliesListToPublishModel Transform(ProcedureBiddersRepliesListToPublishModel model, ProcedureBiddersRepliesListToPublishDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            model = model ?? new ProcedureBiddersRepliesListToPublishModel();
            model.Id.Value = dataContract.Id;
            model.ListVersion.Value = dataContract.ListVersion;
            model.BiddersListDetail.Value = Transform(model.BiddersListDetail.Value, dataContract.BiddersListDetail);
            model.RepliesListDetail.Value = Transform(model.RepliesListDetail.Value, dataContract.RepliesListDetail);
            model.BiddersRepliesList.Value = Transform(null as NodeBase<ProcedureBiddersRepliesListToPublishItemModelValueNode>, dataContract.BiddersRepliesList);
            return model;
        }

        // The list back on the wire (its publication sends it): id, version, the two details and the items.
        public static ProcedureBiddersRepliesListToPublishDataContract Transform(ProcedureBiddersRepliesListToPublishModel model)
        {
            if (model == null)
                return null;
            var dataContract = new ProcedureBiddersRepliesListToPublishDataContract
            {
                Id = model.Id.Value ?? 0,
                ListVersion = model.ListVersion.Value,
                BiddersListDetail = Transform(model.BiddersListDetail.Value),
                RepliesListDetail = Transform(model.RepliesListDetail.Value),
                BiddersRepliesList = new CustomListDataContract<ProcedureBiddersRepliesListToPublishItemDataContract>()
            };
            if (model.BiddersRepliesList.Value != null)
                foreach (ProcedureBiddersRepliesListToPublishItemModelValueNode item in model.BiddersRepliesList.Value)
                    if (item.Value != null)
                        dataContract.BiddersRepliesList.Add(new ProcedureBiddersRepliesListToPublishItemDataContract
                        {
                            Position = item.Value.Position.Value,
                            ArrivalDateTime = item.Value.ArrivalDateTime.Value,
                            CompanyCode = item.Value.CompanyCode.Value,
                            ReplyUniqueIdentifier = item.Value.ReplyUniqueIdentifier.Value,
                            ReplyAnalysisUniqueIdentifier = item.Value.ReplyAnalysisUniqueIdentifier.Value
                        });
            return dataContract;
        }

        // A node per list received, added to the list of nodes given (a new one when none is).
        public static NodeBase<ProcedureBiddersRepliesListToPublishModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListToPublishModelValueNode> models, CustomListDataContract<ProcedureBiddersRepliesListToPublishDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ProcedureBiddersRepliesListToPublishModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureBiddersRepliesListToPublishDataContract dataContract in dataContracts)
                models.AddChildNode(new ProcedureBiddersRepliesListToPublishModelValueNode(Transform(null as ProcedureBiddersRepliesListToPublishModel, dataContract)));
            return models;
        }

        // A node per item (bidder and reply) received, in the order received.
        public static NodeBase<ProcedureBiddersRepliesListToPublishItemModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListToPublishItemModelValueNode> models, CustomListDataContract<ProcedureBiddersRepliesListToPublishItemDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<ProcedureBiddersRepliesListToPublishItemModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureBiddersRepliesListToPublishItemDataContract dataContract in dataContracts)
            {
                var item = new ProcedureBiddersRepliesListToPublishItemModel();
                item.Position.Value = dataContract.Position;
                item.ArrivalDateTime.Value = dataContract.ArrivalDateTime;
                item.CompanyCode.Value = dataContract.CompanyCode;
                item.ReplyUniqueIdentifier.Value = dataContract.ReplyUniqueIdentifier;
                item.ReplyAnalysisUniqueIdentifier.Value = dataContract.ReplyAnalysisUniqueIdentifier;
                models.AddChildNode(new ProcedureBiddersRepliesListToPublishItemModelValueNode(item));
            }
            return models;
        }

        // The detail of one publication of a list: its state, when and by whom it was published.
        public static ProcedureBiddersRepliesListToPublishDetailModel Transform(ProcedureBiddersRepliesListToPublishDetailModel model, ProcedureBiddersRepliesListToPublishDetailDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            model = model ?? new ProcedureBiddersRepliesListToPublishDetailModel();
            model.State.Value = dataContract.State;
            model.PublishDate.Value = dataContract.PublishDate;
            model.PublishedByUserCode.Value = dataContract.PublishedByUserCode;
            return model;
        }

        public static ProcedureBiddersRepliesListToPublishDetailDataContract Transform(ProcedureBiddersRepliesListToPublishDetailModel model)
        {
            if (model == null)
                return null;
            return new ProcedureBiddersRepliesListToPublishDetailDataContract
            {
                State = model.State.Value,
                PublishDate = model.PublishDate.Value,
                PublishedByUserCode = model.PublishedByUserCode.Value
            };
        }
    }
}
