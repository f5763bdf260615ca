/*
 * Maps tender query-parameter models and amendment notice detail models between the MVC tree-node
 * form and the service data-contract form. The tree-to-list overloads walk a NodeBase's child
 * nodes and convert each value with the single-argument Transform, returning null instead of an
 * empty list when there is nothing to send. The list-to-tree overload merges incoming contracts
 * into an existing tree by InternalUID, updating matched models in place through the two-argument
 * Transform and appending nodes for new ones. Amendment details are copied field by field,
 * skipping any wrapper that is null or holds no value.
 */
using Newtonsoft.Json;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Json.Converters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds the outgoing contract list from a tree of query-parameter nodes, keeping child
        /// order. A null tree or one with no children yields null, not an empty list, so callers
        /// must check for null.
        /// </summary>
        public static CustomListDataContract<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract> Transform(NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract>();
                // Items is assigned here because the new contract list is filled straight after;
                // each child node becomes exactly one item.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TenderingModelsAdapter.Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies one contract into a model, creating the model when none is given. When dc is null
        /// nothing is copied and the model argument is returned as passed, which may itself be
        /// null.
        /// </summary>
        public static GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel Transform(GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel model, GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
                // The baseline is set to the value just loaded, so right after loading Value and
                // OriginalValue are equal.
                model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a tree, matching on InternalUID. For an existing tree
        /// holding UID A and contracts A, B, the model for A is updated in place and a new node for
        /// B is appended after it.
        /// </summary>
        public static NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode> Transform(NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode> list, CustomListDataContract<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the tree untouched, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode>();
                // Carries the service's paging flag onto the tree so the caller can tell more
                // entries remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID, so the tree
                // must hold unique UIDs before merging.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = TenderingModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new GetContractNoticeForOpportunityDossierWorkAreaQueryParametersModelValueNode(model));

                        // Registering the new model means a second contract with the same UID in
                        // this batch updates that model instead of adding a duplicate node; for
                        // contracts A, B, A only two nodes result, and the fields of the later A
                        // win.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        TenderingModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a contract from an amendment detail model, or returns null for a null model. Each
        /// optional field is copied only when its wrapper exists and holds a value, so absent
        /// fields keep the contract's default rather than being cleared.
        /// </summary>
        public static AmendmentNoticeDetailDataContract Transform(AmendmentNoticeDetailModel model)
        {
            AmendmentNoticeDetailDataContract dc = null;

            if (model != null)
            {
                dc = new AmendmentNoticeDetailDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.TargetPIMId != null && model.TargetPIMId.HasValue)
                    dc.TargetPIMId = model.TargetPIMId.Value;

                if (model.TargetOutlineId != null && model.TargetOutlineId.HasValue)
                    dc.TargetOutlineId = model.TargetOutlineId.Value;

                if (model.TargetLineId != null && model.TargetLineId.HasValue)
                    dc.TargetLineId = model.TargetLineId.Value;

                // For this field the wrapper's value is unwrapped once more to reach the type the
                // contract expects; the same pattern recurs for the other fields read through
                // Value.Value.
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                    dc.TargetFieldName = model.TargetFieldName.Value.Value;

                if (model.TargetWarrantyDocument != null && model.TargetWarrantyDocument.HasValue)
                    dc.TargetWarrantyDocument = model.TargetWarrantyDocument.Value;

                if (model.TargetContractDocument != null && model.TargetContractDocument.HasValue)
                    dc.TargetContractDocument = model.TargetContractDocument.Value;

                if (model.ContractDocumentChangeType != null && model.ContractDocumentChangeType.HasValue)
                    dc.ContractDocumentChangeType = model.ContractDocumentChangeType.Value.Value;

                if (model.NewPIMId != null && model.NewPIMId.HasValue)
                    dc.NewPIMId = model.NewPIMId.Value;

                if (model.NewOutlineId != null && model.NewOutlineId.HasValue)
                    dc.NewOutlineId = model.NewOutlineId.Value;

                if (model.NewLineId != null && model.NewLineId.HasValue)
                    dc.NewLineId = model.NewLineId.Value;

                if (model.ChangeType != null && model.ChangeType.HasValue)
                    dc.ChangeType = model.ChangeType.Value.Value;

                if (model.OldValue != null && model.OldValue.HasValue)
                    dc.OldValue = model.OldValue.Value;

                if (model.NewValue != null && model.NewValue.HasValue)
                    dc.NewValue = model.NewValue.Value;

                if (model.QuestionType != null && model.QuestionType.HasValue)
                    dc.QuestionType = model.QuestionType.Value;

                if (model.TargetType != null && model.TargetType.HasValue)
                    dc.TargetType = model.TargetType.Value;

                if (model.AuxiliaryText != null && model.AuxiliaryText.HasValue)
                    dc.AuxiliaryText = model.AuxiliaryText.Value;

                if (model.AttestationType != null && model.AttestationType.HasValue)
                    dc.AttestationType = model.AttestationType.Value.Value;

                if (model.TargetAttestationDocument != null && model.TargetAttestationDocument.HasValue)
                    dc.TargetAttestationDocument = model.TargetAttestationDocument.Value;

                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    dc.ExtraInfo = model.ExtraInfo.Value;

                if (model.PimQuestionType != null && model.PimQuestionType.HasValue)
                    dc.PimQuestionType = model.PimQuestionType.Value.Value;

                if (model.TranslatorKey != null && model.TranslatorKey.HasValue)
                    dc.TranslatorKey = model.TranslatorKey.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.AmendmentNoticeDetailsId != null && model.AmendmentNoticeDetailsId.HasValue)
                    dc.AmendmentNoticeDetailsId = model.AmendmentNoticeDetailsId.Value;

                // Audit data is filled after the field copy, from the same model.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Same tree-to-list conversion as for query parameters: null or childless input gives
        /// null, otherwise one contract per child in order, each built by the model overload above,
        /// which returns null for a null node value.
        /// </summary>
        public static CustomListDataContract<AmendmentNoticeDetailDataContract> Transform(NodeBase<AmendmentNoticeDetailModelValueNode> models)
        {
            CustomListDataContract<AmendmentNoticeDetailDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AmendmentNoticeDetailDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AmendmentNoticeDetailDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TenderingModelsAdapter.Transform(model.Value));
                }
            }

            return dcs;
        }
    }
}
