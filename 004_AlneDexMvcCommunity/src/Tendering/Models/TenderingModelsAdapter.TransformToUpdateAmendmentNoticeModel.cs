/*
 * Converts amendment notices between MVC models and service data contracts, in both directions,
 * for single items and for lists. The update direction builds a new update contract from the model
 * fields that hold a value, and the list version runs every child node through the single-item
 * overload. The load direction writes each contract field into both Value and OriginalValue of the
 * model's wrapped properties. The list load matches existing children by InternalUID, so loading
 * again refreshes those nodes in place instead of appending copies.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class holding methods for TenderingModelsAdapter
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        #region Update
        /// <summary>
        /// Transforms model to an update data contract
        /// </summary>
        /// <param name="model">The model to convert</param>
        /// <returns>An update data contract</returns>
        public static AmendmentNoticeUpdateDataContract TransformToUpdate(AmendmentNoticeModel model)
        {
            // Stays null when no model is passed, so callers get null rather than an empty
            // contract.
            AmendmentNoticeUpdateDataContract output = null;

            if (model != null)
            {
                output = new AmendmentNoticeUpdateDataContract();
                if (model != null)
                    output.InternalUID = model.InternalUID;

                // Each model property is a wrapper, and HasValue decides whether it is copied.
                // Fields without a value keep whatever the new contract already holds, so the
                // contract carries only what the model actually has.
                if (model.RequestAmendmentUniqueIdentifier != null && model.RequestAmendmentUniqueIdentifier.HasValue) { output.RequestAmendmentUniqueIdentifier = model.RequestAmendmentUniqueIdentifier.Value; }
                if (model.ChangesFileId != null && model.ChangesFileId.HasValue) { output.ChangesFileId = model.ChangesFileId.Value; }
                if (model.ChangesKeyLocation != null && model.ChangesKeyLocation.HasValue) { output.ChangesKeyLocation = model.ChangesKeyLocation.Value; }
                if (model.OldQuestionnaireFileId != null && model.OldQuestionnaireFileId.HasValue) { output.OldQuestionnaireFileId = model.OldQuestionnaireFileId.Value; }
                if (model.OldQuestionnaireKeyLocation != null && model.OldQuestionnaireKeyLocation.HasValue) { output.OldQuestionnaireKeyLocation = model.OldQuestionnaireKeyLocation.Value; }
                // OldContractNoticeVersion, BaseState, Id and VersionNumber are read through
                // Value.Value, one level deeper than the other fields.
                if (model.OldContractNoticeVersion != null && model.OldContractNoticeVersion.HasValue) { output.OldContractNoticeVersion = model.OldContractNoticeVersion.Value.Value; }
                if (model.DispatchText != null && model.DispatchText.HasValue) { output.DispatchText = model.DispatchText.Value; }
                if (model.OldEvaluationSystemFileId != null && model.OldEvaluationSystemFileId.HasValue) { output.OldEvaluationSystemFileId = model.OldEvaluationSystemFileId.Value; }
                if (model.OldEvaluationSystemKeyLocation != null && model.OldEvaluationSystemKeyLocation.HasValue) { output.OldEvaluationSystemKeyLocation = model.OldEvaluationSystemKeyLocation.Value; }
                if (model.BaseState != null && model.BaseState.HasValue) { output.BaseState = model.BaseState.Value.Value; }
                if (model.EffectiveDate != null && model.EffectiveDate.HasValue) { output.EffectiveDate = model.EffectiveDate.Value; }
                // Details is copied whenever its wrapper is not null, with no HasValue check, and
                // is converted by TransformToCUDList rather than assigned directly.
                if (model.Details != null) { output.Details = TransformToCUDList(model.Details); }
                if (model.StateLabelTranslatorKey != null && model.StateLabelTranslatorKey.HasValue) { output.StateLabelTranslatorKey = model.StateLabelTranslatorKey.Value; }
                if (model.Id != null && model.Id.HasValue) { output.Id = model.Id.Value.Value; }
                if (model.TimeZoneCode != null && model.TimeZoneCode.HasValue) { output.TimeZoneCode = model.TimeZoneCode.Value; }
                if (model.ContractNoticeAmendmentsId != null && model.ContractNoticeAmendmentsId.HasValue) { output.ContractNoticeAmendmentsId = model.ContractNoticeAmendmentsId.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { output.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return output;
        }

        /// <summary>
        /// Method transforms list of amendment notice models into update data contract
        /// </summary>
        /// <param name="models">List of amendment notice models</param>
        /// <returns>Update data contract with list of updated entities</returns>
        public static CustomListDataContract<AmendmentNoticeUpdateDataContract> TransformToUpdate(NodeBase<AmendmentNoticeModelValueNode> models)
        {
            CustomListDataContract<AmendmentNoticeUpdateDataContract> output = null;
            // A null node, or one without children, gives null instead of an empty list.
            if (models != null && models.HasChildNodes)
            {
                output = new CustomListDataContract<AmendmentNoticeUpdateDataContract>();
                output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AmendmentNoticeUpdateDataContract>();
                // Items keep the order of ChildNodes; a child whose Value is null adds a null
                // entry, because the single-item overload returns null for null.
                foreach (AmendmentNoticeModelValueNode item in models.ChildNodes)
                {
                    output.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return output;
        }
        #endregion

        #region Transform

        /// <summary>
        /// Transforms data contract into model with all properties
        /// </summary>
        /// <param name="model">The model to fill. If not passed new model will be created</param>
        /// <param name="dc">The data container</param>
        /// <returns>Tranformed model with all properties</returns>
        public static AmendmentNoticeModel Transform(AmendmentNoticeModel model, AmendmentNoticeDataContract dc)
        {
            // Without a contract the passed model is returned untouched, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AmendmentNoticeModel();
                }
                model.InternalUID = dc.InternalUID;

                // Each field gets the same value in Value and OriginalValue, recording the loaded
                // contract value as both the current and the original value of that property.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.RequestAmendmentUniqueIdentifier.Value = dc.RequestAmendmentUniqueIdentifier;
                model.RequestAmendmentUniqueIdentifier.OriginalValue = model.RequestAmendmentUniqueIdentifier.Value;
                // Fields guarded by a null or HasValue check keep their earlier model values when
                // the contract lacks them. Unguarded fields such as Id, OldQuestionnaireFileId and
                // BaseState are overwritten on every call.
                if (dc.ChangesFileId != null)
                {
                    model.ChangesFileId.Value = dc.ChangesFileId;
                    model.ChangesFileId.OriginalValue = model.ChangesFileId.Value;
                }
                if (dc.ChangesKeyLocation != null)
                {
                    model.ChangesKeyLocation.Value = dc.ChangesKeyLocation;
                    model.ChangesKeyLocation.OriginalValue = model.ChangesKeyLocation.Value;
                }
                model.OldQuestionnaireFileId.Value = dc.OldQuestionnaireFileId;
                model.OldQuestionnaireFileId.OriginalValue = model.OldQuestionnaireFileId.Value;
                model.OldQuestionnaireKeyLocation.Value = dc.OldQuestionnaireKeyLocation;
                model.OldQuestionnaireKeyLocation.OriginalValue = model.OldQuestionnaireKeyLocation.Value;
                model.OldContractNoticeVersion.Value = dc.OldContractNoticeVersion;
                model.OldContractNoticeVersion.OriginalValue = model.OldContractNoticeVersion.Value;
                if (dc.DispatchText != null)
                {
                    model.DispatchText.Value = dc.DispatchText;
                    model.DispatchText.OriginalValue = model.DispatchText.Value;
                }
                if (dc.OldEvaluationSystemFileId != null)
                {
                    model.OldEvaluationSystemFileId.Value = dc.OldEvaluationSystemFileId;
                    model.OldEvaluationSystemFileId.OriginalValue = model.OldEvaluationSystemFileId.Value;
                }
                if (dc.OldEvaluationSystemKeyLocation != null)
                {
                    model.OldEvaluationSystemKeyLocation.Value = dc.OldEvaluationSystemKeyLocation;
                    model.OldEvaluationSystemKeyLocation.OriginalValue = model.OldEvaluationSystemKeyLocation.Value;
                }
                model.BaseState.Value = dc.BaseState;
                model.BaseState.OriginalValue = model.BaseState.Value;
                if (dc.EffectiveDate.HasValue)
                {
                    model.EffectiveDate.Value = dc.EffectiveDate;
                    model.EffectiveDate.OriginalValue = model.EffectiveDate.Value;
                }
                if (dc.Details != null)
                {
                    // Uses the Details overload of this class and passes the existing Details
                    // value as the target, so an already loaded Details object is refilled rather
                    // than replaced.
                    model.Details.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(model.Details.Value, dc.Details);
                    model.Details.OriginalValue = model.Details.Value;
                }
                model.StateLabelTranslatorKey.Value = dc.StateLabelTranslatorKey;
                model.StateLabelTranslatorKey.OriginalValue = model.StateLabelTranslatorKey.Value;
                if (dc.TimeZoneCode != null)
                {
                    model.TimeZoneCode.Value = dc.TimeZoneCode;
                    model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
                }
                if (dc.ContractNoticeAmendmentsId.HasValue)
                {
                    model.ContractNoticeAmendmentsId.Value = dc.ContractNoticeAmendmentsId;
                    model.ContractNoticeAmendmentsId.OriginalValue = model.ContractNoticeAmendmentsId.Value;
                }

                // Audit fields are filled from the contract by ModelAdapterHelper.FillModelAudit
                // after all other fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms list of amendment notice data contracts into inner list. If inner list is null new list will be created.
        /// </summary>
        /// <param name="list">The list to transform</param>
        /// <param name="dcs">List of amendment notice data contracts to transform.</param>
        /// <returns>Transformed list</returns>
        public static NodeBase<AmendmentNoticeModelValueNode> Transform(NodeBase<AmendmentNoticeModelValueNode> list, CustomListDataContract<AmendmentNoticeDataContract> dcs)
        {
            // A null or empty contract list returns the passed list unchanged, possibly null, and
            // leaves its HasMoreChildNodes flag as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AmendmentNoticeModelValueNode>();
                }
                // Carries the paging flag from the contract list to the node, so the node reports
                // whether more entities remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share the same InternalUID.
                Dictionary<Guid, AmendmentNoticeModel> childs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AmendmentNoticeDataContract dc in dcs.Items)
                {
                    if (!childs.ContainsKey(dc.InternalUID))
                    {
                        // An unknown InternalUID gets a new model that is appended as a child node
                        // and added to the index. A later contract in the same batch with that
                        // InternalUID then updates this model instead of adding a second node. For
                        // example, contracts with ids A, B and A loaded into an empty list give
                        // two nodes, and node A ends up with the second A's data.
                        AmendmentNoticeModel model = Transform((AmendmentNoticeModel)null, dc);
                        list.AddChildNode(new AmendmentNoticeModelValueNode(model));
                        childs.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known child is updated in place. The return value is not needed
                        // because, for a non-null contract, Transform fills and returns the same
                        // instance it was given.
                        Transform(childs[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

    }
}
