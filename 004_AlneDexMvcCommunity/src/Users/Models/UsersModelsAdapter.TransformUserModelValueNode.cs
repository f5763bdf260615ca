/*
 * Converts user data contracts from the service layer into UserModel objects, and merges pages of
 * them into a NodeBase tree of UserModelValueNode children. Each contract type has two overloads.
 * One fills or creates a single UserModel. The other matches incoming items to existing child
 * nodes by InternalUID, updates matched models in place and appends nodes for the rest. Each list
 * overload calls the item overload for its own contract type. The only state kept between calls is
 * the tree and the models that the caller passes back in.
 */
#region Usings

using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Merges one page of UserDataContract items into the tree. When dcs is null or empty, list
        /// comes back as given, possibly null, and its HasMoreChildNodes flag keeps its earlier
        /// value.
        /// </summary>
        public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, CustomListDataContract<UserDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserModelValueNode>();
                }

                // The flag is taken from the latest non-empty page, so each merge replaces what
                // the previous page reported.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by their model's InternalUID. ToDictionary throws
                // if two existing nodes share a UID or a UID is null, so the tree must hold
                // unique, non-null keys before each merge.
                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the item overload allocate a new UserModel for an
                        // item the tree has not seen.
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new UserModelValueNode(newModel));
                        // Recording the new model means a UID repeated later in the same page
                        // refreshes this model instead of adding a second node. For example, a
                        // tree holding A and B, given a page of A, C, C, updates A, appends C once
                        // and refreshes it with the second C, ending as A, B, C.
                        existingValues.Add(dc.InternalUID, newModel);
                    }
                    else
                        Transform(existingValues[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Copies the grid-row fields onto model, creating one when model is null; a null dc
        /// returns model unchanged. Every copied field gets OriginalValue equal to Value, so after
        /// each call those fields compare equal, even when an existing model is refreshed.
        /// </summary>
        public static UserModel Transform(UserModel model, UserUserManagementGridDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                // Type is copied only when present, so a contract without Type leaves an earlier
                // value in place. Id, DisplayName and ActivationState are always overwritten.
                if (dc.Type != null)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the UserDataContract overload, building nodes from grid-row contracts.
        /// Order is kept: existing nodes stay where they are and new ones are appended in page
        /// order.
        /// </summary>
        public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, CustomListDataContract<UserUserManagementGridDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        // The list is non-null here, so the new node and the dictionary entry
                        // refer to the same UserModel instance.
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new UserModelValueNode(newModel));
                        existingValues.Add(dc.InternalUID, newModel);
                    }
                    else
                        Transform(existingValues[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Sets only InternalUID and Id. When an existing model is refreshed from a drop-down
        /// contract, its other fields keep whatever earlier transforms put there.
        /// </summary>
        public static UserModel Transform(UserModel model, UserDropDownDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }

            return model;
        }

        /// <summary>
        /// Drop-down merge. Matched nodes get only their Id refreshed by the item overload, and the
        /// return value of that call is not needed because the model is changed in place.
        /// </summary>
        public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, CustomListDataContract<UserDropDownDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new UserModelValueNode(newModel));
                        existingValues.Add(dc.InternalUID, newModel);
                    }
                    else
                        Transform(existingValues[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Copies the referenced-user fields. Every field except DisplayName is guarded against
        /// null, so missing values never erase data already on an existing model, while DisplayName
        /// is always overwritten, null included.
        /// </summary>
        public static UserModel Transform(UserModel model, UserReferencedUserByCodeAttrGroupDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.CAT != null)
                {
                    model.CAT.Value = dc.CAT;
                    model.CAT.OriginalValue = model.CAT.Value;
                }
                if (dc.CompleteName != null)
                {
                    model.CompleteName.Value = dc.CompleteName;
                    model.CompleteName.OriginalValue = model.CompleteName.Value;
                }
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                if (dc.DefaultApplicationUserProfileName != null)
                {
                    model.DefaultApplicationUserProfileName.Value = dc.DefaultApplicationUserProfileName;
                    model.DefaultApplicationUserProfileName.OriginalValue = model.DefaultApplicationUserProfileName.Value;
                }
                // OldId and Surname follow the same rule: they are copied, with their
                // OriginalValue, only when the contract carries them.
                if (dc.OldId != null)
                {
                    model.OldId.Value = dc.OldId;
                    model.OldId.OriginalValue = model.OldId.Value;
                }
                if (dc.Surname != null)
                {
                    model.Surname.Value = dc.Surname;
                    model.Surname.OriginalValue = model.Surname.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merge for referenced-user contracts. A model created from another contract type and
        /// already in the tree is enriched with these fields rather than duplicated, as long as the
        /// InternalUID matches.
        /// </summary>
        public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, CustomListDataContract<UserReferencedUserByCodeAttrGroupDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new UserModelValueNode(newModel));
                        existingValues.Add(dc.InternalUID, newModel);
                    }
                    else
                        Transform(existingValues[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Copies InternalUID and Id unconditionally, and Code only when it is not null.
        /// </summary>
        public static UserModel Transform(UserModel model, UserCodesDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null Code leaves any earlier Code value and OriginalValue of an existing model
                // untouched.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merge for code contracts. The same dictionary rule applies: repeated UIDs in one page
        /// update a single node.
        /// </summary>
        public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, CustomListDataContract<UserCodesDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new UserModelValueNode(newModel));
                        existingValues.Add(dc.InternalUID, newModel);
                    }
                    else
                        Transform(existingValues[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Copies the object-reference fields. Code, CAT and DefaultApplicationUserProfileName are
        /// skipped when null, so a refresh keeps their earlier values.
        /// </summary>
        public static UserModel Transform(UserModel model, UserObjectReferenceUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.CAT != null)
                {
                    model.CAT.Value = dc.CAT;
                    model.CAT.OriginalValue = model.CAT.Value;
                }
                // DisplayName has no null check, so this overload replaces it on every call.
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                if (dc.DefaultApplicationUserProfileName != null)
                {
                    model.DefaultApplicationUserProfileName.Value = dc.DefaultApplicationUserProfileName;
                    model.DefaultApplicationUserProfileName.OriginalValue = model.DefaultApplicationUserProfileName.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merge for object-reference contracts. A new node is appended only for UIDs missing from
        /// both the tree and earlier items of this page.
        /// </summary>
        public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, CustomListDataContract<UserObjectReferenceUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new UserModelValueNode(newModel));
                        existingValues.Add(dc.InternalUID, newModel);
                    }
                    else
                        Transform(existingValues[dc.InternalUID], dc);
                }
            }

            // Returns the list passed in, or the one created above. Callers that passed null must
            // use this return value, because the parameter change is not visible to them.
            return list;
        }
    }
}
