/*
 * Converts between tree-based MVC models and service data contracts for three kinds of data: user
 * search-by-name result rows, user-access-by-user-code query parameters and
 * get-contacts-from-users query parameters. Each kind has four Transform overloads: single model
 * to contract, node list to contract list, contract into a new or existing model, and contract
 * list merged into a node list. The list overloads delegate each item to the single-item overloads
 * of the same kind. In the model direction every assigned value is also written to OriginalValue.
 * List merges match items by InternalUID, so models already in the node list are updated in place
 * rather than duplicated.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Users;

    public static partial class UsersModelsAdapter
    {
        #region Transforms to data contracts

        /// <summary>
        /// Returns null for a null model. Each property is copied only when its value node exists
        /// and HasValue is true; otherwise the contract field keeps whatever the new contract was
        /// constructed with. Values are cast from the node's Value to the contract's field type.
        /// </summary>
        public static UserSearchByNameQueryResultSetDataContract Transform(UserSearchByNameQueryResultSetModel model)
        {
            UserSearchByNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new UserSearchByNameQueryResultSetDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) dc.Id = (long)model.Id.Value;
                if (model.DisplayName != null && model.DisplayName.HasValue) dc.DisplayName = (string)model.DisplayName.Value;
                if (model.UserCode != null && model.UserCode.HasValue) dc.UserCode = (string)model.UserCode.Value;
                if (model.LoginName != null && model.LoginName.HasValue) dc.LoginName = (string)model.LoginName.Value;
                if (model.State != null && model.State.HasValue) dc.State = (BaseStateDataContract)model.State.Value;
                if (model.AccessType != null && model.AccessType.HasValue) dc.AccessType = (int)model.AccessType.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must handle null for an empty tree. Order of the contract items follows ChildNodes
        /// order.
        /// </summary>
        public static CustomListDataContract<UserSearchByNameQueryResultSetDataContract> Transform(NodeBase<UserSearchByNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<UserSearchByNameQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserSearchByNameQueryResultSetDataContract>() as CustomListDataContract<UserSearchByNameQueryResultSetDataContract>;
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserSearchByNameQueryResultSetDataContract>();

                // A child whose Value is null produces a null item in the list, because the
                // single-item overload returns null for a null model.
                foreach (UserSearchByNameQueryResultSetModelValueNode model in models.ChildNodes)
                    dcs.Items.Add(UsersModelsAdapter.Transform(model.Value));
            }
            return dcs;
        }

        #endregion

        #region Transforms to models

        /// <summary>
        /// Creates a model when none is given, otherwise overwrites the supplied one and returns
        /// it; a null dc returns the model argument unchanged, possibly null. The value nodes (Id,
        /// DisplayName and so on) are dereferenced without checks, so the model must already have
        /// them created.
        /// </summary>
        public static UserSearchByNameQueryResultSetModel Transform(UserSearchByNameQueryResultSetModel model, UserSearchByNameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new UserSearchByNameQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue are both set to the contract's value, so after loading
                // each field holds the same value in both places.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                // Only UserCode is guarded: a null UserCode in the contract leaves the model's
                // current UserCode, while DisplayName and LoginName are overwritten even when the
                // contract has null.
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                model.LoginName.Value = dc.LoginName;
                model.LoginName.OriginalValue = model.LoginName.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a contract page into a node list. When dcs is null or empty the list is returned
        /// untouched (possibly null), so HasMoreChildNodes is not reset and no nodes are removed.
        /// Example: list holds A and B, dcs holds B and C; B is updated in place, C is appended, A
        /// stays, giving A, B, C.
        /// </summary>
        public static NodeBase<UserSearchByNameQueryResultSetModelValueNode> Transform(NodeBase<UserSearchByNameQueryResultSetModelValueNode> list, CustomListDataContract<UserSearchByNameQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<UserSearchByNameQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Built from the nodes already in the list; ToDictionary throws ArgumentException
                // if two existing nodes share an InternalUID.
                Dictionary<Guid, UserSearchByNameQueryResultSetModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UserSearchByNameQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        UserSearchByNameQueryResultSetModel model = UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new UserSearchByNameQueryResultSetModelValueNode(model));
                        // Registering the new model here means a later contract with the same
                        // InternalUID in this batch updates this model instead of appending a
                        // second node.
                        map.Add(dc.InternalUID, model);
                    }
                    else UsersModelsAdapter.Transform(map[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #endregion
        #region Transforms to data contracts

        /// <summary>
        /// Returns null for a null model. Code, StartIdx, EndIdx and OrderParam are copied only
        /// when present; OrderParam is cast to the contract's order type.
        /// </summary>
        public static UserAccessGetByUserCodeQueryParametersDataContract Transform(UserAccessGetByUserCodeQueryParametersModel model)
        {
            UserAccessGetByUserCodeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new UserAccessGetByUserCodeQueryParametersDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue) dc.Code = (string)model.Code.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = (long)model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = (long)model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = (UserAccessGetByUserCodeOrderParamDataContract)model.OrderParam.Value;
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the search-result list conversion: null for a null or childless tree,
        /// otherwise one contract per child in order.
        /// </summary>
        public static CustomListDataContract<UserAccessGetByUserCodeQueryParametersDataContract> Transform(NodeBase<UserAccessGetByUserCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<UserAccessGetByUserCodeQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserAccessGetByUserCodeQueryParametersDataContract>() as CustomListDataContract<UserAccessGetByUserCodeQueryParametersDataContract>;
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserAccessGetByUserCodeQueryParametersDataContract>();

                foreach (UserAccessGetByUserCodeQueryParametersModelValueNode model in models.ChildNodes)
                    dcs.Items.Add(UsersModelsAdapter.Transform(model.Value));
            }
            return dcs;
        }

        #endregion

        #region Transforms to models

        /// <summary>
        /// Every field is guarded here, Code by a null check and the nullable index and order
        /// fields by HasValue, so any value missing from the contract leaves the existing model
        /// value and its OriginalValue as they were.
        /// </summary>
        public static UserAccessGetByUserCodeQueryParametersModel Transform(UserAccessGetByUserCodeQueryParametersModel model, UserAccessGetByUserCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new UserAccessGetByUserCodeQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if(dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as for search results: empty or null dcs returns the list as
        /// is, new InternalUIDs are appended, known ones are updated in place.
        /// </summary>
        public static NodeBase<UserAccessGetByUserCodeQueryParametersModelValueNode> Transform(NodeBase<UserAccessGetByUserCodeQueryParametersModelValueNode> list, CustomListDataContract<UserAccessGetByUserCodeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<UserAccessGetByUserCodeQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, UserAccessGetByUserCodeQueryParametersModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UserAccessGetByUserCodeQueryParametersDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        UserAccessGetByUserCodeQueryParametersModel model = UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new UserAccessGetByUserCodeQueryParametersModelValueNode(model));
                        map.Add(dc.InternalUID, model);
                    }
                    else UsersModelsAdapter.Transform(map[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #endregion
        #region Transforms to data contracts

        /// <summary>
        /// Besides InternalUID only UserCodes is carried; the code node list is flattened with
        /// ToValueList into a StringListDataRecord. An absent or valueless UserCodes leaves the
        /// contract field at its default.
        /// </summary>
        public static GetContactsFromUsersQueryParametersDataContract Transform(GetContactsFromUsersQueryParametersModel model)
        {
            GetContactsFromUsersQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetContactsFromUsersQueryParametersDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.UserCodes != null && model.UserCodes.HasValue) dc.UserCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.UserCodes.ToValueList());

            }
            return dc;
        }

        /// <summary>
        /// Null for a null or childless tree; otherwise one contract per child, in child order.
        /// </summary>
        public static CustomListDataContract<GetContactsFromUsersQueryParametersDataContract> Transform(NodeBase<GetContactsFromUsersQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetContactsFromUsersQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetContactsFromUsersQueryParametersDataContract>() as CustomListDataContract<GetContactsFromUsersQueryParametersDataContract>;
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContactsFromUsersQueryParametersDataContract>();

                foreach (GetContactsFromUsersQueryParametersModelValueNode model in models.ChildNodes)
                    dcs.Items.Add(UsersModelsAdapter.Transform(model.Value));
            }
            return dcs;
        }

        #endregion

        #region Transforms to models

        /// <summary>
        /// UserCodes is replaced only when the contract holds at least one code; a null or empty
        /// list keeps the model's existing codes.
        /// </summary>
        public static GetContactsFromUsersQueryParametersModel Transform(GetContactsFromUsersQueryParametersModel model, GetContactsFromUsersQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetContactsFromUsersQueryParametersModel();
                model.InternalUID = dc.InternalUID;

                if(dc.UserCodes != null && dc.UserCodes.Count > 0)
                {
                    model.UserCodes.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is set to the same NodeBase instance as Value, so the codes
                    // added below appear through both properties.
                    model.UserCodes.OriginalValue = model.UserCodes.Value;

                    // Each string becomes its own StringValueNode, keeping the contract's order;
                    // duplicates are added as separate nodes.
                    foreach(string userCode in dc.UserCodes)
                        model.UserCodes.Value.AddChildNode( new StringValueNode(userCode));


                }
            }
            return model;
        }

        #endregion

    }
}
