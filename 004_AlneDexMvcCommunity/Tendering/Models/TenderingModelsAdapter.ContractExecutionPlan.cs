// Beside src/: the transforms between a contract execution plan's (and its item line's) model and their data contracts, which
// ContractExecutionPlanModel, ContractExecutionPlanItemLineModel and the plan by percentage view call and no TenderingModelsAdapter
// piece holds, and the plan edit's item lines found.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// A null model gives null, not an empty contract. Otherwise a new create contract is built
        /// and filled by the shared Fill below, so create and update carry the same fields.
        /// </summary>
        public static ContractExecutionPlanCreateDataContract TransformToCreate(ContractExecutionPlanModel model)
        {
            return model == null ? null : Fill(new ContractExecutionPlanCreateDataContract(), model);
        }

        /// <summary>
        /// Same as the create transform, but it builds an update contract. Both use the one Fill,
        /// which the constraint allows because each contract derives from
        /// ContractExecutionPlanDataContract.
        /// </summary>
        public static ContractExecutionPlanUpdateDataContract TransformToUpdate(ContractExecutionPlanModel model)
        {
            return model == null ? null : Fill(new ContractExecutionPlanUpdateDataContract(), model);
        }

        /// <summary>
        /// Copies each model field into the given contract and returns that same instance, so
        /// callers can build and fill in one expression. Only the Id wrapper is checked. Every
        /// other wrapper is read directly, so each must be present on the model.
        /// </summary>
        private static T Fill<T>(T result, ContractExecutionPlanModel model) where T : ContractExecutionPlanDataContract
        {
            result.InternalUID = model.InternalUID;
            // Id is copied only when the model holds one. For a model with no Id value, such as a
            // plan not yet saved, the contract keeps the Id it was constructed with.
            if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value;
            result.ExpectedDeliveryDate = model.ExpectedDeliveryDate.Value;
            result.QuantityToReceive = model.QuantityToReceive.Value;
            result.RealDeliveryDate = model.RealDeliveryDate.Value;
            result.ReceivedQuanity = model.ReceivedQuanity.Value;
            result.PlanState = model.PlanState.Value;
            result.PlanReference = model.PlanReference.Value;
            result.DeliveryObservations = model.DeliveryObservations.Value;
            result.ExpectedPercentageOfExecution = model.ExpectedPercentageOfExecution.Value;
            result.RealPercentageOfExecution = model.RealPercentageOfExecution.Value;
            result.ProcurementContractUniqueIdentifier = model.ProcurementContractUniqueIdentifier.Value;
            result.ContractExecutionType = model.ContractExecutionType.Value;
            result.UniqueIdentifier = model.UniqueIdentifier.Value;
            result.ContractDetailExecutionPlanId = model.ContractDetailExecutionPlanId.Value;
            return result;
        }

        /// <summary>Fills the model (a new one when none is given) with the plan of the data contract.</summary>
        public static ContractExecutionPlanModel Transform(ContractExecutionPlanModel model, ContractExecutionPlanDataContract dc)
        {
            // A null contract leaves the caller's model untouched and returns it as given, so the
            // result is null when the model was null too.
            if (dc == null)
                return model;
            // With no model passed, a new one is made and filled through the same wrappers, so
            // callers can pass null and use the return value.
            if (model == null)
                model = new ContractExecutionPlanModel();
            model.InternalUID = dc.InternalUID;
            // Unlike Fill, this direction writes Id with no check. The model's Id always takes the
            // contract's value, including an Id the model did not hold before.
            model.Id.Value = dc.Id;
            model.ExpectedDeliveryDate.Value = dc.ExpectedDeliveryDate;
            model.QuantityToReceive.Value = dc.QuantityToReceive;
            model.RealDeliveryDate.Value = dc.RealDeliveryDate;
            model.ReceivedQuanity.Value = dc.ReceivedQuanity;
            model.PlanState.Value = dc.PlanState;
            model.PlanReference.Value = dc.PlanReference;
            model.DeliveryObservations.Value = dc.DeliveryObservations;
            model.ExpectedPercentageOfExecution.Value = dc.ExpectedPercentageOfExecution;
            model.RealPercentageOfExecution.Value = dc.RealPercentageOfExecution;
            model.ProcurementContractUniqueIdentifier.Value = dc.ProcurementContractUniqueIdentifier;
            model.ContractExecutionType.Value = dc.ContractExecutionType;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.ContractDetailExecutionPlanId.Value = dc.ContractDetailExecutionPlanId;
            return model;
        }

        /// <summary>
        /// Item-line counterpart of the plan's create transform. Null gives null; otherwise a new
        /// create contract is filled by the item-line Fill.
        /// </summary>
        public static ContractExecutionPlanItemLineCreateDataContract TransformToCreate(ContractExecutionPlanItemLineModel model)
        {
            return model == null ? null : Fill(new ContractExecutionPlanItemLineCreateDataContract(), model);
        }

        /// <summary>
        /// Update counterpart for item lines. It shares the item-line Fill, so create and update
        /// send the same fields.
        /// </summary>
        public static ContractExecutionPlanItemLineUpdateDataContract TransformToUpdate(ContractExecutionPlanItemLineModel model)
        {
            return model == null ? null : Fill(new ContractExecutionPlanItemLineUpdateDataContract(), model);
        }

        /// <summary>
        /// Follows the same pattern as the plan's Fill and is chosen by overload on the model type.
        /// It copies the business item line fields, both quantities and
        /// ContractExecutionPlanItemLinesId, then returns the same instance.
        /// </summary>
        private static T Fill<T>(T result, ContractExecutionPlanItemLineModel model) where T : ContractExecutionPlanItemLineDataContract
        {
            result.InternalUID = model.InternalUID;
            // As for the plan, Id is sent only when the model holds one, so a new item line keeps
            // the contract's initial Id. The other wrappers are read without a check and must be
            // present.
            if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value;
            result.BusinessItemLineId = model.BusinessItemLineId.Value;
            result.BusinessItemLineIdentifier = model.BusinessItemLineIdentifier.Value;
            result.BusinessItemLineItemCode = model.BusinessItemLineItemCode.Value;
            result.BusinessItemLineDescription = model.BusinessItemLineDescription.Value;
            result.BusinessItemLineUnit = model.BusinessItemLineUnit.Value;
            result.BusinessItemLineQuantity = model.BusinessItemLineQuantity.Value;
            result.ReceivedQuanity = model.ReceivedQuanity.Value;
            result.QuantityToReceive = model.QuantityToReceive.Value;
            result.ContractExecutionPlanItemLinesId = model.ContractExecutionPlanItemLinesId.Value;
            return result;
        }

        /// <summary>Fills the model (a new one when none is given) with the item line of the data contract.</summary>
        public static ContractExecutionPlanItemLineModel Transform(ContractExecutionPlanItemLineModel model, ContractExecutionPlanItemLineDataContract dc)
        {
            // A null contract returns the given model as is, and a null model gets a new one,
            // mirroring the plan's Transform.
            if (dc == null)
                return model;
            if (model == null)
                model = new ContractExecutionPlanItemLineModel();
            model.InternalUID = dc.InternalUID;
            // Id is written unconditionally here, so after this call the model always holds the
            // contract's Id.
            model.Id.Value = dc.Id;
            model.BusinessItemLineId.Value = dc.BusinessItemLineId;
            model.BusinessItemLineIdentifier.Value = dc.BusinessItemLineIdentifier;
            model.BusinessItemLineItemCode.Value = dc.BusinessItemLineItemCode;
            model.BusinessItemLineDescription.Value = dc.BusinessItemLineDescription;
            model.BusinessItemLineUnit.Value = dc.BusinessItemLineUnit;
            model.BusinessItemLineQuantity.Value = dc.BusinessItemLineQuantity;
            model.ReceivedQuanity.Value = dc.ReceivedQuanity;
            model.QuantityToReceive.Value = dc.QuantityToReceive;
            model.ContractExecutionPlanItemLinesId.Value = dc.ContractExecutionPlanItemLinesId;
            return model;
        }

        /// <summary>Merges the item lines found into the list (a new one when none is given): a row already held is updated in place.</summary>
        public static NodeBase<GetItemLinesByContractDetailIdQueryResultSetModelValueNode> Transform(NodeBase<GetItemLinesByContractDetailIdQueryResultSetModelValueNode> list, CustomListDataContract<GetItemLinesByContractDetailIdQueryResultSetDataContract> dcs)
        {
            // The node, model and contract types are passed to Merge explicitly. The lambda
            // receives the model already held for a row, or null, together with that row's data
            // contract, and must return the filled model.
            return Merge<GetItemLinesByContractDetailIdQueryResultSetModelValueNode, GetItemLinesByContractDetailIdQueryResultSetModel, GetItemLinesByContractDetailIdQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                // Building a model when none is passed lets one lambda serve both new rows and
                // rows updated in place.
                model = model ?? new GetItemLinesByContractDetailIdQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.BusinessItemLineId.Value = dc.BusinessItemLineId;
                model.BusinessItemLineIdentifier.Value = dc.BusinessItemLineIdentifier;
                model.BusinessItemLineItemCode.Value = dc.BusinessItemLineItemCode;
                model.BusinessItemLineDescription.Value = dc.BusinessItemLineDescription;
                model.BusinessItemLineUnit.Value = dc.BusinessItemLineUnit;
                model.BusinessItemLineQuantity.Value = dc.BusinessItemLineQuantity;
                // Beyond the item line's business fields, each row also carries the expected and
                // real delivery dates and the observations. It also holds the received, to-receive
                // and total received quantities, copied as they come.
                model.ReceivedQuantity.Value = dc.ReceivedQuantity;
                model.ExpectedDeliveryDate.Value = dc.ExpectedDeliveryDate;
                model.QuantityToReceive.Value = dc.QuantityToReceive;
                model.RealDeliveryDate.Value = dc.RealDeliveryDate;
                model.DeliveryObservations.Value = dc.DeliveryObservations;
                model.TotalReceivedQuantity.Value = dc.TotalReceivedQuantity;
                return model;
            });
        }
    }
}
