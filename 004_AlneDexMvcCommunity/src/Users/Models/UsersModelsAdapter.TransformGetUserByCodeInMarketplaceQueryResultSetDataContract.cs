using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;
namespace AlneDex.Mvc.Community.Users.Models
{
    using Contracts = AlneDex.Services.Community.Contracts;

    ///<summary>
    ///Facility class to quickly transform business model to client-side models and vice versa
    ///DO NOT CHANGE IT! WHEN RE-GENERATING IT WILL BE OVERRIDEN!
    ///</summary>
    public static partial class UsersModelsAdapter
    {
        ///<summary>
        ///Single business entity data contract to client-side single model transform method.
        ///</summary>
        ///<param name="model">Required client-side model to write data to (should by only a new model!).</param>
        ///<param name="dc">Optional data contract to read data from.</param>
        public static GetUserByCodeInMarketplaceQueryResultSetModel Transform(GetUserByCodeInMarketplaceQueryResultSetModel model, Contracts.Users.GetUserByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            // A null contract returns the given model untouched, which may be null. A model is
            // created only when there is data to write into it.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUserByCodeInMarketplaceQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Code and DisplayName are copied even when null, unlike the guarded fields below.
                model.Code.Value = dc.Code;
                // Value and OriginalValue are set to the same value, so the freshly loaded field
                // reads as unedited. A later difference between them marks a user edit.
                model.Code.OriginalValue = model.Code.Value;
                // Nullable fields are copied only when present. On a reused model, a null in the
                // contract leaves the previous Value and OriginalValue in place instead of
                // clearing them.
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


        ///<summary>
        ///List of business entity data contract to list of client-side single model transform method.
        ///</summary>
        ///<param name="list">Required non-null client-side model list node to write data to.</param>
        ///<param name="dcs">Optional list of data contracts to read data from.</param>
        public static NodeBase<GetUserByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetUserByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<Contracts.Users.GetUserByCodeInMarketplaceQueryResultSetDataContract> dcs)
        {
            // Requires Count to be greater than zero, so an empty page adds nothing and does not
            // clear the list.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetUserByCodeInMarketplaceQueryResultSetModelValueNode>();
                }
                // The flag is overwritten only when dcs holds at least one item. On a null or
                // empty contract list, the list is returned unchanged, including its old
                // HasMoreChildNodes value, and a null list stays null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the nodes already in the list, keyed by InternalUID. ToDictionary
                // throws if two existing nodes share an InternalUID, so the list must hold each id
                // once before it is merged.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    // An incoming item whose id is not in the list is appended as a new node. An
                    // item whose id is already there updates that node's model in place, so the
                    // node keeps its position.
                    if (!map.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new GetUserByCodeInMarketplaceQueryResultSetModelValueNode(model));
                        // The new model is recorded in the map as well, so a later item with the
                        // same id in this batch updates this node instead of adding a second one.
                        map.Add(item.InternalUID, model);
                        continue;
                    }
                    // Passing the existing model makes Transform overwrite its values and reset
                    // OriginalValue to the incoming data, so edits made on that model so far are
                    // no longer seen as changes.
                    Transform(map[item.InternalUID], item);
                }
            }
            return list;
        }
        ///<summary>
        ///Single client-side single model to business entity data contract transform method.
        ///</summary>
        ///<param name="model">Optional client-side model to read data from.</param>
        public static Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract Transform(UserGetActiveMembersByCompanyCodeSearchQueryParametersModel model)
        {
            Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract dc = null;
            // A null model gives a null contract, not an empty one.
            if (model != null)
            {
                dc = new Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is sent only if its wrapper exists and HasValue is set, so unset
                // fields keep the contract's default.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.SearchText != null && model.SearchText.HasValue)
                {
                    dc.SearchText = model.SearchText.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam holds a nullable value inside its wrapper, so two levels of Value
                    // are unwrapped here. This relies on HasValue being true only when the inner
                    // value is present.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return dc;
        }
        ///<summary>
        ///Single client-side list model to business entity data contract list transform method.
        ///</summary>
        ///<param name="models">Optional client-side model nodes to read data from.</param>
        public static CustomListDataContract<Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract> Transform(NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract> dcs = null;
            // A null list or a list without child nodes gives a null contract list, not an empty
            // one. Callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Items are added in node order. A node whose Value is null adds a null entry.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        ///<summary>
        ///Single business entity data contract to client-side single model transform method.
        ///</summary>
        ///<param name="model">Required client-side model to write data to (should by only a new model!).</param>
        ///<param name="dc">Optional data contract to read data from.</param>
        public static UserGetActiveMembersByCompanyCodeSearchQueryParametersModel Transform(UserGetActiveMembersByCompanyCodeSearchQueryParametersModel model, Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserGetActiveMembersByCompanyCodeSearchQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // CompanyCode and UserCode are always written, even when null. The remaining
                // parameters are written only when present, so they keep earlier values on a
                // reused model.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                if (dc.SearchText != null)
                {
                    model.SearchText.Value = dc.SearchText;
                    model.SearchText.OriginalValue = model.SearchText.Value;
                }
                // StartIdx, EndIdx and OrderParam are nullable. The model fields are touched only
                // when a value exists.
                long? StartIdx = dc.StartIdx;
                if (StartIdx.HasValue)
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


        ///<summary>
        ///List of business entity data contract to list of client-side single model transform method.
        ///</summary>
        ///<param name="list">Required non-null client-side model list node to write data to.</param>
        ///<param name="dcs">Optional list of data contracts to read data from.</param>
        public static NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode> Transform(NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode> list, CustomListDataContract<Contracts.Users.UserGetActiveMembersByCompanyCodeSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge by InternalUID as the result-set list above. Duplicate ids already in
                // the list make ToDictionary throw.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!map.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode(model));
                        // Adding the new model to the map keeps repeated ids within one batch from
                        // creating duplicate nodes.
                        map.Add(item.InternalUID, model);
                        continue;
                    }
                    // The existing node's model is overwritten in place, and its OriginalValue
                    // values are reset to the incoming data.
                    Transform(map[item.InternalUID], item);
                }
            }
            return list;
        }
        ///<summary>
        ///Single client-side single model to business entity data contract transform method.
        ///</summary>
        ///<param name="model">Optional client-side model to read data from.</param>
        public static Contracts.Users.GetUsersByIdListQueryResultSetDataContract Transform(Users.Models.GetUsersByIdListQueryResultSetModel model)
        {
            Contracts.Users.GetUsersByIdListQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new Contracts.Users.GetUsersByIdListQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // UserName and DisplayName are copied only when set. Otherwise the contract keeps
                // its default values.
                if (model.UserName != null && model.UserName.HasValue)
                {
                    dc.UserName = model.UserName.Value;
                }
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    dc.DisplayName = model.DisplayName.Value;
                }
            }
            return dc;
        }
        ///<summary>
        ///Single client-side list model to business entity data contract list transform method.
        ///</summary>
        ///<param name="models">Optional client-side model nodes to read data from.</param>
        public static CustomListDataContract<Contracts.Users.GetUsersByIdListQueryResultSetDataContract> Transform(NodeBase<GetUsersByIdListQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<Contracts.Users.GetUsersByIdListQueryResultSetDataContract> dcs = null;
            // An empty or null node list returns null rather than an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Contracts.Users.GetUsersByIdListQueryResultSetDataContract>();
                dcs.Items = new CustomList<Contracts.Users.GetUsersByIdListQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        ///<summary>
        ///Single business entity data contract to client-side single model transform method.
        ///</summary>
        ///<param name="model">Required client-side model to write data to (should by only a new model!).</param>
        ///<param name="dc">Optional data contract to read data from.</param>
        public static GetUsersByIdListQueryResultSetModel Transform(GetUsersByIdListQueryResultSetModel model, Contracts.Users.GetUsersByIdListQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUsersByIdListQueryResultSetModel();
                }
                // InternalUID is the key the list merge uses to match this model to later
                // contracts.
                model.InternalUID = dc.InternalUID;
                // Both fields are copied without a null check. A null in the contract clears any
                // earlier value on a reused model.
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
            }
            return model;
        }
    }
}
