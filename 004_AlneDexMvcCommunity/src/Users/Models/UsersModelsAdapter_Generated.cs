/*
 * Converts between the Users service data contracts and the MVC-side models in both directions,
 * for query-parameter and result-set types. Depending on the type, a single model becomes a new
 * data contract that copies only the fields whose wrapper is present and has a value. A node tree
 * of models becomes a list contract by converting each child node. A contract list is merged into
 * an existing or new node tree, matched by InternalUID, using the per-item contract-to-model
 * overload. The list overloads call the single-item overloads, so changing a field mapping also
 * changes every list conversion of that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        #region GetBlockingPolicyByCodeInMarketplaceQueryParametersModel

        /// <summary>
        /// Transform the given collection of GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract into a GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode collection for use in an MVC model
        /// </summary>
        /// <param name="list">the collection to store the transformation (if null, a new collection will be created)</param>
        /// <param name="dcs">the list to transform</param>
        /// <returns>the NodeBase<GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode></returns>
        public static NodeBase<GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode> Transform(NodeBase<GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract> dcs)
        {            
            // A null or empty contract list leaves list untouched and returns it as passed, so the
            // result is still null when the caller passed null.
            if (dcs != null && dcs.Count > 0)
            {                
                // Passing an existing tree lets repeated calls accumulate into the same node
                // collection instead of starting over.
                if (list == null)                
                    list = new NodeBase<GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode>();               

                // The flag is overwritten from the latest contract list, so after merging a later
                // batch the tree reports only that batch's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID; ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID, so the tree must
                // hold unique ids before merging.
                Dictionary<Guid, GetBlockingPolicyByCodeInMarketplaceQueryParametersModel> dict = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B and the contracts are B, C, C. B is updated
                    // in place, the first C creates a new node, and the second C updates that new
                    // model because it was added to dict. Nodes absent from the contracts, such as
                    // A, stay untouched, and nothing is removed.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // New items are built by the contract-to-model overload with a null model,
                        // which creates a fresh instance.
                        GetBlockingPolicyByCodeInMarketplaceQueryParametersModel model = Transform(null, dc);                        
                        list.AddChildNode(new GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode(model));
                        // Registering the new model makes later duplicates in the same batch
                        // refresh it instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion

        #region RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel

        /// <summary>
        /// Transform the given model into a RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract data contract
        /// </summary>
        /// <param name="model">the model to transform</param>
        /// <returns>the RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract data contract</returns>
        public static RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract Transform(RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel model)
        {
            // Returns null for a null model. Otherwise it returns a new contract with InternalUID
            // copied, and each other field is copied only when its wrapper is non-null and
            // HasValue, leaving the contract's default otherwise.
            RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Username != null && model.Username.HasValue)                
                    dc.Username = model.Username.Value;                
                if (model.Password != null && model.Password.HasValue)                
                    dc.Password = model.Password.Value;                
            }
            return dc;
        }

        /// <summary>
        /// Transform the given collection of RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode into a RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract list data contract
        /// </summary>
        /// <param name="models">the models to transform</param>
        /// <returns>the RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract list data contract</returns>
        public static CustomListDataContract<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract> Transform(NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode> models)
        {
            // An empty or null tree yields null rather than an empty list contract, so callers
            // must handle a null result.
            CustomListDataContract<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract>();
                dcs.Items = new CustomList<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract>();
                // Items follow the tree's child order, and a child whose Value is null produces a
                // null entry because the single-model overload returns null for it.
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Transform the given data contract into a RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel model
        /// </summary>
        /// <param name="model">the model to store the transformation</param>
        /// <param name="dc">the data contract to transform</param>
        /// <returns>the RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel model</returns>
        public static RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel Transform(RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel model, RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract dc)
        {
            // A null contract returns the model as passed, which is null when none was supplied.
            if (dc != null)
            {
                if (model == null)
                    model = new RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                // Username and Password are assigned without a presence check, so a null in the
                // contract overwrites any value already on a reused model, and both wrappers must
                // already exist on the model.
                model.Username.Value = dc.Username;
                // Setting OriginalValue to the value just loaded makes it the baseline, so the
                // field starts out equal to its original.
                model.Username.OriginalValue = model.Username.Value;
                model.Password.Value = dc.Password;
                model.Password.OriginalValue = model.Password.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform the given collection of RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract into a RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode collection for use in an MVC model
        /// </summary>
        /// <param name="list">the collection to store the transformation (if null, a new collection will be created)</param>
        /// <param name="dcs">the list to transform</param>
        /// <returns>the NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode></returns>
        public static NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode> Transform(NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode> list, CustomListDataContract<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract> dcs)
        {
            // Null or empty contracts return list unchanged. Otherwise existing models matched by
            // InternalUID are refreshed in place, and unseen ids are appended once each.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if the existing tree already holds two nodes with the same InternalUID.
                Dictionary<Guid, RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel> dict = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (RENVITECGetUserCompaniesByUsernamePasswordQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion

        #region CompanyUsersQueryParametersModel

        /// <summary>
        /// Transform the given model into a CompanyUsersQueryParametersDataContract data contract
        /// </summary>
        /// <param name="model">the model to transform</param>
        /// <returns>the CompanyUsersQueryParametersDataContract data contract</returns>
        public static CompanyUsersQueryParametersDataContract Transform(CompanyUsersQueryParametersModel model)
        {
            // Besides InternalUID, six fields are copied, each only when its model wrapper is
            // non-null and HasValue. For example, StartIdx 0 and EndIdx 20 with MemberIn unset
            // yield a contract with both indexes set and MemberIn left at its default.
            CompanyUsersQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyUsersQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.MemberInCode != null && model.MemberInCode.HasValue)                
                    dc.MemberInCode = model.MemberInCode.Value;                
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)                
                    dc.AllWords2Search = model.AllWords2Search.Value;                
                if (model.MemberIn != null && model.MemberIn.HasValue)                
                    dc.MemberIn = model.MemberIn.Value;                
                if (model.StartIdx != null && model.StartIdx.HasValue)                
                    dc.StartIdx = model.StartIdx.Value;                
                if (model.EndIdx != null && model.EndIdx.HasValue)                
                    dc.EndIdx = model.EndIdx.Value;                
                // The OrderParam wrapper holds a nullable value, so it is unwrapped twice, which
                // relies on HasValue meaning the inner value is set.
                if (model.OrderParam != null && model.OrderParam.HasValue)                
                    dc.OrderParam = model.OrderParam.Value.Value;                
            }
            return dc;
        }

        /// <summary>
        /// Transform the given collection of CompanyUsersQueryParametersModelValueNode into a CompanyUsersQueryParametersDataContract list data contract
        /// </summary>
        /// <param name="models">the models to transform</param>
        /// <returns>the CompanyUsersQueryParametersDataContract list data contract</returns>
        public static CustomListDataContract<CompanyUsersQueryParametersDataContract> Transform(NodeBase<CompanyUsersQueryParametersModelValueNode> models)
        {
            // Returns null when there are no child nodes; otherwise it returns one contract per
            // child, in tree order.
            CustomListDataContract<CompanyUsersQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyUsersQueryParametersDataContract>();
                dcs.Items = new CustomList<CompanyUsersQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Transform the given data contract into a CompanyUsersQueryParametersModel model
        /// </summary>
        /// <param name="model">the model to store the transformation</param>
        /// <param name="dc">the data contract to transform</param>
        /// <returns>the CompanyUsersQueryParametersModel model</returns>
        public static CompanyUsersQueryParametersModel Transform(CompanyUsersQueryParametersModel model, CompanyUsersQueryParametersDataContract dc)
        {
            // Returns the model unchanged when dc is null; otherwise it fills a new or reused
            // model.
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyUsersQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                // Each field is copied only when the contract supplies it, as a non-null reference
                // or a nullable with a value. On a reused model, an absent field keeps both its
                // previous Value and OriginalValue instead of being cleared.
                if (dc.MemberInCode != null)
                {
                    // Value and OriginalValue are set together so the refreshed field starts out
                    // unmodified.
                    model.MemberInCode.Value = dc.MemberInCode;
                    model.MemberInCode.OriginalValue = model.MemberInCode.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if (dc.MemberIn != null)
                {
                    model.MemberIn.Value = dc.MemberIn;
                    model.MemberIn.OriginalValue = model.MemberIn.Value;
                }
                // StartIdx, EndIdx and OrderParam are nullable on the contract, so presence is
                // tested with HasValue instead of a null check, and the nullable is stored as is
                // in the wrapper.
                if (dc.StartIdx.HasValue)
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
        /// Transform the given collection of CompanyUsersQueryParametersDataContract into a CompanyUsersQueryParametersModelValueNode collection for use in an MVC model
        /// </summary>
        /// <param name="list">the collection to store the transformation (if null, a new collection will be created)</param>
        /// <param name="dcs">the list to transform</param>
        /// <returns>the NodeBase<CompanyUsersQueryParametersModelValueNode></returns>
        public static NodeBase<CompanyUsersQueryParametersModelValueNode> Transform(NodeBase<CompanyUsersQueryParametersModelValueNode> list, CustomListDataContract<CompanyUsersQueryParametersDataContract> dcs)
        {
            // Merges by InternalUID like the other list overloads. Because of the conditional
            // field copy above, an updated existing model keeps any fields the new contract omits.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyUsersQueryParametersModelValueNode>();

                // Replaces the tree's paging flag with the current batch's value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws ArgumentException on a duplicate InternalUID among the existing nodes.
                Dictionary<Guid, CompanyUsersQueryParametersModel> dict = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (CompanyUsersQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        CompanyUsersQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new CompanyUsersQueryParametersModelValueNode(model));
                        // Later contracts in this batch with the same id refresh this model rather
                        // than adding nodes.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion

        #region GetUserInfoByUserNameQueryResultSetModel

        /// <summary>
        /// Transform the given resultSet item query model into a GetUserInfoByUserNameQueryResultSetDataContract data contract
        /// </summary>
        /// <param name="model">the resultSet item query model to transform</param>
        /// <returns>the GetUserInfoByUserNameQueryResultSetDataContract data contract</returns>
        public static GetUserInfoByUserNameQueryResultSetDataContract Transform(GetUserInfoByUserNameQueryResultSetModel model)
        {
            // Converts one result-set row model to a contract. A null model gives null; otherwise
            // InternalUID is copied, plus only the row fields whose wrapper is present and has a
            // value.
            GetUserInfoByUserNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetUserInfoByUserNameQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // UserAccessId, StartDate, EndDate and UserId wrappers hold nullable values and
                // are unwrapped twice, while UserAccessCode, UserName and UserCode are assigned
                // directly.
                if (model.UserAccessId != null && model.UserAccessId.HasValue)                
                    dc.UserAccessId = model.UserAccessId.Value.Value;                
                if (model.UserAccessCode != null && model.UserAccessCode.HasValue)                
                    dc.UserAccessCode = model.UserAccessCode.Value;                
                if (model.UserName != null && model.UserName.HasValue)                
                    dc.UserName = model.UserName.Value;                
                if (model.StartDate != null && model.StartDate.HasValue)                
                    dc.StartDate = model.StartDate.Value.Value;                
                if (model.EndDate != null && model.EndDate.HasValue)                
                    dc.EndDate = model.EndDate.Value.Value;                
                if (model.UserId != null && model.UserId.HasValue)                
                    dc.UserId = model.UserId.Value.Value;                
                if (model.UserCode != null && model.UserCode.HasValue)                
                    dc.UserCode = model.UserCode.Value;                
            }
            return dc;
        }
        #endregion
    }
}
