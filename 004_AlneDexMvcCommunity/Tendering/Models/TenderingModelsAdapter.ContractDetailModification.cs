// Beside src/: the transform of a contract detail modification's data contract into its model, which the contract detail
// modification view's FillModel calls and no TenderingModelsAdapter piece holds (the pieces
// TenderingModelsAdapter.TransformContractDetailModificationDetailDataContract.cs and
// .TransformContractDetailModificationDetailModelValueNode.cs transform its changes).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Loads a contract detail modification data contract into its model, reusing the given
        /// model when there is one, and returns it. A null dc returns model unchanged, even when it
        /// is null.
        /// </summary>
        public static ContractDetailModificationModel Transform(ContractDetailModificationModel model, ContractDetailModificationDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new ContractDetailModificationModel();
            model.InternalUID = dc.InternalUID;
            // Each field first takes the incoming value, and then its OriginalValue is set from
            // that same Value. Right after loading, Value and OriginalValue therefore agree for
            // every field copied here.
            model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            model.ContractModificationUniqueIdentifier.Value = dc.ContractModificationUniqueIdentifier; model.ContractModificationUniqueIdentifier.OriginalValue = model.ContractModificationUniqueIdentifier.Value;
            model.ProcurementContractUniqueIdentifier.Value = dc.ProcurementContractUniqueIdentifier; model.ProcurementContractUniqueIdentifier.OriginalValue = model.ProcurementContractUniqueIdentifier.Value;
            model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
            model.CreationDate.Value = dc.CreationDate; model.CreationDate.OriginalValue = model.CreationDate.Value;
            model.ApprovalDate.Value = dc.ApprovalDate; model.ApprovalDate.OriginalValue = model.ApprovalDate.Value;
            model.BaseState.Value = dc.BaseState; model.BaseState.OriginalValue = model.BaseState.Value;
            model.ContractPreviousVersion.Value = dc.ContractPreviousVersion; model.ContractPreviousVersion.OriginalValue = model.ContractPreviousVersion.Value;
            model.ContractPreviousVersionFileId.Value = dc.ContractPreviousVersionFileId; model.ContractPreviousVersionFileId.OriginalValue = model.ContractPreviousVersionFileId.Value;
            model.ModificationPurpose.Value = dc.ModificationPurpose; model.ModificationPurpose.OriginalValue = model.ModificationPurpose.Value;
            model.HasSupplierWorkflow.Value = dc.HasSupplierWorkflow; model.HasSupplierWorkflow.OriginalValue = model.HasSupplierWorkflow.Value;
            model.ContractDetailStartState.Value = dc.ContractDetailStartState; model.ContractDetailStartState.OriginalValue = model.ContractDetailStartState.Value;
            // Details are replaced only when the contract brings at least one. A null or empty
            // list leaves whatever Details the passed model already held, in both Value and
            // OriginalValue.
            if (dc.Details != null && dc.Details.Count > 0)
            {
                // Hands the current Details value and the incoming list to the Transform overload
                // matching their types. Its result becomes Details.Value and, on the next line,
                // OriginalValue too.
                model.Details.Value = Transform(model.Details.Value, dc.Details);
                model.Details.OriginalValue = model.Details.Value;
            }
            return model;
        }
    }
}
