/*
 * Turns amendment notice detail view models into the create data contracts sent to the tendering
 * service, either one model at a time or as a list built from a tree node's children. The
 * single-item overload copies each field only when the model reports that it holds a value. The
 * list overload runs each child's value through the single-item overload, so both follow the same
 * copying rules.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// A null model gives null. Otherwise a new contract is filled field by field, and any
        /// field the model leaves unset keeps the contract's own default instead of being
        /// overwritten.
        /// </summary>
        public static AmendmentNoticeDetailCreateDataContract TransformToCreate(AmendmentNoticeDetailModel model)
        {
            AmendmentNoticeDetailCreateDataContract retModel = null;
            if (model != null)
            {
                retModel = new AmendmentNoticeDetailCreateDataContract();
                // InternalUID is the one field copied without a value check, so the contract
                // always takes whatever the model holds, even an empty value.
                if (model != null) retModel.InternalUID = model.InternalUID;
                // Each later field uses the same guard: skip it when the wrapper is null or has no
                // value, otherwise copy its Value.
                if (model.TargetPIMId != null && model.TargetPIMId.HasValue)
                    retModel.TargetPIMId = model.TargetPIMId.Value;
                if (model.TargetOutlineId != null && model.TargetOutlineId.HasValue)
                    retModel.TargetOutlineId = model.TargetOutlineId.Value;
                if (model.TargetLineId != null && model.TargetLineId.HasValue)
                    retModel.TargetLineId = model.TargetLineId.Value;
                // TargetFieldName is unwrapped twice through Value.Value, because the held value
                // has its own Value. ContractDocumentChangeType, ChangeType, AttestationType,
                // PimQuestionType and Id are read the same way.
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                    retModel.TargetFieldName = model.TargetFieldName.Value.Value;
                if (model.TargetWarrantyDocument != null && model.TargetWarrantyDocument.HasValue)
                    retModel.TargetWarrantyDocument = model.TargetWarrantyDocument.Value;
                if (model.TargetContractDocument != null && model.TargetContractDocument.HasValue)
                    retModel.TargetContractDocument = model.TargetContractDocument.Value;
                if (model.ContractDocumentChangeType != null && model.ContractDocumentChangeType.HasValue)
                    retModel.ContractDocumentChangeType = model.ContractDocumentChangeType.Value.Value;
                if (model.NewPIMId != null && model.NewPIMId.HasValue)
                    retModel.NewPIMId = model.NewPIMId.Value;
                if (model.NewOutlineId != null && model.NewOutlineId.HasValue)
                    retModel.NewOutlineId = model.NewOutlineId.Value;
                if (model.NewLineId != null && model.NewLineId.HasValue)
                    retModel.NewLineId = model.NewLineId.Value;
                if (model.ChangeType != null && model.ChangeType.HasValue)
                    retModel.ChangeType = model.ChangeType.Value.Value;
                if (model.OldValue != null && model.OldValue.HasValue)
                    retModel.OldValue = model.OldValue.Value;
                if (model.NewValue != null && model.NewValue.HasValue)
                    retModel.NewValue = model.NewValue.Value;
                if (model.QuestionType != null && model.QuestionType.HasValue)
                    retModel.QuestionType = model.QuestionType.Value;
                if (model.TargetType != null && model.TargetType.HasValue)
                    retModel.TargetType = model.TargetType.Value;
                if (model.AuxiliaryText != null && model.AuxiliaryText.HasValue)
                    retModel.AuxiliaryText = model.AuxiliaryText.Value;
                if (model.AttestationType != null && model.AttestationType.HasValue)
                    retModel.AttestationType = model.AttestationType.Value.Value;
                if (model.TargetAttestationDocument != null && model.TargetAttestationDocument.HasValue)
                    retModel.TargetAttestationDocument = model.TargetAttestationDocument.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    retModel.ExtraInfo = model.ExtraInfo.Value;
                if (model.PimQuestionType != null && model.PimQuestionType.HasValue)
                    retModel.PimQuestionType = model.PimQuestionType.Value.Value;
                if (model.TranslatorKey != null && model.TranslatorKey.HasValue)
                    retModel.TranslatorKey = model.TranslatorKey.Value;
                // Id is copied only when present, so a model without an Id produces a contract
                // whose Id is left at its default.
                if (model.Id != null && model.Id.HasValue)
                    retModel.Id = model.Id.Value.Value;
                if (model.AmendmentNoticeDetailsId != null && model.AmendmentNoticeDetailsId.HasValue)
                    retModel.AmendmentNoticeDetailsId = model.AmendmentNoticeDetailsId.Value;

            }
            // Null comes back only for a null model, so a non-null model always gives a contract,
            // even when every optional field is unset.
            return retModel;
        }

        /// <summary>
        /// Gives null, not an empty list, when the node is null or has no children, so callers must
        /// check for null before reading Items.
        /// </summary>
        public static CustomListDataContract<AmendmentNoticeDetailCreateDataContract> TransformToCreate(NodeBase<AmendmentNoticeDetailModelValueNode> models)
        {
            CustomListDataContract<AmendmentNoticeDetailCreateDataContract> retModels = null;
            if (models != null && models.HasChildNodes)
            {
                retModels = new CustomListDataContract<AmendmentNoticeDetailCreateDataContract>();
                // Items is created here, before the loop, because the loop adds to it directly.
                retModels.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AmendmentNoticeDetailCreateDataContract>();
                foreach (AmendmentNoticeDetailModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null goes through the single-item overload and comes
                    // back as null, which is then passed to Add.
                    retModels.Items.Add(TransformToCreate(item.Value));
                }
            }
            // The list keeps the order in which ChildNodes yields the children.
            return retModels;
        }
    }
}
