/*
 * Maps certificate-log records between the MVC model (whose fields are value wrappers with Value,
 * HasValue and OriginalValue) and the service data contracts in both directions. TransformToUpdate
 * turns an edited model, or every child of a node tree, into update contracts and copies only the
 * fields that hold a value. The Transform overloads go the other way: they fill a model from a
 * read or create contract, and the tree overload merges a contract list into an existing node list
 * by InternalUID. Each Transform also sets OriginalValue equal to the new Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {

        public static EldeDexLoggingUpdateDataContract TransformToUpdate(EldeDexLoggingModel model)
        {
            // Stays null when the model is null, so callers get null back rather than an empty
            // contract.
            EldeDexLoggingUpdateDataContract res = null;
            if (model != null)
            {
                res = new EldeDexLoggingUpdateDataContract();
                // InternalUID is copied unconditionally; every other field below is copied only
                // when its wrapper exists and HasValue is true, otherwise the contract field keeps
                // its default.
                if (model != null) res.InternalUID = model.InternalUID;
                if (model.UserDisplayName != null && model.UserDisplayName.HasValue) res.UserDisplayName = model.UserDisplayName.Value;
                if (model.UserCode != null && model.UserCode.HasValue) res.UserCode = model.UserCode.Value;
                if (model.DocumentReference != null && model.DocumentReference.HasValue) res.DocumentReference = model.DocumentReference.Value;
                if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue) res.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                // DocumentType, ActionType, Id and VersionNumber hold a nested value, so a second
                // .Value is needed to reach what the contract stores.
                if (model.DocumentType != null && model.DocumentType.HasValue) res.DocumentType = model.DocumentType.Value.Value;
                if (model.ActionType != null && model.ActionType.HasValue) res.ActionType = model.ActionType.Value.Value;
                if (model.ActionDescription != null && model.ActionDescription.HasValue) res.ActionDescription = model.ActionDescription.Value;
                if (model.LogDate != null && model.LogDate.HasValue) res.LogDate = model.LogDate.Value;
                if (model.Id != null && model.Id.HasValue) res.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) res.VersionNumber = model.VersionNumber.Value.Value;
            }
            return res;
        }

        public static CustomListDataContract<EldeDexLoggingUpdateDataContract> TransformToUpdate(NodeBase<EldeDexLoggingModelValueNode> models)
        {
            // Returns null, not an empty list, when the tree is null or has no children.
            CustomListDataContract<EldeDexLoggingUpdateDataContract> res = null;
            if (models != null && models.HasChildNodes)
            {
                res = new CustomListDataContract<EldeDexLoggingUpdateDataContract>();
                res.Items = new CustomList<EldeDexLoggingUpdateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    // One contract per child, in child order; a child whose Value is null adds a
                    // null item.
                    res.Items.Add(TransformToUpdate(child.Value));
                }
            }
            return res;
        }

        public static EldeDexLoggingModel Transform(EldeDexLoggingModel model, EldeDexLoggingDataContract dc)
        {
            // With a null contract the incoming model, which may itself be null, is returned
            // untouched.
            if (dc != null)
            {
                if (model == null) model = new EldeDexLoggingModel();
                model.InternalUID = dc.InternalUID;
                // Id is always overwritten, while the fields below overwrite the model only when
                // the contract carries a value, so absent fields keep what the model already had.
                model.Id.Value = dc.Id;
                // OriginalValue is set to the same value, so the two match right after loading.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.UserDisplayName != null)
                {
                    model.UserDisplayName.Value = dc.UserDisplayName;
                    model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.DocumentReference != null)
                {
                    model.DocumentReference.Value = dc.DocumentReference;
                    model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                }
                if (dc.DocumentUniqueIdentifier != null)
                {
                    model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
                    model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
                }
                if (dc.DocumentType.HasValue)
                {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                if (dc.ActionType.HasValue)
                {
                    model.ActionType.Value = dc.ActionType;
                    model.ActionType.OriginalValue = model.ActionType.Value;
                }
                if (dc.ActionDescription != null)
                {
                    model.ActionDescription.Value = dc.ActionDescription;
                    model.ActionDescription.OriginalValue = model.ActionDescription.Value;
                }
                if (dc.LogDate.HasValue)
                {
                    model.LogDate.Value = dc.LogDate;
                    model.LogDate.OriginalValue = model.LogDate.Value;
                }
                // Runs after the field copy and fills the model's audit data from the same
                // contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<EldeDexLoggingModelValueNode> Transform(NodeBase<EldeDexLoggingModelValueNode> list, CustomListDataContract<EldeDexLoggingDataContract> dcs)
        {
            // A null or empty contract list leaves the node list unchanged, including returning
            // null if none was passed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<EldeDexLoggingModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID; ToDictionary throws if two
                // existing children share an InternalUID.
                Dictionary<Guid, EldeDexLoggingModel> existingIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (EldeDexLoggingDataContract dc in dcs.Items)
                {
                    // New ids become new child nodes and existing ones are updated in place, so
                    // nodes and their order are kept.
                    if (!existingIDs.ContainsKey(dc.InternalUID))
                    {
                        EldeDexLoggingModel model = Transform(null, dc);
                        list.AddChildNode(new EldeDexLoggingModelValueNode(model));
                        // Recording the new model here means a repeated id later in the same batch
                        // updates that model instead of adding a second node. Example: list holds
                        // A and dcs holds A, B, B; A is updated, B is appended once, and then the
                        // second B updates it.
                        existingIDs.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model through the read-contract overload, which
                        // also refreshes its audit data.
                        Transform(existingIDs[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        public static EldeDexLoggingModel Transform(EldeDexLoggingModel model, EldeDexLoggingCreateDataContract dc)
        {
            // Same mapping as the read-contract overload, including the unconditional Id copy and
            // the skipping of absent fields, but no audit data is filled from a create contract.
            if (dc != null)
            {
                if (model == null) model = new EldeDexLoggingModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.UserDisplayName != null)
                {
                    model.UserDisplayName.Value = dc.UserDisplayName;
                    model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.DocumentReference != null)
                {
                    model.DocumentReference.Value = dc.DocumentReference;
                    model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                }
                if (dc.DocumentUniqueIdentifier != null)
                {
                    model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
                    model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
                }
                if (dc.DocumentType.HasValue)
                {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                if (dc.ActionType.HasValue)
                {
                    model.ActionType.Value = dc.ActionType;
                    model.ActionType.OriginalValue = model.ActionType.Value;
                }
                if (dc.ActionDescription != null)
                {
                    model.ActionDescription.Value = dc.ActionDescription;
                    model.ActionDescription.OriginalValue = model.ActionDescription.Value;
                }
                if (dc.LogDate.HasValue)
                {
                    model.LogDate.Value = dc.LogDate;
                    model.LogDate.OriginalValue = model.LogDate.Value;
                }
            }
            return model;
        }

    }
}
