/*
 * Converts users-label query results between MVC models and service data contracts in both
 * directions, and turns edited user-access and blocking-policy collections into
 * create/update/delete batches. The single-item Transform overloads do the field copying, and the
 * list overloads loop over a node tree or contract list and call them once per item. The
 * contract-to-tree overload merges into an existing tree by InternalUID, so repeated loads update
 * nodes already present instead of duplicating them. The CUD builders sort items by their Id and
 * add removed ids as deletions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {

        /// <summary>
        /// Returns null for a null model; otherwise a new contract whose wrapped fields are filled
        /// only when present.
        /// </summary>
        public static GetUsersLabelsQueryResultSetDataContract Transform(GetUsersLabelsQueryResultSetModel model)
        {
            GetUsersLabelsQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GetUsersLabelsQueryResultSetDataContract();
                if (model != null)
                {
                    // InternalUID is copied with no HasValue check, unlike the three wrapped
                    // fields below.
                    dataContract.InternalUID = model.InternalUID;
                }
                // A null or empty wrapper leaves the contract property at its default instead of
                // writing a value.
                if (model.Code != null && model.Code.HasValue)
                {
                    dataContract.Code = model.Code.Value;
                }
                if (model.UserName != null && model.UserName.HasValue)
                {
                    dataContract.UserName = model.UserName.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    dataContract.DisplayName = model.DisplayName.Value;
                }

            }
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Each
        /// child's Value goes through the model-to-contract overload, so a child with a null Value
        /// adds a null item.
        /// </summary>
        public static CustomListDataContract<GetUsersLabelsQueryResultSetDataContract> Transform(NodeBase<GetUsersLabelsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUsersLabelsQueryResultSetDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<GetUsersLabelsQueryResultSetDataContract>();
                dataContracts.Items = new CustomList<GetUsersLabelsQueryResultSetDataContract>();
                foreach (GetUsersLabelsQueryResultSetModelValueNode modelsNode in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(modelsNode.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// When dataContract is null the model comes back as passed in, possibly null. Otherwise a
        /// null model is replaced by a new one, and Code, UserName and DisplayName must already be
        /// non-null wrapper objects, because they are dereferenced directly.
        /// </summary>
        public static GetUsersLabelsQueryResultSetModel Transform(GetUsersLabelsQueryResultSetModel model, GetUsersLabelsQueryResultSetDataContract dataContract)
        {
            if (dataContract != null)
            {

                if (model == null)
                {
                    model = new GetUsersLabelsQueryResultSetModel();
                }
                if (dataContract != null)
                {
                    model.InternalUID = dataContract.InternalUID;
                }
                model.Code.Value = dataContract.Code;
                // Setting OriginalValue from the new Value makes the two match after each load.
                model.Code.OriginalValue = model.Code.Value;
                model.UserName.Value = dataContract.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                model.DisplayName.Value = dataContract.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
            }

            return model;
        }

        /// <summary>
        /// Returns the list untouched, possibly null, when there are no contracts. A null list is
        /// created only when at least one contract exists.
        /// </summary>
        public static NodeBase<GetUsersLabelsQueryResultSetModelValueNode> Transform(NodeBase<GetUsersLabelsQueryResultSetModelValueNode> list, CustomListDataContract<GetUsersLabelsQueryResultSetDataContract> dataContracts)
        {
            if (dataContracts != null && dataContracts.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetUsersLabelsQueryResultSetModelValueNode>();
                }

                // Copies the service's paging flag so the tree knows whether more entities remain
                // beyond this batch.
                list.HasMoreChildNodes = dataContracts.HasMoreEntities;

                // Indexes the existing nodes by InternalUID. LINQ's ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, GetUsersLabelsQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetUsersLabelsQueryResultSetModel model;

                foreach (GetUsersLabelsQueryResultSetDataContract dataContract in dataContracts.Items)
                {
                    // An unseen InternalUID gets a fresh model appended as a new child node.
                    if (!models.ContainsKey(dataContract.InternalUID))
                    {
                        model = Transform((GetUsersLabelsQueryResultSetModel)null, dataContract);
                        list.AddChildNode(new GetUsersLabelsQueryResultSetModelValueNode(model));

                        // Registering the new model means a later contract with the same
                        // InternalUID updates it. For example, contracts A, B, A into an empty
                        // list give two nodes, and the second A overwrites the first A's fields.
                        models.Add(dataContract.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place; its node stays where it was in the
                        // tree.
                        Transform(models[dataContract.InternalUID], dataContract);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null when the collection is null or yields nothing to create, update or delete.
        /// Each inner list is created only when its first entry arrives, so categories with no
        /// entries stay null.
        /// </summary>
        public static UserAccessCUDListDataContract TransformToCUDList(UserAccessModelValueNodeCollectionValueNode model)
        {
            UserAccessCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (UserAccessModelValueNode item in model.Value)
                    {
                        // Because && binds tighter than ||, this reads as "Id missing, or Id at
                        // most zero". Ids 0, -3 or none go to creation, and Id 7 goes to update.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue)
                        {
                            if (cudList == null)
                            {
                                cudList = new UserAccessCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<UserAccessCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<UserAccessCreateDataContract>();
                            }

                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new UserAccessCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<UserAccessUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<UserAccessUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed ids are checked even when the collection has no value, so a list that is
                // now empty can still produce deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new UserAccessCUDListDataContract();
                    }

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        // Each removed id is copied as is; duplicates in RemovedIds appear twice
                        // in DeletedEntities.
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }
            return cudList;
        }

        /// <summary>
        /// All merge logic lives in ModelsAdapterHelper.TransformLists, which gets the contract,
        /// the current list, a fresh empty node and two Transform method groups. Those method
        /// groups bind to whichever overloads match the helper's delegate parameter types.
        /// </summary>
        public static NodeBase<UserAccessModelValueNode> Transform(NodeBase<UserAccessModelValueNode> list, UserAccessCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<UserAccessCUDListDataContract, UserAccessCreateDataContract, UserAccessUpdateDataContract, UserAccessModelValueNode, UserAccessModel>(
                dc,
                list,
                new NodeBase<UserAccessModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// Follows the same rules as the user-access builder: Id missing or at most zero means
        /// create, a positive Id means update, and RemovedIds become deletions, with each container
        /// created lazily.
        /// </summary>
        public static BlockingPolicyCUDListDataContract TransformToCUDList(BlockingPolicyModelValueNodeCollectionValueNode model)
        {
            BlockingPolicyCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (BlockingPolicyModelValueNode item in model.Value)
                    {
                        // The same precedence applies here: a missing or non-positive Id is
                        // treated as a new blocking policy.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue)
                        {
                            if (cudList == null)
                            {
                                cudList = new BlockingPolicyCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<BlockingPolicyCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<BlockingPolicyCreateDataContract>();
                            }

                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new BlockingPolicyCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<BlockingPolicyUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<BlockingPolicyUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deletions are collected whether or not the collection itself has a value.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new BlockingPolicyCUDListDataContract();
                    }

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }
            return cudList;
        }

        /// <summary>
        /// Delegates to ModelsAdapterHelper.TransformLists with blocking-policy types, just as the
        /// user-access overload does.
        /// </summary>
        public static NodeBase<BlockingPolicyModelValueNode> Transform(NodeBase<BlockingPolicyModelValueNode> list, BlockingPolicyCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BlockingPolicyCUDListDataContract, BlockingPolicyCreateDataContract, BlockingPolicyUpdateDataContract, BlockingPolicyModelValueNode, BlockingPolicyModel>(
                dc,
                list,
                new NodeBase<BlockingPolicyModelValueNode>(),
                Transform,
                Transform);
        }
    }
}
