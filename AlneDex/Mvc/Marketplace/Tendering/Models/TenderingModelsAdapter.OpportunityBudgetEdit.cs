// Stand-in for the product's own code: the transforms of the lists part 024's budget edit receives: the comparative analyses of its
// budget, the rides of its public operation (reply analyses) and the procedure requests of its budget groups.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The comparative analyses: a node each added to the given list (a new one when none is given); the list says whether the
        // service holds more.
        public static NodeBase<GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode> models, CustomListDataContract<GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract> dataContracts)
        {
            models = models ?? new NodeBase<GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetDataContract dc in dataContracts)
            {
                var model = new GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.Reference.Value = dc.Reference;
                model.Name.Value = dc.Name;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.BudgetUniqueIdentifier.Value = dc.BudgetUniqueIdentifier;
                model.BudgetGroupUniqueIdentifier.Value = dc.BudgetGroupUniqueIdentifier;
                model.State.Value = dc.State;
                models.AddChildNode(new GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode(model));
            }
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The rides (reply analyses) of the public operation, in the same way.
        public static NodeBase<GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode> Transform(NodeBase<GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode> models, CustomListDataContract<GetReplyAnalysisByPublicOperationQueryResultSetDataContract> dataContracts)
        {
            models = models ?? new NodeBase<GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (GetReplyAnalysisByPublicOperationQueryResultSetDataContract dc in dataContracts)
            {
                var model = new GetReplyAnalysisByPublicOperationQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.RideUniqueIdentifier.Value = dc.RideUniqueIdentifier;
                model.QuestionaireFileId.Value = dc.QuestionaireFileId;
                model.RideName.Value = dc.RideName;
                model.POName.Value = dc.POName;
                model.POOwner.Value = dc.POOwner;
                model.CompanyName.Value = dc.CompanyName;
                model.CategoryCode.Value = dc.CategoryCode;
                model.ReplyDeliveryDateTime.Value = dc.ReplyDeliveryDateTime;
                model.RideRequestStatus.Value = dc.RideRequestStatus;
                models.AddChildNode(new GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode(model));
            }
            models.HasMoreChildNodes = dataContracts.HasMoreEntities;
            return models;
        }

        // The procedure requests: a node each added to the given list (a new one when none is given).
        public static NodeBase<ProcedureRequestModelValueNode> Transform(NodeBase<ProcedureRequestModelValueNode> models, CustomListDataContract<ProcedureRequestDataContract> dataContracts)
        {
            models = models ?? new NodeBase<ProcedureRequestModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (ProcedureRequestDataContract dc in dataContracts)
                models.AddChildNode(new ProcedureRequestModelValueNode(Transform((ProcedureRequestModel)null, dc)));
            return models;
        }
    }
}
