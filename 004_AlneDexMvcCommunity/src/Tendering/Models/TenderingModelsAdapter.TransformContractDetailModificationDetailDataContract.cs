/*
 * Copies a contract detail modification record from the service layer into its MVC view model, one
 * tracked field at a time. The Transform method fills a model supplied by the caller, or creates a
 * new one. For each field it sets Value from the incoming record and sets OriginalValue to that
 * same value, so both start out equal. Audit data is copied last by a shared helper. The class is
 * a static partial, so other Transform overloads for other types sit beside this one.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// The result depends on dc. When dc is null, the model argument comes back untouched, even
        /// if it is null. Otherwise the method fills and returns either the instance passed in or a
        /// new one. Callers should use the return value, because a null model argument is replaced
        /// by a new object rather than filled in place.
        /// </summary>
        public static ContractDetailModificationDetailModel Transform(ContractDetailModificationDetailModel model, ContractDetailModificationDetailDataContract dc)
        {
            if (dc != null)
            {
                // Reusing a supplied model means that any field the record leaves null keeps
                // whatever Value and OriginalValue the model already held.
                model = model ?? new ContractDetailModificationDetailModel();
                // InternalUID is assigned as a plain property, with no OriginalValue pair, unlike
                // the tracked fields below.
                model.InternalUID = dc.InternalUID;

                // Id is copied with no null check, so it always overwrites the model's field. The
                // same baseline is set in OriginalValue so the two match right after loading.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;

                // From here on, each null member of dc is skipped instead of being written as
                // null. Example: if a reused model has TargetLineId.Value of 7 and dc.TargetLineId
                // is null, both its Value and OriginalValue stay 7. On a new model the field keeps
                // whatever the model's own initialisation gave it.
                if (dc.TargetPIMId != null) { model.TargetPIMId.Value = dc.TargetPIMId; model.TargetPIMId.OriginalValue = model.TargetPIMId.Value; }
                if (dc.TargetOutlineId != null) { model.TargetOutlineId.Value = dc.TargetOutlineId; model.TargetOutlineId.OriginalValue = model.TargetOutlineId.Value; }
                if (dc.TargetLineId != null) { model.TargetLineId.Value = dc.TargetLineId; model.TargetLineId.OriginalValue = model.TargetLineId.Value; }
                if (dc.TargetFieldName != null) { model.TargetFieldName.Value = dc.TargetFieldName; model.TargetFieldName.OriginalValue = model.TargetFieldName.Value; }
                if (dc.TargetAttachment != null) { model.TargetAttachment.Value = dc.TargetAttachment; model.TargetAttachment.OriginalValue = model.TargetAttachment.Value; }
                if (dc.TargetBankInformation != null) { model.TargetBankInformation.Value = dc.TargetBankInformation; model.TargetBankInformation.OriginalValue = model.TargetBankInformation.Value; }
                if (dc.TargetSPGRIntegrationItem != null) { model.TargetSPGRIntegrationItem.Value = dc.TargetSPGRIntegrationItem; model.TargetSPGRIntegrationItem.OriginalValue = model.TargetSPGRIntegrationItem.Value; }
                if (dc.TargetSIIFIntegrationItem != null) { model.TargetSIIFIntegrationItem.Value = dc.TargetSIIFIntegrationItem; model.TargetSIIFIntegrationItem.OriginalValue = model.TargetSIIFIntegrationItem.Value; }
                if (dc.TargetSIIFCommitmentIntegrationItem != null) { model.TargetSIIFCommitmentIntegrationItem.Value = dc.TargetSIIFCommitmentIntegrationItem; model.TargetSIIFCommitmentIntegrationItem.OriginalValue = model.TargetSIIFCommitmentIntegrationItem.Value; }
                if (dc.TargetContractAttachment != null) { model.TargetContractAttachment.Value = dc.TargetContractAttachment; model.TargetContractAttachment.OriginalValue = model.TargetContractAttachment.Value; }
                if (dc.TargetContractFinalDocument != null) { model.TargetContractFinalDocument.Value = dc.TargetContractFinalDocument; model.TargetContractFinalDocument.OriginalValue = model.TargetContractFinalDocument.Value; }
                if (dc.TargetAdditionalContractLocation != null) { model.TargetAdditionalContractLocation.Value = dc.TargetAdditionalContractLocation; model.TargetAdditionalContractLocation.OriginalValue = model.TargetAdditionalContractLocation.Value; }
                if (dc.ContractDocumentChangeType != null) { model.ContractDocumentChangeType.Value = dc.ContractDocumentChangeType; model.ContractDocumentChangeType.OriginalValue = model.ContractDocumentChangeType.Value; }
                if (dc.NewPIMId != null) { model.NewPIMId.Value = dc.NewPIMId; model.NewPIMId.OriginalValue = model.NewPIMId.Value; }
                if (dc.NewOutlineId != null) { model.NewOutlineId.Value = dc.NewOutlineId; model.NewOutlineId.OriginalValue = model.NewOutlineId.Value; }
                if (dc.NewLineId != null) { model.NewLineId.Value = dc.NewLineId; model.NewLineId.OriginalValue = model.NewLineId.Value; }
                // ChangeType is copied unconditionally, like Id, so it is always overwritten even
                // when other fields are skipped.
                model.ChangeType.Value = dc.ChangeType; model.ChangeType.OriginalValue = model.ChangeType.Value;
                if (dc.OldValue != null) { model.OldValue.Value = dc.OldValue; model.OldValue.OriginalValue = model.OldValue.Value; }
                if (dc.NewValue != null) { model.NewValue.Value = dc.NewValue; model.NewValue.OriginalValue = model.NewValue.Value; }
                if (dc.QuestionType != null) { model.QuestionType.Value = dc.QuestionType; model.QuestionType.OriginalValue = model.QuestionType.Value; }
                if (dc.TargetType != null) { model.TargetType.Value = dc.TargetType; model.TargetType.OriginalValue = model.TargetType.Value; }
                if (dc.AuxiliaryText != null) { model.AuxiliaryText.Value = dc.AuxiliaryText; model.AuxiliaryText.OriginalValue = model.AuxiliaryText.Value; }
                if (dc.ResponsibleUserId != null) { model.ResponsibleUserId.Value = dc.ResponsibleUserId; model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value; }
                if (dc.ExtraInfo != null) { model.ExtraInfo.Value = dc.ExtraInfo; model.ExtraInfo.OriginalValue = model.ExtraInfo.Value; }
                if (dc.BusinessItemDescription != null) { model.BusinessItemDescription.Value = dc.BusinessItemDescription; model.BusinessItemDescription.OriginalValue = model.BusinessItemDescription.Value; }
                if (dc.BusinessItemLOT != null) { model.BusinessItemLOT.Value = dc.BusinessItemLOT; model.BusinessItemLOT.OriginalValue = model.BusinessItemLOT.Value; }
                if (dc.BusinessItemChangedColumnName != null) { model.BusinessItemChangedColumnName.Value = dc.BusinessItemChangedColumnName; model.BusinessItemChangedColumnName.OriginalValue = model.BusinessItemChangedColumnName.Value; }
                if (dc.BusinessItemCode != null) { model.BusinessItemCode.Value = dc.BusinessItemCode; model.BusinessItemCode.OriginalValue = model.BusinessItemCode.Value; }
                if (dc.TargetAmortizationPlan != null) { model.TargetAmortizationPlan.Value = dc.TargetAmortizationPlan; model.TargetAmortizationPlan.OriginalValue = model.TargetAmortizationPlan.Value; }
                // IsBuyerSide is tested against null, so the record can leave the flag unset. In
                // that case the model's existing flag is kept rather than reset.
                if (dc.IsBuyerSide != null) { model.IsBuyerSide.Value = dc.IsBuyerSide; model.IsBuyerSide.OriginalValue = model.IsBuyerSide.Value; }
                if (dc.ContractDetailModificationDetailsId != null) { model.ContractDetailModificationDetailsId.Value = dc.ContractDetailModificationDetailsId; model.ContractDetailModificationDetailsId.OriginalValue = model.ContractDetailModificationDetailsId.Value; }

                // Audit values are filled after all field copies. This runs only in the non-null
                // branch, so a null record leaves the model's audit data unchanged.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // When dc is null, no instance is created and the model argument is returned as it
            // came, which may be null.
            return model;
        }

    }
}
