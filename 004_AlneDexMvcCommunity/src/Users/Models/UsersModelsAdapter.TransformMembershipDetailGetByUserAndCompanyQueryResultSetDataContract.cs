/*
 * Converts between MVC view models, whose fields are value wrappers with Value and OriginalValue,
 * and service data contracts for several user query result sets and one query-parameter set. The
 * model-to-contract overloads copy only wrapper values that are present. The contract-to-model
 * overloads write values and set OriginalValue to match, so a freshly filled model shows no
 * pending edits. The list overloads either flatten a NodeBase tree's child nodes into a
 * CustomListDataContract, or merge a contract page into a node tree by InternalUID, updating
 * matching models in place, appending new ones and copying HasMoreEntities into HasMoreChildNodes
 * for paging.
 */
using AlneDex.Services.Community.Contracts.Users;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {



        #region MembershipDetailGetByUserAndCompanyQueryResultSetModel

        /// <summary>
        /// Merges one page of contracts into the tree and returns it. When dcs is null or empty,
        /// nothing is created or changed, so a null list comes back as null and the paging flag
        /// keeps its old value.
        /// </summary>
        public static NodeBase<MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode> Transform(NodeBase<MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode> list, CustomListDataContract<MembershipDetailGetByUserAndCompanyQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode>();
                // Overwritten on every non-empty merge, so the flag always reflects the most
                // recently merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built once before the loop and extended with each new model, so a repeated
                // InternalUID inside dcs updates the model just added rather than adding a second
                // node. For example, UIDs A, B, A merged into an empty tree give two nodes, with
                // the second A's values overwriting the first. ToDictionary throws if two existing
                // children already share an InternalUID.
                var exisitingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!exisitingModels.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a new model; that
                        // model is then wrapped in a node and indexed.
                        var model = Transform(null, dc);
                        list.AddChildNode(new MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode(model));
                        exisitingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing node already holds this model reference, so updating it in
                        // place is enough and no node is re-added.
                        Transform(exisitingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion MembershipDetailGetByUserAndCompanyQueryResultSetModel


        #region GetUserByUserAccessCodeQueryResultSetModel
        /// <summary>
        /// Returns null for a null model. A field is copied only when its wrapper is non-null and
        /// HasValue, so unset fields keep the contract's default values.
        /// </summary>
        public static GetUserByUserAccessCodeQueryResultSetDataContract Transform(GetUserByUserAccessCodeQueryResultSetModel model)
        {
            GetUserByUserAccessCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetUserByUserAccessCodeQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.DisplayName != null && model.DisplayName.HasValue)
                    dc.DisplayName = model.DisplayName.Value;
                // The wrapper's Value is itself a nullable value, so a second .Value reads the
                // value inside it.
                if (model.UserId != null && model.UserId.HasValue)
                    dc.UserId = model.UserId.Value.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;
                if (model.DefaultMarketplaceURL != null && model.DefaultMarketplaceURL.HasValue)
                    dc.DefaultMarketplaceURL = model.DefaultMarketplaceURL.Value;
                if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
                    dc.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Otherwise each
        /// child becomes one contract in child order. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<GetUserByUserAccessCodeQueryResultSetDataContract> Transform(NodeBase<GetUserByUserAccessCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUserByUserAccessCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetUserByUserAccessCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetUserByUserAccessCodeQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Every field is written, even when the contract value is null, and each OriginalValue is
        /// set equal to the new Value, so change tracking starts clean. Each wrapper property on
        /// the model must be non-null, because it is dereferenced without a check.
        /// </summary>
        public static GetUserByUserAccessCodeQueryResultSetModel Transform(GetUserByUserAccessCodeQueryResultSetModel model, GetUserByUserAccessCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUserByUserAccessCodeQueryResultSetModel();
                // This is the key the merge overloads use to match contracts to existing nodes.
                model.InternalUID = dc.InternalUID;

                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.DefaultMarketplaceURL.Value = dc.DefaultMarketplaceURL;
                model.DefaultMarketplaceURL.OriginalValue = model.DefaultMarketplaceURL.Value;
                model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge rules as the membership-detail overload: returns list untouched for null or
        /// empty input, updates matches by InternalUID in place and appends new nodes.
        /// </summary>
        public static NodeBase<GetUserByUserAccessCodeQueryResultSetModelValueNode> Transform(NodeBase<GetUserByUserAccessCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetUserByUserAccessCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetUserByUserAccessCodeQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Repeated InternalUIDs in dcs collapse into one node, because models added in
                // this loop are also added to this dictionary.
                var exisitingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!exisitingModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetUserByUserAccessCodeQueryResultSetModelValueNode(model));
                        exisitingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(exisitingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion GetUserByUserAccessCodeQueryResultSetModel


        #region UserAccessGetByUsernameQueryResultSetModel
        /// <summary>
        /// Returns null for a null model. Username and ConfirmationGuid are copied only when their
        /// wrappers exist and hold a value.
        /// </summary>
        public static UserAccessGetByUsernameQueryResultSetDataContract Transform(UserAccessGetByUsernameQueryResultSetModel model)
        {
            UserAccessGetByUsernameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new UserAccessGetByUsernameQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Username != null && model.Username.HasValue)
                    dc.Username = model.Username.Value;
                if (model.ConfirmationGuid != null && model.ConfirmationGuid.HasValue)
                    dc.ConfirmationGuid = model.ConfirmationGuid.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null for a missing or childless tree. Otherwise it yields one contract per child
        /// node, and the paging flag is left unset.
        /// </summary>
        public static CustomListDataContract<UserAccessGetByUsernameQueryResultSetDataContract> Transform(NodeBase<UserAccessGetByUsernameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<UserAccessGetByUsernameQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserAccessGetByUsernameQueryResultSetDataContract>();
                dcs.Items = new CustomList<UserAccessGetByUsernameQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Unlike the user-code overload, null contract values are skipped, so when merging into an
        /// existing model that field keeps its earlier Value and OriginalValue.
        /// </summary>
        public static UserAccessGetByUsernameQueryResultSetModel Transform(UserAccessGetByUsernameQueryResultSetModel model, UserAccessGetByUsernameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UserAccessGetByUsernameQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                if (dc.Username != null)
                {
                    model.Username.Value = dc.Username;
                    model.Username.OriginalValue = model.Username.Value;
                }
                // The contract's ConfirmationGuid is nullable, and its HasValue test decides
                // whether the wrapper is touched at all.
                if (dc.ConfirmationGuid.HasValue)
                {
                    model.ConfirmationGuid.Value = dc.ConfirmationGuid;
                    model.ConfirmationGuid.OriginalValue = model.ConfirmationGuid.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge rules as the other tree overloads. Note that a skipped null field in the
        /// single-item overload means a re-fetched row cannot clear a previously set Username or
        /// ConfirmationGuid.
        /// </summary>
        public static NodeBase<UserAccessGetByUsernameQueryResultSetModelValueNode> Transform(NodeBase<UserAccessGetByUsernameQueryResultSetModelValueNode> list, CustomListDataContract<UserAccessGetByUsernameQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UserAccessGetByUsernameQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Duplicate InternalUIDs already in the tree make ToDictionary throw, and
                // duplicates within dcs update one node.
                var exisitingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!exisitingModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new UserAccessGetByUsernameQueryResultSetModelValueNode(model));
                        exisitingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(exisitingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion UserAccessGetByUsernameQueryResultSetModel


        #region GetUsersAccessByCompanyIdQueryParametersModel
        /// <summary>
        /// Returns null for a null model. StartIdx and EndIdx are copied only when set, so an unset
        /// range leaves the contract's default indexes.
        /// </summary>
        public static GetUsersAccessByCompanyIdQueryParametersDataContract Transform(GetUsersAccessByCompanyIdQueryParametersModel model)
        {
            GetUsersAccessByCompanyIdQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetUsersAccessByCompanyIdQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.CompanyId != null && model.CompanyId.HasValue)
                    dc.CompanyId = model.CompanyId.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;
                // As with UserId, the wrapper's Value is a nullable value, and its inner value is
                // what the contract receives.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Only the model-to-contract direction is provided for these parameters. A null or
        /// childless tree gives null, and otherwise each child node becomes one contract in order.
        /// </summary>
        public static CustomListDataContract<GetUsersAccessByCompanyIdQueryParametersDataContract> Transform(NodeBase<GetUsersAccessByCompanyIdQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetUsersAccessByCompanyIdQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetUsersAccessByCompanyIdQueryParametersDataContract>();
                dcs.Items = new CustomList<GetUsersAccessByCompanyIdQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }
        #endregion GetUsersAccessByCompanyIdQueryParametersModel

    }
}
