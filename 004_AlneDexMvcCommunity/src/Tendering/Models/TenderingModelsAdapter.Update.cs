/*
 * Converts tendering amendment-notice detail models into update data contracts for the tendering
 * service. The single-model overload copies each field only when the model carries a value for it.
 * The tree overload walks the child nodes of a tree node and passes each node's value through the
 * single-model overload, gathering the results into one list contract.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using CommonBusiness.Mvc.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Models.ReferenceData;
    using Fenlalio.Translator.Mvc.Models;

    public static partial class TenderingModelsAdapter {
        #region Update
        /// <summary>
        /// Builds an update contract from one amendment-notice detail model. A null model gives
        /// null rather than an empty contract.
        /// </summary>
        public static AmendmentNoticeDetailUpdateDataContract TransformToUpdate(AmendmentNoticeDetailModel model) {
            AmendmentNoticeDetailUpdateDataContract result = null;

            // Fields left unset here keep whatever defaults the contract type gives them. The
            // service therefore cannot tell a field the model left empty from one that was never
            // sent.
            if (model != null) {
                result = new AmendmentNoticeDetailUpdateDataContract();

                // InternalUID is copied whenever the model exists, with no HasValue test, unlike
                // every field after it.
                if (model != null) { result.InternalUID = model.InternalUID; }
                // Each field is copied only when its wrapper is non-null and reports HasValue, and
                // reading Value happens only after both tests pass. For example, if TargetPIMId is
                // present but has no value, the contract's TargetPIMId stays at its default.
                if (model.TargetPIMId != null && model.TargetPIMId.HasValue) { result.TargetPIMId = model.TargetPIMId.Value; }
                if (model.TargetOutlineId != null && model.TargetOutlineId.HasValue) { result.TargetOutlineId = model.TargetOutlineId.Value; }
                if (model.TargetLineId != null && model.TargetLineId.HasValue) { result.TargetLineId = model.TargetLineId.Value; }
                // For fields read as Value.Value, the wrapper's Value is itself a wrapped value,
                // so the inner Value is what the contract gets.
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue) { result.TargetFieldName = model.TargetFieldName.Value.Value; }
                if (model.TargetWarrantyDocument != null && model.TargetWarrantyDocument.HasValue) { result.TargetWarrantyDocument = model.TargetWarrantyDocument.Value; }
                if (model.TargetContractDocument != null && model.TargetContractDocument.HasValue) { result.TargetContractDocument = model.TargetContractDocument.Value; }
                if (model.ContractDocumentChangeType != null && model.ContractDocumentChangeType.HasValue) { result.ContractDocumentChangeType = model.ContractDocumentChangeType.Value.Value; }
                if (model.NewPIMId != null && model.NewPIMId.HasValue) { result.NewPIMId = model.NewPIMId.Value; }
                if (model.NewOutlineId != null && model.NewOutlineId.HasValue) { result.NewOutlineId = model.NewOutlineId.Value; }
                if (model.NewLineId != null && model.NewLineId.HasValue) { result.NewLineId = model.NewLineId.Value; }
                if (model.ChangeType != null && model.ChangeType.HasValue) { result.ChangeType = model.ChangeType.Value.Value; }
                if (model.OldValue != null && model.OldValue.HasValue) { result.OldValue = model.OldValue.Value; }
                if (model.NewValue != null && model.NewValue.HasValue) { result.NewValue = model.NewValue.Value; }
                if (model.QuestionType != null && model.QuestionType.HasValue) { result.QuestionType = model.QuestionType.Value; }
                if (model.TargetType != null && model.TargetType.HasValue) { result.TargetType = model.TargetType.Value; }
                if (model.AuxiliaryText != null && model.AuxiliaryText.HasValue) { result.AuxiliaryText = model.AuxiliaryText.Value; }
                if (model.AttestationType != null && model.AttestationType.HasValue) { result.AttestationType = model.AttestationType.Value.Value; }
                if (model.TargetAttestationDocument != null && model.TargetAttestationDocument.HasValue) { result.TargetAttestationDocument = model.TargetAttestationDocument.Value; }
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue) { result.ExtraInfo = model.ExtraInfo.Value; }
                if (model.PimQuestionType != null && model.PimQuestionType.HasValue) { result.PimQuestionType = model.PimQuestionType.Value.Value; }
                if (model.TranslatorKey != null && model.TranslatorKey.HasValue) { result.TranslatorKey = model.TranslatorKey.Value; }
                // Id and VersionNumber are unwrapped twice in the same way as the other nested
                // fields.
                if (model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                if (model.AmendmentNoticeDetailsId != null && model.AmendmentNoticeDetailsId.HasValue) { result.AmendmentNoticeDetailsId = model.AmendmentNoticeDetailsId.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { result.VersionNumber = model.VersionNumber.Value.Value; }
            }

            return result;
        }

        /// <summary>
        /// Converts every child of a tree node of detail models into one list contract, keeping the
        /// order of the child nodes.
        /// </summary>
        public static CustomListDataContract<AmendmentNoticeDetailUpdateDataContract> TransformToUpdate(NodeBase<AmendmentNoticeDetailModelValueNode> models) {
            CustomListDataContract<AmendmentNoticeDetailUpdateDataContract> result = null;

            // A null node, or a node without child nodes, gives null instead of an empty list.
            // Callers must handle null before reading Items.
            if (models != null && models.HasChildNodes == true) {
                result = new CustomListDataContract<AmendmentNoticeDetailUpdateDataContract>();
                result.Items = new CustomList<AmendmentNoticeDetailUpdateDataContract>();

                // A child whose Value is null adds a null entry, because the single-model overload
                // returns null for a null model. The list therefore has exactly one entry per
                // child node.
                foreach (AmendmentNoticeDetailModelValueNode currentValueNode in models.ChildNodes) { result.Items.Add(TransformToUpdate(currentValueNode.Value)); }
            }

            // The result is null for a null or childless node; otherwise it is a list with one
            // entry per child.
            return result;
        }
        #endregion UpdateCrud
    }
}
