/*
 * Converts user view models into service data contracts for a management grid, a drop-down, a
 * referenced-user attribute group, a code list and an object-reference update. Each contract has
 * two overloads: one maps a single UserModel, and one walks the child nodes of a tree node, passes
 * each node's Value to the single-model overload and collects the results in a
 * CustomListDataContract. For any non-null model the single-model mappers copy InternalUID
 * unconditionally and copy each other field only when its wrapper exists and has a value, so
 * absent fields keep the contract's defaults. The methods share no state and need no call order.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class UsersModelsAdapter
    {
        #region UserManagementGrid

        /// <summary>
        /// Maps a model to the grid contract with InternalUID, Id, DisplayName, Type and
        /// ActivationState; a null model yields null rather than an empty contract.
        /// </summary>
        public static UserUserManagementGridDataContract TransformToUserManagementGrid(UserModel model)
        {
            UserUserManagementGridDataContract _instance = null;

            if (model != null)
            {
                _instance = new UserUserManagementGridDataContract
                {
                    InternalUID = model.InternalUID
                };
                // The null test on the wrapper must come before HasValue so an absent wrapper is
                // skipped instead of throwing; Id is unwrapped twice with Value.Value, while
                // DisplayName below needs only one Value.
                if (model.Id != null && model.Id.HasValue)
                {
                    _instance.Id = model.Id.Value.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    _instance.DisplayName = model.DisplayName.Value;
                }
                // Type and ActivationState are unwrapped twice, like Id; if either check fails the
                // contract keeps its default for that field.
                if (model.Type != null && model.Type.HasValue)
                {
                    _instance.Type = model.Type.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    _instance.ActivationState = model.ActivationState.Value.Value;
                }
            }

            return _instance;
        }

        /// <summary>
        /// Builds one grid contract per child of the given node by calling the single-model
        /// overload on each child's Value.
        /// </summary>
        public static CustomListDataContract<UserUserManagementGridDataContract> TransformToUserManagementGrid(NodeBase<UserModelValueNode> models)
        {
            CustomListDataContract<UserUserManagementGridDataContract> result = null;

            // A null node and a node without children both produce null, not a list with zero
            // items, so callers have to test the result for null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<UserUserManagementGridDataContract>
                {
                    Items = new CustomList<UserUserManagementGridDataContract>()
                };

                // Items follow the enumeration order of ChildNodes; a child whose Value is null
                // adds a null entry, because the single-model overload returns null for it.
                foreach (UserModelValueNode childNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToUserManagementGrid(childNode.Value));
                }
            }

            return result;
        }

        #endregion UserManagementGrid

        #region DropDown

        /// <summary>
        /// The drop-down contract carries only InternalUID and the twice-unwrapped Id; a null model
        /// yields null.
        /// </summary>
        public static UserDropDownDataContract TransformToDropDown(UserModel model)
        {
            UserDropDownDataContract _instance = null;

            if (model != null)
            {
                _instance = new UserDropDownDataContract
                {
                    InternalUID = model.InternalUID
                };
                if (model.Id != null && model.Id.HasValue)
                {
                    _instance.Id = model.Id.Value.Value;
                }
            }

            return _instance;
        }

        /// <summary>
        /// Same traversal as the grid list: null for a null or childless node, otherwise one entry
        /// per child in ChildNodes order, for example three children give three items.
        /// </summary>
        public static CustomListDataContract<UserDropDownDataContract> TransformToDropDown(NodeBase<UserModelValueNode> models)
        {
            CustomListDataContract<UserDropDownDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<UserDropDownDataContract>
                {
                    Items = new CustomList<UserDropDownDataContract>()
                };

                foreach (UserModelValueNode childNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToDropDown(childNode.Value));
                }
            }

            return result;
        }

        #endregion DropDown

        #region ReferencedUserByCodeAttrGroup

        /// <summary>
        /// Copies seven optional fields, each unwrapped once with Value, plus InternalUID; any
        /// field whose wrapper is null or empty stays at the contract default, and a null model
        /// yields null.
        /// </summary>
        public static UserReferencedUserByCodeAttrGroupDataContract TransformToReferencedUserByCodeAttrGroup(UserModel model)
        {
            UserReferencedUserByCodeAttrGroupDataContract _instance = null;

            if (model != null)
            {
                _instance = new UserReferencedUserByCodeAttrGroupDataContract
                {
                    InternalUID = model.InternalUID
                };
                if (model.Code != null && model.Code.HasValue)
                {
                    _instance.Code = model.Code.Value;
                }
                if (model.CAT != null && model.CAT.HasValue)
                {
                    _instance.CAT = model.CAT.Value;
                }
                if (model.CompleteName != null && model.CompleteName.HasValue)
                {
                    _instance.CompleteName = model.CompleteName.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    _instance.DisplayName = model.DisplayName.Value;
                }
                if (model.DefaultApplicationUserProfileName != null && model.DefaultApplicationUserProfileName.HasValue)
                {
                    _instance.DefaultApplicationUserProfileName = model.DefaultApplicationUserProfileName.Value;
                }
                // OldId is unwrapped once, unlike Id in the other mappers, so the contract
                // receives the wrapper's Value directly.
                if (model.OldId != null && model.OldId.HasValue)
                {
                    _instance.OldId = model.OldId.Value;
                }
                if (model.Surname != null && model.Surname.HasValue)
                {
                    _instance.Surname = model.Surname.Value;
                }
            }

            return _instance;
        }

        /// <summary>
        /// Produces null when the node is null or has no children; otherwise each child's Value is
        /// mapped in order, and null values give null items.
        /// </summary>
        public static CustomListDataContract<UserReferencedUserByCodeAttrGroupDataContract> TransformToReferencedUserByCodeAttrGroup(NodeBase<UserModelValueNode> models)
        {
            CustomListDataContract<UserReferencedUserByCodeAttrGroupDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<UserReferencedUserByCodeAttrGroupDataContract>
                {
                    Items = new CustomList<UserReferencedUserByCodeAttrGroupDataContract>()
                };

                foreach (UserModelValueNode childNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToReferencedUserByCodeAttrGroup(childNode.Value));
                }
            }

            return result;
        }

        #endregion ReferencedUserByCodeAttrGroup

        #region Codes

        /// <summary>
        /// The codes contract pairs the twice-unwrapped Id with the once-unwrapped Code; a model
        /// with Code set but Id absent yields a contract whose Id keeps its default.
        /// </summary>
        public static UserCodesDataContract TransformToCodes(UserModel model)
        {
            UserCodesDataContract _instance = null;

            if (model != null)
            {
                _instance = new UserCodesDataContract
                {
                    InternalUID = model.InternalUID
                };
                if (model.Id != null && model.Id.HasValue)
                {
                    _instance.Id = model.Id.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    _instance.Code = model.Code.Value;
                }
            }

            return _instance;
        }

        /// <summary>
        /// Null for a null or childless node; otherwise one codes contract per child, in ChildNodes
        /// order.
        /// </summary>
        public static CustomListDataContract<UserCodesDataContract> TransformToCodes(NodeBase<UserModelValueNode> models)
        {
            CustomListDataContract<UserCodesDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<UserCodesDataContract>
                {
                    Items = new CustomList<UserCodesDataContract>()
                };

                foreach (UserModelValueNode childNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToCodes(childNode.Value));
                }
            }

            return result;
        }

        #endregion Codes

        #region ObjectReferenceUpdate

        /// <summary>
        /// Copies Code, CAT, DisplayName and DefaultApplicationUserProfileName, the same four
        /// fields the referenced-group mapper copies, but leaves out CompleteName, OldId and
        /// Surname, and copies no Id.
        /// </summary>
        public static UserObjectReferenceUpdateDataContract TransformToObjectReferenceUpdate(UserModel model)
        {
            UserObjectReferenceUpdateDataContract _instance = null;

            if (model != null)
            {
                _instance = new UserObjectReferenceUpdateDataContract
                {
                    InternalUID = model.InternalUID
                };
                if (model.Code != null && model.Code.HasValue)
                {
                    _instance.Code = model.Code.Value;
                }
                if (model.CAT != null && model.CAT.HasValue)
                {
                    _instance.CAT = model.CAT.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    _instance.DisplayName = model.DisplayName.Value;
                }
                if (model.DefaultApplicationUserProfileName != null && model.DefaultApplicationUserProfileName.HasValue)
                {
                    _instance.DefaultApplicationUserProfileName = model.DefaultApplicationUserProfileName.Value;
                }
            }

            return _instance;
        }

        /// <summary>
        /// Follows the same pattern as the other list overloads: null for a null or childless node,
        /// otherwise each child's Value is mapped through the single-model overload.
        /// </summary>
        public static CustomListDataContract<UserObjectReferenceUpdateDataContract> TransformToObjectReferenceUpdate(NodeBase<UserModelValueNode> models)
        {
            CustomListDataContract<UserObjectReferenceUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<UserObjectReferenceUpdateDataContract>
                {
                    Items = new CustomList<UserObjectReferenceUpdateDataContract>()
                };

                // Every child adds exactly one entry, so the item count equals the number of
                // children, null entries included.
                foreach (UserModelValueNode childNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToObjectReferenceUpdate(childNode.Value));
                }
            }

            return result;
        }

        #endregion ObjectReferenceUpdate
    }
}
