/*
 * Maps amendment-notice detail data contracts from the service layer onto MVC view models, either
 * one at a time or merged into the children of a tree node. The list overload indexes the node's
 * existing children by InternalUID and calls the single-item overload for each incoming contract.
 * It builds a new model and child node for an unseen identifier and updates the matching model in
 * place otherwise. Every field copied from a contract gets its OriginalValue set to the value just
 * assigned, and the audit fields are filled last by the shared helper.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Copies the contract's fields onto the given model, creating one when model is null. It
        /// returns the same instance it filled, so callers can pass an existing model to update it
        /// in place.
        /// </summary>
        public static AmendmentNoticeDetailModel Transform(AmendmentNoticeDetailModel model, AmendmentNoticeDetailDataContract dc)
        {
            // A null contract leaves everything untouched: the model comes back as passed in,
            // which may itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new AmendmentNoticeDetailModel();

                // InternalUID is copied unconditionally because the list overload uses it as the
                // key to match contracts to existing models.
                model.InternalUID = dc.InternalUID;

                // Id is copied with no null check, so it always takes the contract's value, even a
                // default one.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the model's Value after assignment, so both hold
                // the same value once loading is done.
                model.Id.OriginalValue = model.Id.Value;

                // Nullable fields are copied only when present, so an existing model keeps its
                // earlier value instead of being cleared. On the merge path this means a partial
                // contract cannot blank out a field.
                if (dc.TargetPIMId != null)
                {
                    model.TargetPIMId.Value = dc.TargetPIMId;
                    model.TargetPIMId.OriginalValue = model.TargetPIMId.Value;
                }
                if (dc.TargetOutlineId != null)
                {
                    model.TargetOutlineId.Value = dc.TargetOutlineId;
                    model.TargetOutlineId.OriginalValue = model.TargetOutlineId.Value;
                }
                if (dc.TargetLineId != null)
                {
                    model.TargetLineId.Value = dc.TargetLineId;
                    model.TargetLineId.OriginalValue = model.TargetLineId.Value;
                }
                // The HasValue checks guard nullable value-type fields and follow the same
                // keep-if-absent rule as the null checks.
                if (dc.TargetFieldName.HasValue)
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
                }
                if (dc.TargetWarrantyDocument != null)
                {
                    model.TargetWarrantyDocument.Value = dc.TargetWarrantyDocument;
                    model.TargetWarrantyDocument.OriginalValue = model.TargetWarrantyDocument.Value;
                }

                if (dc.TargetContractDocument != null)
                {
                    model.TargetContractDocument.Value = dc.TargetContractDocument;
                    model.TargetContractDocument.OriginalValue = model.TargetContractDocument.Value;
                }

                if (dc.ContractDocumentChangeType.HasValue)
                {
                    model.ContractDocumentChangeType.Value = dc.ContractDocumentChangeType;
                    model.ContractDocumentChangeType.OriginalValue = model.ContractDocumentChangeType.Value;
                }

                if (dc.NewPIMId != null)
                {
                    model.NewPIMId.Value = dc.NewPIMId;
                    model.NewPIMId.OriginalValue = model.NewPIMId.Value;
                }

                if (dc.NewOutlineId != null)
                {
                    model.NewOutlineId.Value = dc.NewOutlineId;
                    model.NewOutlineId.OriginalValue = model.NewOutlineId.Value;
                }

                if (dc.NewLineId != null)
                {
                    model.NewLineId.Value = dc.NewLineId;
                    model.NewLineId.OriginalValue = model.NewLineId.Value;
                }

                // ChangeType, like Id, is copied with no presence check and always overwrites the
                // model's value.
                model.ChangeType.Value = dc.ChangeType;
                model.ChangeType.OriginalValue = model.ChangeType.Value;

                if (dc.OldValue != null)
                {
                    model.OldValue.Value = dc.OldValue;
                    model.OldValue.OriginalValue = model.OldValue.Value;
                }

                if (dc.NewValue != null)
                {
                    model.NewValue.Value = dc.NewValue;
                    model.NewValue.OriginalValue = model.NewValue.Value;
                }

                if (dc.QuestionType != null)
                {
                    model.QuestionType.Value = dc.QuestionType;
                    model.QuestionType.OriginalValue = model.QuestionType.Value;
                }

                if (dc.TargetType != null)
                {
                    model.TargetType.Value = dc.TargetType;
                    model.TargetType.OriginalValue = model.TargetType.Value;
                }

                if (dc.AuxiliaryText != null)
                {
                    model.AuxiliaryText.Value = dc.AuxiliaryText;
                    model.AuxiliaryText.OriginalValue = model.AuxiliaryText.Value;
                }

                if (dc.AttestationType.HasValue)
                {
                    model.AttestationType.Value = dc.AttestationType;
                    model.AttestationType.OriginalValue = model.AttestationType.Value;
                }

                if (dc.TargetAttestationDocument != null)
                {
                    model.TargetAttestationDocument.Value = dc.TargetAttestationDocument;
                    model.TargetAttestationDocument.OriginalValue = model.TargetAttestationDocument.Value;
                }

                if (dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }

                if (dc.PimQuestionType.HasValue)
                {
                    model.PimQuestionType.Value = dc.PimQuestionType;
                    model.PimQuestionType.OriginalValue = model.PimQuestionType.Value;
                }

                if (dc.TranslatorKey != null)
                {
                    model.TranslatorKey.Value = dc.TranslatorKey;
                    model.TranslatorKey.OriginalValue = model.TranslatorKey.Value;
                }

                if (dc.AmendmentNoticeDetailsId.HasValue)
                {
                    model.AmendmentNoticeDetailsId.Value = dc.AmendmentNoticeDetailsId;
                    model.AmendmentNoticeDetailsId.OriginalValue = model.AmendmentNoticeDetailsId.Value;
                }

                // Audit data is filled after the field mapping, once the model is sure to exist.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the child nodes of a tree node and returns that node,
        /// creating one when list is null.
        /// </summary>
        public static NodeBase<AmendmentNoticeDetailModelValueNode> Transform(NodeBase<AmendmentNoticeDetailModelValueNode> list, CustomListDataContract<AmendmentNoticeDetailDataContract> dcs)
        {
            // A null or empty page returns the node unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AmendmentNoticeDetailModelValueNode>();

                // Copies the page's more-entities flag so the node reports whether further
                // children remain to be loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws on a duplicate or null key, so the existing children must
                // carry distinct, non-null InternalUIDs.
                var tmp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // For example, if the node holds B and the page brings A, B, A: A gets a new
                    // node, B's model is updated, and the second A updates the model created for
                    // the first.
                    if (!tmp.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new AmendmentNoticeDetailModelValueNode(model));
                        // Registering the new model here is what makes a repeated UID later in the
                        // same page update it rather than add a second node.
                        tmp.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned instance is ignored because the existing model is updated
                        // in place.
                        Transform(tmp[dc.InternalUID], dc);
                    }
                }
            }

            // Returns the same node that was passed in, or the newly created one.
            return list;

        }
    }
}
