/*
 * Converts editable list models for four entity kinds (user links, admin IPs, users and password
 * policies) into create/update/delete batches for service calls, and maps a returned batch back
 * onto a model node list. Each TransformToCUDList walks the model's value nodes. Nodes with a
 * positive Id go through TransformToUpdate into the update list, and all other nodes go through
 * TransformToCreate into the create list. RemovedIds are then copied into the delete list. The
 * batch and each of its sub-lists are built only when first needed, so a model with nothing in it
 * yields null. Each Transform overload passes the batch, the original list and a fresh NodeBase to
 * ModelsAdapterHelper.TransformLists, together with the Transform method groups as conversion
 * callbacks.
 */
using System.Web;
using System.Web.Security;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Services;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
            
        /// <summary>
        /// Sorts every node into exactly one bucket, update or create, and then appends the removed
        /// ids. The three buckets are filled independently, so a single batch can carry all of
        /// them.
        /// </summary>
        public static UserLinkCUDListDataContract TransformToCUDList(UserLinkModelValueNodeCollectionValueNode model)
        {
            // Left null on purpose. It is only instantiated on the first node or removed id, which
            // lets callers tell "nothing to send" apart from an empty batch.
            UserLinkCUDListDataContract dc = null;
            if (model != null)
            {
                // When HasValue is false, the node loop is skipped, but removed ids are still
                // collected below. A model containing only deletions still produces a batch.
                if (model.HasValue)
                {
                    foreach (UserLinkModelValueNode node in model.Value)
                    {
                        // Only an Id that is present and greater than zero counts as existing. For
                        // example, Id 7 goes to ExistingEntities, while a null Id, 0 or -2 goes to
                        // NewEntities.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // Both the wrapper and its Items list are created lazily. A batch with
                            // only new nodes therefore leaves ExistingEntities null, and consumers
                            // must allow for that.
                            if (dc == null) { dc = new UserLinkCUDListDataContract(); } if (dc.ExistingEntities == null) { dc.ExistingEntities = new CustomListDataContract<UserLinkUpdateDataContract>(); dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserLinkUpdateDataContract>(); } dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            // Every node that fails the positive-Id test lands here, including
                            // ones with a negative placeholder Id.
                            if (dc == null) { dc = new UserLinkCUDListDataContract(); } if (dc.NewEntities == null) { dc.NewEntities = new CustomListDataContract<UserLinkCreateDataContract>(); dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserLinkCreateDataContract>(); } dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // A null or empty RemovedIds adds nothing. If no nodes were added either, dc stays
                // null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // The delete container is created before the loop, because the Count check
                    // guarantees at least one id will be added.
                    if (dc == null) { dc = new UserLinkCUDListDataContract(); } if (dc.DeletedEntities == null) { dc.DeletedEntities = new CustomListDataContract<long>(); dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
                    foreach (long item in model.RemovedIds)
                    {
                        // Ids are copied as given. This code does not remove duplicates or filter
                        // non-positive values.
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            // Returns null when the model is null, or when it has no value nodes and no removed
            // ids.
            return dc;
        }

        public static NodeBase<UserLinkModelValueNode> Transform(NodeBase<UserLinkModelValueNode> list, UserLinkCUDListDataContract dc)
        {
            // A new empty NodeBase is supplied as the target, so the result is built fresh rather
            // than by editing the list that was passed in.
            return ModelsAdapterHelper.TransformLists<UserLinkCUDListDataContract, UserLinkCreateDataContract, UserLinkUpdateDataContract, UserLinkModelValueNode, UserLinkModel>(dc, list, new NodeBase<UserLinkModelValueNode>(), Transform, Transform); 
        }
                
        /// <summary>
        /// Follows the same bucketing rules for admin IP nodes: positive Id means update, anything
        /// else means create, and removed ids mean delete.
        /// </summary>
        public static AdminIpCUDListDataContract TransformToCUDList(AdminIpModelValueNodeCollectionValueNode model)
        {
            AdminIpCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AdminIpModelValueNode node in model.Value)
                    {
                        // For example, a node with Id 12 is updated, while one whose Id is null is
                        // created. Zero is treated as new, not existing.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null) { dc = new AdminIpCUDListDataContract(); } if (dc.ExistingEntities == null) { dc.ExistingEntities = new CustomListDataContract<AdminIpUpdateDataContract>(); dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdminIpUpdateDataContract>(); } dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null) { dc = new AdminIpCUDListDataContract(); } if (dc.NewEntities == null) { dc.NewEntities = new CustomListDataContract<AdminIpCreateDataContract>(); dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdminIpCreateDataContract>(); } dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // Deletions are gathered even when model.HasValue is false, so removal-only edits
                // still reach the service.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) { dc = new AdminIpCUDListDataContract(); } if (dc.DeletedEntities == null) { dc.DeletedEntities = new CustomListDataContract<long>(); dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
                    foreach (long item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Reverse mapping for admin IPs. The returned node list comes from the helper and is not
        /// the list argument itself.
        /// </summary>
        public static NodeBase<AdminIpModelValueNode> Transform(NodeBase<AdminIpModelValueNode> list, AdminIpCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AdminIpCUDListDataContract, AdminIpCreateDataContract, AdminIpUpdateDataContract, AdminIpModelValueNode, AdminIpModel>(dc, list, new NodeBase<AdminIpModelValueNode>(), Transform, Transform); 
        }
                
        /// <summary>
        /// Same procedure for user nodes. The batch remains null until the first node or removed id
        /// requires it.
        /// </summary>
        public static UserCUDListDataContract TransformToCUDList(UserModelValueNodeCollectionValueNode model)
        {
            UserCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (UserModelValueNode node in model.Value)
                    {
                        // The Id test here decides whether a user is updated or created. A user
                        // carrying Id 0 is sent for creation.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null) { dc = new UserCUDListDataContract(); } if (dc.ExistingEntities == null) { dc.ExistingEntities = new CustomListDataContract<UserUpdateDataContract>(); dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserUpdateDataContract>(); } dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null) { dc = new UserCUDListDataContract(); } if (dc.NewEntities == null) { dc.NewEntities = new CustomListDataContract<UserCreateDataContract>(); dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserCreateDataContract>(); } dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // Only a non-empty RemovedIds list creates DeletedEntities. Otherwise that
                // property stays null on the returned batch.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) { dc = new UserCUDListDataContract(); } if (dc.DeletedEntities == null) { dc.DeletedEntities = new CustomListDataContract<long>(); dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
                    foreach (long item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// The generic arguments fix which create, update, node and model types the helper works
        /// with for users.
        /// </summary>
        public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, UserCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<UserCUDListDataContract, UserCreateDataContract, UserUpdateDataContract, UserModelValueNode, UserModel>(dc, list, new NodeBase<UserModelValueNode>(), Transform, Transform); 
        }
                
        /// <summary>
        /// Same procedure for password policy nodes, producing the same null-or-batch result as the
        /// other overloads.
        /// </summary>
        public static PasswordPolicyCUDListDataContract TransformToCUDList(PasswordPolicyModelValueNodeCollectionValueNode model)
        {
            PasswordPolicyCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (PasswordPolicyModelValueNode node in model.Value)
                    {
                        // Positive Ids go to ExistingEntities and every other Id goes to
                        // NewEntities. No node is dropped or counted twice.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null) { dc = new PasswordPolicyCUDListDataContract(); } if (dc.ExistingEntities == null) { dc.ExistingEntities = new CustomListDataContract<PasswordPolicyUpdateDataContract>(); dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordPolicyUpdateDataContract>(); } dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null) { dc = new PasswordPolicyCUDListDataContract(); } if (dc.NewEntities == null) { dc.NewEntities = new CustomListDataContract<PasswordPolicyCreateDataContract>(); dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordPolicyCreateDataContract>(); } dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // Removed policy ids are appended after all create and update entries have been
                // collected.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) { dc = new PasswordPolicyCUDListDataContract(); } if (dc.DeletedEntities == null) { dc.DeletedEntities = new CustomListDataContract<long>(); dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
                    foreach (long item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Maps a password policy batch back into a new node list through the shared helper,
        /// passing the original list alongside it.
        /// </summary>
        public static NodeBase<PasswordPolicyModelValueNode> Transform(NodeBase<PasswordPolicyModelValueNode> list, PasswordPolicyCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PasswordPolicyCUDListDataContract, PasswordPolicyCreateDataContract, PasswordPolicyUpdateDataContract, PasswordPolicyModelValueNode, PasswordPolicyModel>(dc, list, new NodeBase<PasswordPolicyModelValueNode>(), Transform, Transform); 
        }
    }
}
