// Beside src/: the transforms between a contract detail modification's rejection log model and its data contracts, which
// ModificationRejectionLogModel's save and get by id call and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// A null model gives null; otherwise a new create contract is filled by the Fill below.
        /// The Fill overload is picked by the model's type, and the generic constraint lets the
        /// same Fill serve both the create and the update contract.
        /// </summary>
        public static ModificationRejectionLogCreateDataContract TransformToCreate(ModificationRejectionLogModel model)
        {
            return model == null ? null : Fill(new ModificationRejectionLogCreateDataContract(), model);
        }

        /// <summary>
        /// Same null rule and the same Fill as TransformToCreate, only into an update contract.
        /// </summary>
        public static ModificationRejectionLogUpdateDataContract TransformToUpdate(ModificationRejectionLogModel model)
        {
            return model == null ? null : Fill(new ModificationRejectionLogUpdateDataContract(), model);
        }

        /// <summary>
        /// Each contract member takes its model node's Value. Unlike the holiday and catalog fills,
        /// Id is read straight from its node without a HasValue check, so the Id node itself must
        /// exist. The model must not be null; the two callers above see to that.
        /// </summary>
        private static T Fill<T>(T result, ModificationRejectionLogModel model) where T : ModificationRejectionLogDataContract
        {
            result.InternalUID = model.InternalUID;
            result.Id = model.Id.Value;
            result.Reason = model.Reason.Value;
            result.CreationDate = model.CreationDate.Value;
            result.UserCode = model.UserCode.Value;
            result.Type = model.Type.Value;
            result.ContractDetailModificationRejectionLogId = model.ContractDetailModificationRejectionLogId.Value;
            return result;
        }

        /// <summary>
        /// A null contract returns the given model unchanged, even when that is null. Only when
        /// there is a contract to read is a new model made.
        /// </summary>
        public static ModificationRejectionLogModel Transform(ModificationRejectionLogModel model, ModificationRejectionLogDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new ModificationRejectionLogModel();
            // Each node below gets OriginalValue set to the Value just loaded, so right after this
            // call every node's Value and OriginalValue are equal. InternalUID is a plain member
            // and has no original.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
            model.Reason.Value = dc.Reason; model.Reason.OriginalValue = model.Reason.Value;
            model.CreationDate.Value = dc.CreationDate; model.CreationDate.OriginalValue = model.CreationDate.Value;
            model.UserCode.Value = dc.UserCode; model.UserCode.OriginalValue = model.UserCode.Value;
            model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
            model.ContractDetailModificationRejectionLogId.Value = dc.ContractDetailModificationRejectionLogId;
            model.ContractDetailModificationRejectionLogId.OriginalValue = model.ContractDetailModificationRejectionLogId.Value;
            return model;
        }
    }
}
