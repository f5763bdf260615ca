/*
 * Maps update data contracts from the service layer onto MVC models whose fields each carry a
 * Value and an OriginalValue. The single-item overload copies one contract onto one model. The
 * list overload merges a batch of contracts into a tree node's children, matching them by
 * InternalUID. For each contract, the list overload calls the single-item overload, either to
 * build a new child model or to update an existing child in place.
 */
#region USINGS
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Tendering;
#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter 
    {
		
        /// <summary>
        /// Creates the model when it is null and returns it. A null contract returns the passed
        /// model unchanged, which may itself be null. Each copied field sets OriginalValue equal to
        /// Value, so the model starts with both the same.
        /// </summary>
        public static AmendmentNoticeDetailModel Transform(AmendmentNoticeDetailModel model, AmendmentNoticeDetailUpdateDataContract dc)
        {
			if (dc!=null)
            {
              	if (model ==null)
                {
                    model = new AmendmentNoticeDetailModel();
                }
				// InternalUID is copied directly, not through a Value/OriginalValue pair, and is
				// the key the list overload matches on.
				model.InternalUID = dc.InternalUID;
				// Id, ChangeType and VersionNumber are copied unconditionally, as is InternalUID.
				// Every other field is copied only when the contract's value is non-null.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// A null in the contract keeps the model's existing value rather than clearing it.
				// For example, if a reused model already holds a TargetPIMId and the contract's
				// TargetPIMId is null, the old Value and OriginalValue both stay.
				if (dc.TargetPIMId!=null)
				{
				    model.TargetPIMId.Value = dc.TargetPIMId;
				    model.TargetPIMId.OriginalValue = model.TargetPIMId.Value;
				}
				if (dc.TargetOutlineId!=null)
				{
				    model.TargetOutlineId.Value = dc.TargetOutlineId;
				    model.TargetOutlineId.OriginalValue = model.TargetOutlineId.Value;
				}
				if (dc.TargetLineId!=null)
				{
				    model.TargetLineId.Value = dc.TargetLineId;
				    model.TargetLineId.OriginalValue = model.TargetLineId.Value;
				}
				if ((dc.TargetFieldName!=null))
				{
				    model.TargetFieldName.Value = dc.TargetFieldName;
				    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
				}
				if (dc.TargetWarrantyDocument!=null)
				{
				    model.TargetWarrantyDocument.Value = dc.TargetWarrantyDocument;
				    model.TargetWarrantyDocument.OriginalValue = model.TargetWarrantyDocument.Value;
				}
				if (dc.TargetContractDocument!=null)
				{
				    model.TargetContractDocument.Value = dc.TargetContractDocument;
				    model.TargetContractDocument.OriginalValue = model.TargetContractDocument.Value;
				}
				if ((dc.ContractDocumentChangeType!=null))
				{
				    model.ContractDocumentChangeType.Value = dc.ContractDocumentChangeType;
				    model.ContractDocumentChangeType.OriginalValue = model.ContractDocumentChangeType.Value;
				}
				if (dc.NewPIMId!=null)
				{
				    model.NewPIMId.Value = dc.NewPIMId;
				    model.NewPIMId.OriginalValue = model.NewPIMId.Value;
				}
				if (dc.NewOutlineId!=null)
				{
				    model.NewOutlineId.Value = dc.NewOutlineId;
				    model.NewOutlineId.OriginalValue = model.NewOutlineId.Value;
				}
				if (dc.NewLineId!=null)
				{
				    model.NewLineId.Value = dc.NewLineId;
				    model.NewLineId.OriginalValue = model.NewLineId.Value;
				}
				// Unlike most fields, ChangeType has no null check and always overwrites the
				// model's earlier value.
				model.ChangeType.Value = dc.ChangeType;
				model.ChangeType.OriginalValue = model.ChangeType.Value;
				if (dc.OldValue!=null)
				{
				    model.OldValue.Value = dc.OldValue;
				    model.OldValue.OriginalValue = model.OldValue.Value;
				}
				if (dc.NewValue!=null)
				{
				    model.NewValue.Value = dc.NewValue;
				    model.NewValue.OriginalValue = model.NewValue.Value;
				}
				if (dc.QuestionType!=null)
				{
				    model.QuestionType.Value = dc.QuestionType;
				    model.QuestionType.OriginalValue = model.QuestionType.Value;
				}
				if (dc.TargetType!=null)
				{
				    model.TargetType.Value = dc.TargetType;
				    model.TargetType.OriginalValue = model.TargetType.Value;
				}
				if (dc.AuxiliaryText!=null)
				{
				    model.AuxiliaryText.Value = dc.AuxiliaryText;
				    model.AuxiliaryText.OriginalValue = model.AuxiliaryText.Value;
				}
				if ((dc.AttestationType!=null))
				{
				    model.AttestationType.Value = dc.AttestationType;
				    model.AttestationType.OriginalValue = model.AttestationType.Value;
				}
				if (dc.TargetAttestationDocument!=null)
				{
				    model.TargetAttestationDocument.Value = dc.TargetAttestationDocument;
				    model.TargetAttestationDocument.OriginalValue = model.TargetAttestationDocument.Value;
				}
				if (dc.ExtraInfo!=null)
				{
				    model.ExtraInfo.Value = dc.ExtraInfo;
				    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
				}
				if ((dc.PimQuestionType!=null))
				{
				    model.PimQuestionType.Value = dc.PimQuestionType;
				    model.PimQuestionType.OriginalValue = model.PimQuestionType.Value;
				}
				if (dc.TranslatorKey!=null)
				{
				    model.TranslatorKey.Value = dc.TranslatorKey;
				    model.TranslatorKey.OriginalValue = model.TranslatorKey.Value;
				}
				if ((dc.AmendmentNoticeDetailsId!=null))
				{
				    model.AmendmentNoticeDetailsId.Value = dc.AmendmentNoticeDetailsId;
				    model.AmendmentNoticeDetailsId.OriginalValue = model.AmendmentNoticeDetailsId.Value;
				}
				// VersionNumber is likewise overwritten on every call.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
			return model;
        }

        /// <summary>
        /// Merges a batch into the node's children. A null or empty batch returns the node
        /// untouched, possibly null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<AmendmentNoticeDetailModelValueNode> Transform(NodeBase<AmendmentNoticeDetailModelValueNode> list, CustomListDataContract<AmendmentNoticeDetailUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AmendmentNoticeDetailModelValueNode>();
                }
                // Mirrors the contract's paging flag on the node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share a UID.
                Dictionary<Guid, AmendmentNoticeDetailModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AmendmentNoticeDetailUpdateDataContract dc in dcs.Items)
                {
                    // An unseen UID gets a new model wrapped in a new child node. Its entry is
                    // added to the dictionary, so a repeat of the same UID later in the batch
                    // updates that model instead of appending a second node. For example, a batch
                    // of A, A with A absent yields one node; the second A's non-null fields
                    // overwrite the first's.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        AmendmentNoticeDetailModel nmodel = Transform(null, dc);
                        list.AddChildNode(new AmendmentNoticeDetailModelValueNode(nmodel));
                        dictionary.Add(dc.InternalUID, nmodel);
                    }
                    else
                    {
                        // The stored model is updated in place; the return value is that same
                        // object, so it is not needed.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
