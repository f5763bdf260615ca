/*
 * Maps company group member approval info between MVC models and service data contracts in both
 * directions. TransformToCreate and TransformToUpdate copy only the model properties whose wrapper
 * is present and has a value, and their tree overloads map each child node of a NodeBase into a
 * CustomListDataContract. Transform fills a new or existing model from a contract, setting each
 * wrapper's Value and OriginalValue together. Its list overload merges contracts into a tree keyed
 * by InternalUID. The tree overloads call the single-item methods for each node, so a change to
 * the field mapping belongs in the single-item versions.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region CompanyGroupMemberApprovalInfoModel

        /// <summary>
        /// Returns null for a null model. A property whose wrapper is null or has no value is
        /// skipped, and the new contract keeps whatever it already holds for that field.
        /// </summary>
        public static CompanyGroupMemberApprovalInfoCreateDataContract TransformToCreate(
            CompanyGroupMemberApprovalInfoModel model)
        {
            CompanyGroupMemberApprovalInfoCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new CompanyGroupMemberApprovalInfoCreateDataContract();
                // InternalUID is copied unconditionally, so it travels even when every other
                // property is skipped.
                if (model != null) dataContract.InternalUID = model.InternalUID;

                #region PropertyAssigns


                if (model.Decision != null && model.Decision.HasValue)
                {
                    // Decision, TargetFieldName and Id use a double .Value: the wrapper's Value,
                    // then the underlying value of that. The other fields assign the wrapper's
                    // Value directly.
                    dataContract.Decision = model.Decision.Value.Value;
                }

                if (model.DecisionDate != null && model.DecisionDate.HasValue)
                {
                    dataContract.DecisionDate = model.DecisionDate.Value;
                }

                if (model.DecisionUser != null && model.DecisionUser.HasValue)
                {
                    dataContract.DecisionUser = model.DecisionUser.Value;
                }

                if (model.Justification != null && model.Justification.HasValue)
                {
                    dataContract.Justification = model.Justification.Value;
                }

                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                {
                    dataContract.TargetFieldName = model.TargetFieldName.Value.Value;
                }

                if (model.OldValue != null && model.OldValue.HasValue)
                {
                    dataContract.OldValue = model.OldValue.Value;
                }

                if (model.NewValue != null && model.NewValue.HasValue)
                {
                    dataContract.NewValue = model.NewValue.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.GroupShareApprovalInfoHistoryId != null && model.GroupShareApprovalInfoHistoryId.HasValue)
                {
                    dataContract.GroupShareApprovalInfoHistoryId = model.GroupShareApprovalInfoHistoryId.Value;
                }


                #endregion

            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Each child's
        /// Value goes through the single-item overload in child order, and a child whose Value is
        /// null adds a null item.
        /// </summary>
        public static CustomListDataContract<CompanyGroupMemberApprovalInfoCreateDataContract> TransformToCreate(NodeBase<CompanyGroupMemberApprovalInfoModelValueNode> models)
        {
            CustomListDataContract<CompanyGroupMemberApprovalInfoCreateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<CompanyGroupMemberApprovalInfoCreateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGroupMemberApprovalInfoCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Follows the same rules as the create mapping and also copies VersionNumber, which the
        /// create contract does not receive.
        /// </summary>
        public static CompanyGroupMemberApprovalInfoUpdateDataContract TransformToUpdate(
            CompanyGroupMemberApprovalInfoModel model)
        {
            CompanyGroupMemberApprovalInfoUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new CompanyGroupMemberApprovalInfoUpdateDataContract();
                if (model != null) dataContract.InternalUID = model.InternalUID;

                #region PropertyAssigns


                if (model.Decision != null && model.Decision.HasValue)
                {
                    dataContract.Decision = model.Decision.Value.Value;
                }

                if (model.DecisionDate != null && model.DecisionDate.HasValue)
                {
                    dataContract.DecisionDate = model.DecisionDate.Value;
                }

                if (model.DecisionUser != null && model.DecisionUser.HasValue)
                {
                    dataContract.DecisionUser = model.DecisionUser.Value;
                }

                if (model.Justification != null && model.Justification.HasValue)
                {
                    dataContract.Justification = model.Justification.Value;
                }

                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                {
                    dataContract.TargetFieldName = model.TargetFieldName.Value.Value;
                }

                if (model.OldValue != null && model.OldValue.HasValue)
                {
                    dataContract.OldValue = model.OldValue.Value;
                }

                if (model.NewValue != null && model.NewValue.HasValue)
                {
                    dataContract.NewValue = model.NewValue.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.GroupShareApprovalInfoHistoryId != null && model.GroupShareApprovalInfoHistoryId.HasValue)
                {
                    dataContract.GroupShareApprovalInfoHistoryId = model.GroupShareApprovalInfoHistoryId.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }


                #endregion

            }

            return dataContract;
        }

        /// <summary>
        /// Mirrors the create list overload: null for a missing or childless tree, otherwise one
        /// update contract per child, in order.
        /// </summary>
        public static CustomListDataContract<CompanyGroupMemberApprovalInfoUpdateDataContract> TransformToUpdate(NodeBase<CompanyGroupMemberApprovalInfoModelValueNode> models)
        {
            CustomListDataContract<CompanyGroupMemberApprovalInfoUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<CompanyGroupMemberApprovalInfoUpdateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGroupMemberApprovalInfoUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Returns model untouched, possibly null, when dc is null. Otherwise it fills the given
        /// model, or a new one, and returns it. Values are written through the model's existing
        /// wrappers, so Id, Decision and the other wrapper properties must be non-null.
        /// </summary>
        public static CompanyGroupMemberApprovalInfoModel Transform(
            CompanyGroupMemberApprovalInfoModel model, CompanyGroupMemberApprovalInfoDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new CompanyGroupMemberApprovalInfoModel();
                }

                model.InternalUID = dc.InternalUID;

                #region PropertyAssigns


                // Id and Decision are copied without a null check. Each field sets OriginalValue
                // to the just-assigned Value, so the loaded value also becomes the baseline.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Decision.Value = dc.Decision;
                model.Decision.OriginalValue = model.Decision.Value;
                // Nullable fields are written only when the contract carries a value. On an
                // existing model, a null in dc keeps the previous Value and OriginalValue rather
                // than clearing them.
                if (dc.DecisionDate != null)
                {
                    model.DecisionDate.Value = dc.DecisionDate;
                    model.DecisionDate.OriginalValue = model.DecisionDate.Value;
                }

                if (dc.DecisionUser != null)
                {
                    model.DecisionUser.Value = dc.DecisionUser;
                    model.DecisionUser.OriginalValue = model.DecisionUser.Value;
                }

                if (dc.Justification != null)
                {
                    model.Justification.Value = dc.Justification;
                    model.Justification.OriginalValue = model.Justification.Value;
                }

                if (dc.TargetFieldName != null)
                {
                    model.TargetFieldName.Value = dc.TargetFieldName;
                    model.TargetFieldName.OriginalValue = model.TargetFieldName.Value;
                }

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

                if (dc.GroupShareApprovalInfoHistoryId != null)
                {
                    model.GroupShareApprovalInfoHistoryId.Value = dc.GroupShareApprovalInfoHistoryId;
                    model.GroupShareApprovalInfoHistoryId.OriginalValue = model.GroupShareApprovalInfoHistoryId.Value;
                }


                #endregion

                // Runs after the field mapping, with the same model and contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree by InternalUID and returns the tree. When dcs is null or
        /// empty, the list is returned as is, possibly null, and HasMoreChildNodes is left
        /// unchanged. Nodes absent from dcs stay in the tree, because nothing is removed.
        /// </summary>
        public static NodeBase<CompanyGroupMemberApprovalInfoModelValueNode> Transform(
            NodeBase<CompanyGroupMemberApprovalInfoModelValueNode> list,
            CustomListDataContract<CompanyGroupMemberApprovalInfoDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                //Data is not already created in the model
                if (list == null)
                {
                    list = new NodeBase<CompanyGroupMemberApprovalInfoModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing tree already holds two nodes with the same
                // InternalUID.
                var uid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyGroupMemberApprovalInfoModel item;
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and dcs holds B, C, C. B is refreshed in
                    // place. The first C adds a node and enters uid, and the second C updates that
                    // same node, so the tree ends as A, B, C.
                    if (!uid.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new CompanyGroupMemberApprovalInfoModelValueNode(item));
                        // Registering the new item stops later contracts with the same InternalUID
                        // from adding a second node.
                        uid.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(uid[dc.InternalUID], dc);
                    }
                }
            }


            return list;
        }


        #endregion

    }
}
