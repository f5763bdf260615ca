/*
 * Turns editable tree-model collections for three record kinds into create/update/delete batch
 * contracts, and passes returned contracts back through a shared list helper. Each
 * TransformToCUDList overload walks the collection's nodes and uses each node's Id to decide
 * whether it becomes a create entry (via TransformToCreate) or an update entry (via
 * TransformToUpdate). It then appends the collection's removed ids as deletions. The result and
 * each of its three lists are created only when something is put into them, so a caller can get
 * null back, or a contract with some lists still null. The Transform overloads hand a contract,
 * the current node list and a fresh empty node to ModelsAdapterHelper.TransformLists, along with
 * the per-item Transform overloads. The three regions follow identical steps with different types.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Facades;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Converters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Resources.Captions;
using AlneDex.CommonBusiness.Mvc.Services;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.SystemFrameworkBase.Interfaces;
using Fenlalio.ReferenceData.Mvc.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.ReferenceData.Mvc.Client.Services;
using Fenlalio.CommonLibrary.DocumentsManager.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
    #region Generic Adapter Methods

    public static partial class UsersModelsAdapter
    {
        #region ListToMigration CUD List

        /// <summary>
        /// Returns null when the model is null, or when it has no nodes and no removed ids; a model
        /// whose HasValue is true but whose Value is empty also gives null if RemovedIds is empty,
        /// so callers must treat null as nothing to save.
        /// </summary>
        public static ListToMigrationCUDListDataContract TransformToCUDList(ListToMigrationModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry is added; this lazy creation is what makes an edit
            // with nothing in it come back as null rather than as an empty contract.
            ListToMigrationCUDListDataContract result = null;
            if (model != null)
	        {
                // When HasValue is false the node loop is skipped, but the removed ids below are
                // still read.
                if (model.HasValue)
                {
                    foreach(ListToMigrationModelValueNode node in model.Value)
                    {
                        // A missing or non-positive Id marks a node that is not stored yet. For
                        // example, nodes with Id null, 0 and -3 go to NewEntities and a node with
                        // Id 7 goes to ExistingEntities. Each node and its Value must be non-null,
                        // since both are dereferenced here without a check.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new ListToMigrationCUDListDataContract();
                            }

                            // The contract list and its Items are both set before the first Add,
                            // so a section that never receives a node is left null rather than
                            // empty.
                            if(result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ListToMigrationCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ListToMigrationCreateDataContract>();
                            }
                            // How a single model becomes a create contract is left to the
                            // TransformToCreate overload for this model type.
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new ListToMigrationCUDListDataContract();
                            }

                            if(result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ListToMigrationUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ListToMigrationUpdateDataContract>();
                            }
                            // Stored nodes go through the TransformToUpdate overload, which yields
                            // the separate update contract type.
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // An empty RemovedIds list is handled like a null one, so no DeletedEntities list
                // is created for it.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ListToMigrationCUDListDataContract();
                    }

                    if(result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    
                    // Ids are copied in order with no filtering, so duplicates, non-positive
                    // values or an id that also appears among the existing nodes all reach the
                    // contract unchanged.
                    foreach (var rnode in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(rnode);
                    }
                }
	        }

            return result;
        }


        #region CRUDL (Convention, do not change)
        /// <summary>
        /// The helper receives the contract, the current list, a new empty node and two Transform
        /// method groups. The compiler binds each group to the Transform overload whose signature
        /// fits the matching delegate parameter of TransformLists, so changing the per-item
        /// Transform overloads changes what is passed here.
        /// </summary>
        public static NodeBase<ListToMigrationModelValueNode> Transform(NodeBase<ListToMigrationModelValueNode> list, ListToMigrationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ListToMigrationCUDListDataContract, ListToMigrationCreateDataContract, ListToMigrationUpdateDataContract, ListToMigrationModelValueNode, ListToMigrationModel>(
                dc,
                list,
                new NodeBase<ListToMigrationModelValueNode>(),
                Transform,
                Transform);

        }
        #endregion


        #endregion

        #region PasswordRecovery CUD List

        /// <summary>
        /// Follows the same partitioning as the migration list, applied to password recovery nodes.
        /// Null is returned under the same conditions.
        /// </summary>
        public static PasswordRecoveryCUDListDataContract TransformToCUDList(PasswordRecoveryModelValueNodeCollectionValueNode model)
        {
            PasswordRecoveryCUDListDataContract result = null;
            if (model != null)
	        {
                if (model.HasValue)
                {
                    foreach(PasswordRecoveryModelValueNode node in model.Value)
                    {
                        // Same split rule: an Id of null or 0 sends the node to NewEntities, and
                        // an Id of 12 sends it to ExistingEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new PasswordRecoveryCUDListDataContract();
                            }

                            // The lists are built lazily here too, so a contract holding only
                            // updates keeps NewEntities null.
                            if(result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<PasswordRecoveryCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordRecoveryCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new PasswordRecoveryCUDListDataContract();
                            }

                            if(result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<PasswordRecoveryUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordRecoveryUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Removals are collected even when the node collection itself had no value, so a
                // delete-only edit still yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new PasswordRecoveryCUDListDataContract();
                    }

                    if(result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    
                    // Removed ids keep their input order, and nothing checks them against the ids
                    // of the nodes above.
                    foreach (var rnode in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(rnode);
                    }
                }
	        }

            return result;
        }


        #region CRUDL (Convention, do not change)
        /// <summary>
        /// Same delegation as the migration overload, with the generic arguments giving the
        /// contract, create, update, node and model types for password recovery.
        /// </summary>
        public static NodeBase<PasswordRecoveryModelValueNode> Transform(NodeBase<PasswordRecoveryModelValueNode> list, PasswordRecoveryCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PasswordRecoveryCUDListDataContract, PasswordRecoveryCreateDataContract, PasswordRecoveryUpdateDataContract, PasswordRecoveryModelValueNode, PasswordRecoveryModel>(
                dc,
                list,
                new NodeBase<PasswordRecoveryModelValueNode>(),
                Transform,
                Transform);

        }
        #endregion


        #endregion

        #region UserAccessLogging CUD List

        /// <summary>
        /// Same steps for user access logging nodes. The result is null if there is nothing to
        /// create, update or delete.
        /// </summary>
        public static UserAccessLoggingCUDListDataContract TransformToCUDList(UserAccessLoggingModelValueNodeCollectionValueNode model)
        {
            UserAccessLoggingCUDListDataContract result = null;
            if (model != null)
	        {
                if (model.HasValue)
                {
                    foreach(UserAccessLoggingModelValueNode node in model.Value)
                    {
                        // Nodes are classified one at a time in collection order, so the order
                        // within NewEntities and ExistingEntities follows the order of the input
                        // nodes.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new UserAccessLoggingCUDListDataContract();
                            }

                            if(result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<UserAccessLoggingCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserAccessLoggingCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new UserAccessLoggingCUDListDataContract();
                            }

                            // ExistingEntities gets its own lazy creation, independent of
                            // NewEntities, so either list can be null while the other is filled.
                            if(result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<UserAccessLoggingUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserAccessLoggingUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Both the null check and the count check are needed: without the count check, an
                // empty list would still create an empty DeletedEntities section.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new UserAccessLoggingCUDListDataContract();
                    }

                    if(result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    
                    // Each id is added one by one through the contract list's Add, the same call
                    // used for created and updated entries.
                    foreach (var rnode in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(rnode);
                    }
                }
	        }

            return result;
        }


        #region CRUDL (Convention, do not change)
        /// <summary>
        /// Delegates to the shared helper exactly as the other two regions do, with user access
        /// logging types as the generic arguments.
        /// </summary>
        public static NodeBase<UserAccessLoggingModelValueNode> Transform(NodeBase<UserAccessLoggingModelValueNode> list, UserAccessLoggingCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<UserAccessLoggingCUDListDataContract, UserAccessLoggingCreateDataContract, UserAccessLoggingUpdateDataContract, UserAccessLoggingModelValueNode, UserAccessLoggingModel>(
                dc,
                list,
                new NodeBase<UserAccessLoggingModelValueNode>(),
                Transform,
                Transform);

        }
        #endregion


        #endregion

    }
    #endregion
}
