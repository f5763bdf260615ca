/*
 * Converts between MVC-side models, whose fields are value wrappers with HasValue, Value and
 * OriginalValue, and the service data contracts for user management search results,
 * user-id-by-code results and users-by-email query parameters. For each type, the single-object
 * Transform copies set model fields into a new contract, and the node overload turns every child
 * node of a model tree into a contract list. In the other direction, for the two result types, the
 * contract overload fills a model's Value and OriginalValue together. The list overload merges a
 * contract list into an existing node tree, matching entries by InternalUID.
 */
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Messaging;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Errors;
using System.Collections.Generic;
using System.Linq;
using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise builds a contract in which only fields whose
        /// wrapper exists and reports HasValue are copied, so the rest keep the contract's own
        /// defaults. Id, IsBlocked, the two dates, MembershipId, State and MembershipState are
        /// unwrapped by a second .Value, while Code, DisplayName and Email take the wrapper's Value
        /// directly.
        /// </summary>
        public static UserManagementSearchQueryResultSetDataContract Transform(UserManagementSearchQueryResultSetModel model)
        {
            UserManagementSearchQueryResultSetDataContract returnObject = null;
            if (model != null)
            {
                returnObject = new UserManagementSearchQueryResultSetDataContract();
                if (model != null)
                {
                    // InternalUID is copied unconditionally and is the key the reverse list merge
                    // later matches on.
                    returnObject.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    returnObject.Id = model.Id.Value.Value;
                }
                if (model.IsBlocked != null && model.IsBlocked.HasValue)
                {
                    returnObject.IsBlocked = model.IsBlocked.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    returnObject.Code = model.Code.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    returnObject.DisplayName = model.DisplayName.Value;
                }
                if (model.UserMembershipDate != null && model.UserMembershipDate.HasValue)
                {
                    returnObject.UserMembershipDate = model.UserMembershipDate.Value.Value;
                }
                if (model.MembershipId != null && model.MembershipId.HasValue)
                {
                    returnObject.MembershipId = model.MembershipId.Value.Value;
                }
                if (model.Email != null && model.Email.HasValue)
                {
                    returnObject.Email = model.Email.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    returnObject.State = model.State.Value.Value;
                }
                if (model.MembershipState != null && model.MembershipState.HasValue)
                {
                    returnObject.MembershipState = model.MembershipState.Value.Value;
                }
                if (model.RegistrationDate != null && model.RegistrationDate.HasValue)
                {
                    returnObject.RegistrationDate = model.RegistrationDate.Value.Value;
                }
            }
            return returnObject;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must null-check the result; each child's Value is converted in tree order by the
        /// single-model overload.
        /// </summary>
        public static CustomListDataContract<UserManagementSearchQueryResultSetDataContract> Transform(NodeBase<UserManagementSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<UserManagementSearchQueryResultSetDataContract> customList = null;
            if (models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<UserManagementSearchQueryResultSetDataContract>();
                customList.Items = new CustomList<UserManagementSearchQueryResultSetDataContract>();
                foreach (UserManagementSearchQueryResultSetModelValueNode valueNode in models.ChildNodes)
                {
                    customList.Items.Add(Transform(valueNode.Value));
                }
            }
            return customList;
        }
        /// <summary>
        /// A null contract leaves the model untouched and returns it as given, which may be null; a
        /// null model is replaced by a fresh instance before copying. Values are written into the
        /// wrapper objects the model already holds, so every wrapper property is expected to exist.
        /// </summary>
        public static UserManagementSearchQueryResultSetModel Transform(UserManagementSearchQueryResultSetModel model, UserManagementSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserManagementSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the freshly read contract
                // data the baseline, so the field starts out looking unedited.
                model.Id.OriginalValue = model.Id.Value;
                model.IsBlocked.Value = dc.IsBlocked;
                model.IsBlocked.OriginalValue = model.IsBlocked.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.UserMembershipDate.Value = dc.UserMembershipDate;
                model.UserMembershipDate.OriginalValue = model.UserMembershipDate.Value;
                model.MembershipId.Value = dc.MembershipId;
                model.MembershipId.OriginalValue = model.MembershipId.Value;
                model.Email.Value = dc.Email;
                model.Email.OriginalValue = model.Email.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.MembershipState.Value = dc.MembershipState;
                model.MembershipState.OriginalValue = model.MembershipState.Value;
                model.RegistrationDate.Value = dc.RegistrationDate;
                model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges contracts into the tree instead of rebuilding it: nodes whose InternalUID appears
        /// in the contracts are updated in place, new ones are appended, and nodes absent from the
        /// contracts are kept. A null or empty contract list returns the tree unchanged, including
        /// its HasMoreChildNodes flag.
        /// </summary>
        public static NodeBase<UserManagementSearchQueryResultSetModelValueNode> Transform(NodeBase<UserManagementSearchQueryResultSetModelValueNode> list, CustomListDataContract<UserManagementSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserManagementSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes' models by InternalUID; ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                Dictionary<Guid,UserManagementSearchQueryResultSetModel> dictionaryModels = list.ToDictionary(
                    o => o.Value.InternalUID,
                    o => o.Value
                );
                UserManagementSearchQueryResultSetModel model;
                foreach (UserManagementSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictionaryModels.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new UserManagementSearchQueryResultSetModelValueNode(model));
                        // Adding the new model to the index means a later contract with the same
                        // InternalUID updates this model rather than adding a second node. For
                        // contracts [B, A, B] against a tree holding A, B is appended once, A is
                        // updated in place, and the second B overwrites the first B's values.
                        dictionaryModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is passed in, is
                        // non-null and is updated in place.
                        Transform(dictionaryModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same null handling as the search-result conversion: InternalUID is always copied, and Id
        /// only when its wrapper exists and HasValue, via the double .Value unwrap.
        /// </summary>
        public static GetUserIdByCodeQueryResultSetDataContract Transform(GetUserIdByCodeQueryResultSetModel model)
        {
            GetUserIdByCodeQueryResultSetDataContract returnObject = null;
            if (model != null)
            {
                returnObject = new GetUserIdByCodeQueryResultSetDataContract();
                if (model != null)
                {
                    returnObject.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    returnObject.Id = model.Id.Value.Value;
                }
            }
            return returnObject;
        }
        /// <summary>
        /// Returns null for a null tree or one without child nodes; otherwise converts each child's
        /// Value in order.
        /// </summary>
        public static CustomListDataContract<GetUserIdByCodeQueryResultSetDataContract> Transform(NodeBase<GetUserIdByCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUserIdByCodeQueryResultSetDataContract> customList = null;
            if (models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<GetUserIdByCodeQueryResultSetDataContract>();
                customList.Items = new CustomList<GetUserIdByCodeQueryResultSetDataContract>();
                foreach (GetUserIdByCodeQueryResultSetModelValueNode valueNode in models.ChildNodes)
                {
                    customList.Items.Add(Transform(valueNode.Value));
                }
            }
            return customList;
        }
        /// <summary>
        /// Loads Id from the contract and makes it the field's OriginalValue baseline; a null
        /// contract returns the model as passed.
        /// </summary>
        public static GetUserIdByCodeQueryResultSetModel Transform(GetUserIdByCodeQueryResultSetModel model, GetUserIdByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUserIdByCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }
            return model;
        }
        /// <summary>
        /// Uses the same InternalUID-keyed merge as the search-result tree: existing matches are
        /// updated in place, unseen contracts are appended and indexed, HasMoreChildNodes is copied
        /// from the contract list, and null or empty input leaves the tree as it was.
        /// </summary>
        public static NodeBase<GetUserIdByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetUserIdByCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetUserIdByCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetUserIdByCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid,GetUserIdByCodeQueryResultSetModel> dictionaryModels = list.ToDictionary(
                    o => o.Value.InternalUID,
                    o => o.Value
                );
                GetUserIdByCodeQueryResultSetModel model;
                foreach (GetUserIdByCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictionaryModels.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetUserIdByCodeQueryResultSetModelValueNode(model));
                        dictionaryModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionaryModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds the query parameter contract from a model, copying only fields whose wrapper
        /// exists and HasValue; a null model yields null.
        /// </summary>
        public static GetUsersByEmailQueryParametersDataContract Transform(GetUsersByEmailQueryParametersModel model)
        {
            GetUsersByEmailQueryParametersDataContract returnObject = null;
            if (model != null)
            {
                returnObject = new GetUsersByEmailQueryParametersDataContract();
                if (model != null)
                {
                    returnObject.InternalUID = model.InternalUID;
                }
                if (model.InvitedEmail != null && model.InvitedEmail.HasValue)
                {
                    returnObject.InvitedEmail = model.InvitedEmail.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    // StartIdx and EndIdx are copied independently, so a model with only one bound
                    // set sends only that bound and leaves the other at the contract's default.
                    returnObject.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    returnObject.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam needs the extra .Value unwrap, unlike the email and index fields.
                    returnObject.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return returnObject;
        }
        /// <summary>
        /// Returns null when the tree is null or has no child nodes; otherwise one parameter
        /// contract is produced per child node, in tree order.
        /// </summary>
        public static CustomListDataContract<GetUsersByEmailQueryParametersDataContract> Transform(NodeBase<GetUsersByEmailQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetUsersByEmailQueryParametersDataContract> customList = null;
            if (models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<GetUsersByEmailQueryParametersDataContract>();
                customList.Items = new CustomList<GetUsersByEmailQueryParametersDataContract>();
                foreach (GetUsersByEmailQueryParametersModelValueNode valueNode in models.ChildNodes)
                {
                    customList.Items.Add(Transform(valueNode.Value));
                }
            }
            return customList;
        }
    }
}
