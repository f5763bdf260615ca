/*
 * Converts GroupShareModel view models to and from service data contracts in this part of
 * CompaniesModelsAdapter. Going out, TransformToCreate and TransformToUpdate copy into a new
 * create or update contract only the model fields that hold a value, and the update form also
 * carries VersionNumber. Their list overloads apply the same mapping to each child node of a
 * NodeBase tree. Coming in, the Transform overloads write contract values into a new or existing
 * model and set each field's OriginalValue equal to its Value. The list overload merges contracts
 * into a node tree by InternalUID, updating matched models in place and appending new ones.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// class for GroupShareModel transformation
    /// </summary> 
    public static partial class CompaniesModelsAdapter
    {
        #region družbenici
        /// <summary>
        /// transform GroupShareModel to GroupShareCreateDataContract
        /// </summary> 
        public static GroupShareCreateDataContract TransformToCreate(GroupShareModel model)
        {
            // Stays null when the model is null, so a null model maps to a null contract instead
            // of an empty one.
            GroupShareCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new GroupShareCreateDataContract();
                // InternalUID is copied unconditionally, because it is the key the inbound list
                // merge uses to match contracts back to models.
                dataContract.InternalUID = model.InternalUID;
                // Each wrapped field is copied only when the wrapper exists and reports a value.
                // Otherwise the contract keeps its default for that field.
                if (model.CompanyGroupId != null && model.CompanyGroupId.HasValue)
                {
                    dataContract.CompanyGroupId = model.CompanyGroupId.Value.Value;
                }
                if (model.IsLeader != null && model.IsLeader.HasValue)
                {
                    dataContract.IsLeader = model.IsLeader.Value.Value;
                }
                if (model.GroupQuota != null && model.GroupQuota.HasValue)
                {
                    dataContract.GroupQuota = model.GroupQuota.Value.Value;
                }
                if (model.ApprovalState != null && model.ApprovalState.HasValue)
                {
                    dataContract.ApprovalState = model.ApprovalState.Value.Value;
                }
                // The approval history is converted as a whole by TransformToCUDList and is left
                // unset when the model has none.
                if (model.ApprovalInfoHistory != null)
                {
                    dataContract.ApprovalInfoHistory = TransformToCUDList(model.ApprovalInfoHistory);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.CompanyGroupCompaniesId != null && model.CompanyGroupCompaniesId.HasValue)
                {
                    // Unlike the other fields, this one is assigned from a single .Value, so its
                    // wrapped value goes to the contract without a second unwrap.
                    dataContract.CompanyGroupCompaniesId = model.CompanyGroupCompaniesId.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// transform GroupShareModelValueNode child nodes to GroupShareCreateDataContract
        /// </summary> 
        public static CustomListDataContract<GroupShareCreateDataContract> TransformToCreate(NodeBase<GroupShareModelValueNode> models)
        {
            CustomListDataContract<GroupShareCreateDataContract> list = null;
            // A null tree and a tree without child nodes both give null rather than an empty list,
            // so callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GroupShareCreateDataContract>();
                list.Items = new CustomList<GroupShareCreateDataContract>();

                foreach (GroupShareModelValueNode node in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, so a node whose
                    // Value is null adds a null entry at that position.
                    list.Items.Add(TransformToCreate(node.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// transform GroupShareModel to GroupShareUpdateDataContract
        /// </summary> 
        public static GroupShareUpdateDataContract TransformToUpdate(GroupShareModel model)
        {
            GroupShareUpdateDataContract dataContract = null;

            if (model != null)
            {
                // Follows the same copy rules as TransformToCreate, and the field order matches
                // it.
                dataContract = new GroupShareUpdateDataContract();
                dataContract.InternalUID = model.InternalUID;
                if (model.CompanyGroupId != null && model.CompanyGroupId.HasValue)
                {
                    dataContract.CompanyGroupId = model.CompanyGroupId.Value.Value;
                }
                if (model.IsLeader != null && model.IsLeader.HasValue)
                {
                    dataContract.IsLeader = model.IsLeader.Value.Value;
                }
                if (model.GroupQuota != null && model.GroupQuota.HasValue)
                {
                    dataContract.GroupQuota = model.GroupQuota.Value.Value;
                }
                if (model.ApprovalState != null && model.ApprovalState.HasValue)
                {
                    dataContract.ApprovalState = model.ApprovalState.Value.Value;
                }
                if (model.ApprovalInfoHistory != null)
                {
                    dataContract.ApprovalInfoHistory = TransformToCUDList(model.ApprovalInfoHistory);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.CompanyGroupCompaniesId != null && model.CompanyGroupCompaniesId.HasValue)
                {
                    dataContract.CompanyGroupCompaniesId = model.CompanyGroupCompaniesId.Value;
                }
                // VersionNumber is the only field the update contract gets that the create
                // contract does not.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// transform GroupShareModelValueNode child nodes to GroupShareUpdateDataContract
        /// </summary> 
        public static CustomListDataContract<GroupShareUpdateDataContract> TransformToUpdate(NodeBase<GroupShareModelValueNode> models)
        {
            CustomListDataContract<GroupShareUpdateDataContract> list = null;
            // As with the create list, this returns null, not an empty list, when there is nothing
            // to convert.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GroupShareUpdateDataContract>();
                list.Items = new CustomList<GroupShareUpdateDataContract>();

                foreach (GroupShareModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return list;
        }

        /// <summary>
        /// transform GroupShareDataContract to GroupShareModel and fill one-to-one and one-to-many relations
        /// </summary>
        public static GroupShareModel Transform(GroupShareModel model, GroupShareDataContract dc)
        {
            // With a null contract the model is returned untouched, which may be null.
            if (dc != null)
            {
                // A caller can pass null to get a fresh model, or pass an existing one to refresh
                // it in place.
                if (model == null) model = new GroupShareModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the loaded value the field's
                // baseline, so the field starts out matching what the service returned.
                model.Id.OriginalValue = model.Id.Value;
                // Id, CompanyGroupId, IsLeader and GroupQuota are always overwritten. The fields
                // below change only when the contract carries them, so a null there keeps the
                // model's current value.
                model.CompanyGroupId.Value = dc.CompanyGroupId;
                model.CompanyGroupId.OriginalValue = model.CompanyGroupId.Value;
                model.IsLeader.Value = dc.IsLeader;
                model.IsLeader.OriginalValue = model.IsLeader.Value;
                model.GroupQuota.Value = dc.GroupQuota;
                model.GroupQuota.OriginalValue = model.GroupQuota.Value;
                if (dc.ApprovalState != null)
                {
                    model.ApprovalState.Value = dc.ApprovalState;
                    model.ApprovalState.OriginalValue = model.ApprovalState.Value;
                }
                if (dc.ApprovalInfoHistory != null)
                {
                    // The existing history value is handed to the nested Transform, so it is
                    // merged into rather than replaced outright.
                    model.ApprovalInfoHistory.Value = Transform(model.ApprovalInfoHistory.Value, dc.ApprovalInfoHistory);
                    model.ApprovalInfoHistory.OriginalValue = model.ApprovalInfoHistory.Value;
                }
                if (dc.CompanyGroupCompaniesId != null)
                {
                    model.CompanyGroupCompaniesId.Value = dc.CompanyGroupCompaniesId;
                    model.CompanyGroupCompaniesId.OriginalValue = model.CompanyGroupCompaniesId.Value;
                }

                // Audit data is filled only on this overload. The create-contract overload below
                // skips this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// transform GroupShareDataContracts to GroupShareModelValueNodes
        /// </summary>
        public static NodeBase<GroupShareModelValueNode> Transform(NodeBase<GroupShareModelValueNode> list, CustomListDataContract<GroupShareDataContract> dcs)
        {
            // A null or empty batch returns the tree unchanged, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GroupShareModelValueNode>();
                // The tree records whether the service reported more entities than this batch
                // holds.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing models are indexed by InternalUID. ToDictionary throws if two nodes
                // already share a key.
                Dictionary<Guid, GroupShareModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // For example, with a tree holding A and a batch of A, B, B: A is updated in
                    // place, the first B is appended, and the second B updates that new B instead
                    // of adding a duplicate.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GroupShareModelValueNode(model));
                        // Registering the new model here is what lets a later contract with the
                        // same InternalUID in the batch find it.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is updated in place, so its node keeps its position in
                        // the tree.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// transform GroupShareCreateDataContract to GroupShareModel and fill one-to-one and one-to-many relations
        /// </summary>
        public static GroupShareModel Transform(GroupShareModel model, GroupShareCreateDataContract dc)
        {
            // The rules match the data-contract overload, and a null contract returns the model
            // unchanged.
            if (dc != null)
            {
                if (model == null) model = new GroupShareModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyGroupId.Value = dc.CompanyGroupId;
                model.CompanyGroupId.OriginalValue = model.CompanyGroupId.Value;
                model.IsLeader.Value = dc.IsLeader;
                model.IsLeader.OriginalValue = model.IsLeader.Value;
                model.GroupQuota.Value = dc.GroupQuota;
                model.GroupQuota.OriginalValue = model.GroupQuota.Value;
                if (dc.ApprovalState != null)
                {
                    model.ApprovalState.Value = dc.ApprovalState;
                    model.ApprovalState.OriginalValue = model.ApprovalState.Value;
                }
                // The history is merged through the nested Transform only when the contract has
                // one.
                if (dc.ApprovalInfoHistory != null)
                {
                    model.ApprovalInfoHistory.Value = Transform(model.ApprovalInfoHistory.Value, dc.ApprovalInfoHistory);
                    model.ApprovalInfoHistory.OriginalValue = model.ApprovalInfoHistory.Value;
                }
                if (dc.CompanyGroupCompaniesId != null)
                {
                    model.CompanyGroupCompaniesId.Value = dc.CompanyGroupCompaniesId;
                    model.CompanyGroupCompaniesId.OriginalValue = model.CompanyGroupCompaniesId.Value;
                }

            }
            // No audit fill happens here. This is the one step that differs from the data-contract
            // overload.
            return model;
        }
        #endregion

    }
}
