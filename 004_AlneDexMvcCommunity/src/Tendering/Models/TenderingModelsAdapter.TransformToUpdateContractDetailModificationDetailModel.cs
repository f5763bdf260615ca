/*
 * Converts tendering contract-detail modification-detail view models into update data contracts
 * for the service layer. The single-model overload creates a contract and copies across each model
 * property whose wrapper holds a value. The tree overload walks the direct child nodes of a tree
 * node and passes each node's value through the single-model overload, collecting the results in a
 * list contract. A null input gives null from both overloads. A tree node without children also
 * gives null rather than an empty list.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class that represents adapter of tendering models.
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds the contract one property at a time, with a separate guard on each one. A
        /// property whose wrapper is null or reports no value is skipped, so that contract property
        /// keeps whatever it held after construction. Adding a new model property means adding a
        /// matching guarded copy here, or it is never sent.
        /// </summary>
        public static ContractDetailModificationDetailUpdateDataContract TransformToUpdate(ContractDetailModificationDetailModel model)
        {
            // Starting from null is what makes a null model return null instead of an empty
            // contract.
            ContractDetailModificationDetailUpdateDataContract Update = null;

            if (model != null)
            {
                Update = new ContractDetailModificationDetailUpdateDataContract();

                // Because the outer branch already ensures model is non-null, this check always
                // passes. InternalUID is therefore copied as-is, without the HasValue guard used
                // for every other property.
                if (model != null)
                    Update.InternalUID = model.InternalUID;
                // Each wrapper is tested twice, because it can be a null reference or a non-null
                // wrapper holding no value. For example, if TargetPIMId is a wrapper without a
                // value, the first test passes, HasValue fails, and nothing is assigned.
                if (model.TargetPIMId != null && model.TargetPIMId.HasValue)
                    Update.TargetPIMId = model.TargetPIMId.Value;
                if (model.TargetOutlineId != null && model.TargetOutlineId.HasValue)
                    Update.TargetOutlineId = model.TargetOutlineId.Value;
                if (model.TargetLineId != null && model.TargetLineId.HasValue)
                    Update.TargetLineId = model.TargetLineId.Value;
                // Here the wrapped value is itself a wrapper, so the second .Value unwraps it to
                // the raw value the contract expects. The same double unwrap appears for
                // ContractDocumentChangeType, ChangeType, Id and VersionNumber.
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                    Update.TargetFieldName = model.TargetFieldName.Value.Value;
                if (model.TargetAttachment != null && model.TargetAttachment.HasValue)
                    Update.TargetAttachment = model.TargetAttachment.Value;
                if (model.TargetBankInformation != null && model.TargetBankInformation.HasValue)
                    Update.TargetBankInformation = model.TargetBankInformation.Value;
                if (model.TargetSPGRIntegrationItem != null && model.TargetSPGRIntegrationItem.HasValue)
                    Update.TargetSPGRIntegrationItem = model.TargetSPGRIntegrationItem.Value;
                if (model.TargetSIIFIntegrationItem != null && model.TargetSIIFIntegrationItem.HasValue)
                    Update.TargetSIIFIntegrationItem = model.TargetSIIFIntegrationItem.Value;
                if (model.TargetSIIFCommitmentIntegrationItem != null && model.TargetSIIFCommitmentIntegrationItem.HasValue)
                    Update.TargetSIIFCommitmentIntegrationItem = model.TargetSIIFCommitmentIntegrationItem.Value;
                if (model.TargetContractAttachment != null && model.TargetContractAttachment.HasValue)
                    Update.TargetContractAttachment = model.TargetContractAttachment.Value;
                if (model.TargetContractFinalDocument != null && model.TargetContractFinalDocument.HasValue)
                    Update.TargetContractFinalDocument = model.TargetContractFinalDocument.Value;
                if (model.TargetAdditionalContractLocation != null && model.TargetAdditionalContractLocation.HasValue)
                    Update.TargetAdditionalContractLocation = model.TargetAdditionalContractLocation.Value;
                if (model.ContractDocumentChangeType != null && model.ContractDocumentChangeType.HasValue)
                    Update.ContractDocumentChangeType = model.ContractDocumentChangeType.Value.Value;
                if (model.NewPIMId != null && model.NewPIMId.HasValue)
                    Update.NewPIMId = model.NewPIMId.Value;
                if (model.NewOutlineId != null && model.NewOutlineId.HasValue)
                    Update.NewOutlineId = model.NewOutlineId.Value;
                if (model.NewLineId != null && model.NewLineId.HasValue)
                    Update.NewLineId = model.NewLineId.Value;
                if (model.ChangeType != null && model.ChangeType.HasValue)
                    Update.ChangeType = model.ChangeType.Value.Value;
                if (model.OldValue != null && model.OldValue.HasValue)
                    Update.OldValue = model.OldValue.Value;
                if (model.NewValue != null && model.NewValue.HasValue)
                    Update.NewValue = model.NewValue.Value;
                if (model.QuestionType != null && model.QuestionType.HasValue)
                    Update.QuestionType = model.QuestionType.Value;
                if (model.TargetType != null && model.TargetType.HasValue)
                    Update.TargetType = model.TargetType.Value;
                if (model.AuxiliaryText != null && model.AuxiliaryText.HasValue)
                    Update.AuxiliaryText = model.AuxiliaryText.Value;
                if (model.ResponsibleUserId != null && model.ResponsibleUserId.HasValue)
                    Update.ResponsibleUserId = model.ResponsibleUserId.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    Update.ExtraInfo = model.ExtraInfo.Value;
                if (model.BusinessItemDescription != null && model.BusinessItemDescription.HasValue)
                    Update.BusinessItemDescription = model.BusinessItemDescription.Value;
                if (model.BusinessItemLOT != null && model.BusinessItemLOT.HasValue)
                    Update.BusinessItemLOT = model.BusinessItemLOT.Value;
                if (model.BusinessItemChangedColumnName != null && model.BusinessItemChangedColumnName.HasValue)
                    Update.BusinessItemChangedColumnName = model.BusinessItemChangedColumnName.Value;
                if (model.BusinessItemCode != null && model.BusinessItemCode.HasValue)
                    Update.BusinessItemCode = model.BusinessItemCode.Value;
                if (model.TargetAmortizationPlan != null && model.TargetAmortizationPlan.HasValue)
                    Update.TargetAmortizationPlan = model.TargetAmortizationPlan.Value;
                if (model.IsBuyerSide != null && model.IsBuyerSide.HasValue)
                    Update.IsBuyerSide = model.IsBuyerSide.Value;
                if (model.Id != null && model.Id.HasValue)
                    Update.Id = model.Id.Value.Value;
                if (model.ContractDetailModificationDetailsId != null && model.ContractDetailModificationDetailsId.HasValue)
                    Update.ContractDetailModificationDetailsId = model.ContractDetailModificationDetailsId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    Update.VersionNumber = model.VersionNumber.Value.Value;
            }

            // This is null only when model was null; otherwise it is a contract holding the copied
            // values.
            return Update;
        }

        /// <summary>
        /// Converts a whole tree level in one call. Only the direct children of the given node are
        /// read, and deeper descendants are not visited.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractDetailModificationDetailUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractDetailModificationDetailModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractDetailModificationDetailUpdateDataContract> updateList = null;

            // If the node is null or has no children, the method returns null, so callers must
            // handle null and not expect an empty list.
            if (models != null && models.HasChildNodes)
            {
                updateList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractDetailModificationDetailUpdateDataContract>();
                // Items is given a fresh list here, before the loop calls Add on it.
                updateList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailModificationDetailUpdateDataContract>();

                // The foreach casts every child to ContractDetailModificationDetailModelValueNode,
                // so a child of any other node type throws InvalidCastException.
                foreach (ContractDetailModificationDetailModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null still adds an entry, because the single-model
                    // overload returns null for it. For example, three children, one of them with
                    // a null value, give a list of three items, one of which is null.
                    updateList.Items.Add(TransformToUpdate(model.Value));
                }
            }

            // The order of the list follows the order of ChildNodes.
            return updateList;
        }
    }
}
