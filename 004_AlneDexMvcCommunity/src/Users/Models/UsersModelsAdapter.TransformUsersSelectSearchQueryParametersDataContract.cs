/*
 * Converts between service data contracts and MVC view models for three user-related shapes: the
 * users select/search query parameters, the user-names-by-codes result rows and the
 * users-by-company result rows. Contract-to-model methods set each field's Value and copy it into
 * OriginalValue, so the loaded value is also recorded as the field's baseline. The list overloads
 * merge a page of contracts into an existing node tree keyed by InternalUID: matching models are
 * updated in place and new ones are appended. Model-to-contract methods copy only fields that
 * report HasValue, and their list forms map each child node in order.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Custom;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Mvc;
namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {        
        /// <summary>
        /// A null dc returns the model untouched, which may itself be null. A null model is created
        /// first. OwnerCompany is always overwritten, even with null, but the optional fields below
        /// are assigned only when the contract carries them. This lets an existing model keep those
        /// values when the contract leaves them null.
        /// </summary>
        public static UsersSelectSearchQueryParametersModel Transform(UsersSelectSearchQueryParametersModel model, UsersSelectSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UsersSelectSearchQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                model.OwnerCompany.Value = dc.OwnerCompany;
                model.OwnerCompany.OriginalValue = model.OwnerCompany.Value;
                // The excluded codes are replaced only when the contract list has at least one
                // entry. A null or empty list leaves whatever codes the model already holds.
                if (dc.ExcludedCodes != null && dc.ExcludedCodes.Count > 0)
                {
                    // A new tree replaces the previous one rather than merging into it, so codes
                    // from an earlier call are dropped.
                    model.ExcludedCodes.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is pointed at the tree before the loop below fills it with one
                    // StringValueNode per code, in contract order.
                    model.ExcludedCodes.OriginalValue = model.ExcludedCodes.Value;
                    foreach (string o in dc.ExcludedCodes)
                        model.ExcludedCodes.Value.AddChildNode(new StringValueNode(o));
                }
                if (dc.DisplayNameFilter != null)
                {
                    model.DisplayNameFilter.Value = dc.DisplayNameFilter;
                    model.DisplayNameFilter.OriginalValue = model.DisplayNameFilter.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;

                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;

                }
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given, possibly null. Otherwise a missing list is
        /// created and each contract is merged into it by InternalUID.
        /// </summary>
        public static NodeBase<UsersSelectSearchQueryParametersModelValueNode> Transform(NodeBase<UsersSelectSearchQueryParametersModelValueNode> list, CustomListDataContract<UsersSelectSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UsersSelectSearchQueryParametersModelValueNode>();
                // The paging flag is taken from the incoming batch and overwrites any earlier
                // value on the list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the list by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, UsersSelectSearchQueryParametersModel> dMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UsersSelectSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and dcs holds A, B, B. A is updated in place and B
                    // is appended once. The second B then finds the first B in dMap and updates it
                    // instead of adding a duplicate node.
                    if (!dMap.ContainsKey(dc.InternalUID))
                    {
                        UsersSelectSearchQueryParametersModel test = Transform((UsersSelectSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new UsersSelectSearchQueryParametersModelValueNode(test));
                        // Registering the new model keeps repeated InternalUIDs within the same
                        // batch on the update path.
                        dMap.Add(dc.InternalUID, test);
                    }
                    else
                        Transform(dMap[dc.InternalUID], dc);
                }
            }
            return list;
        }
        
        /// <summary>
        /// A null model gives a null contract. Fields that are null or lack a value are skipped and
        /// keep the contract's defaults.
        /// </summary>
        public static GetUserNamesByCodesQueryResultSetDataContract Transform(GetUserNamesByCodesQueryResultSetModel model)
        {
            GetUserNamesByCodesQueryResultSetDataContract ret = null;
            if (model != null)
            {
                ret = new GetUserNamesByCodesQueryResultSetDataContract();
                if (model != null) ret.InternalUID = model.InternalUID;
                if (model.UserCode != null && model.UserCode.HasValue == true) ret.UserCode = model.UserCode.Value;
                if (model.DisplayName != null && model.DisplayName.HasValue == true) ret.DisplayName = model.DisplayName.Value;
            }
            return ret;
        }
        
        /// <summary>
        /// A null or childless tree returns null, not an empty list. Otherwise the result has one
        /// contract per child node, in child order, and each child is converted by the single-model
        /// overload.
        /// </summary>
        public static CustomListDataContract<GetUserNamesByCodesQueryResultSetDataContract> Transform(NodeBase<GetUserNamesByCodesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUserNamesByCodesQueryResultSetDataContract> rets = null;
            if (models != null && models.HasChildNodes == true)
            {
            rets = new CustomListDataContract<GetUserNamesByCodesQueryResultSetDataContract>();
            rets.Items = new CustomList<GetUserNamesByCodesQueryResultSetDataContract>();
            foreach (GetUserNamesByCodesQueryResultSetModelValueNode childNode in models.ChildNodes)
                rets.Items.Add(Transform(childNode.Value));
            }
            return rets;
        }

        /// <summary>
        /// Unlike the query-parameters overload, every field here is overwritten unconditionally. A
        /// null in the contract therefore clears the model's value and its baseline.
        /// </summary>
        public static GetUserNamesByCodesQueryResultSetModel Transform(GetUserNamesByCodesQueryResultSetModel model, GetUserNamesByCodesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUserNamesByCodesQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the query-parameters list overload. An empty or null dcs returns list
        /// unchanged, existing InternalUIDs are updated in place, new ones are appended, and
        /// HasMoreChildNodes follows the batch.
        /// </summary>
        public static NodeBase<GetUserNamesByCodesQueryResultSetModelValueNode> Transform(NodeBase<GetUserNamesByCodesQueryResultSetModelValueNode> list, CustomListDataContract<GetUserNamesByCodesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetUserNamesByCodesQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if the existing list already contains two nodes with the
                // same InternalUID.
                Dictionary<Guid, GetUserNamesByCodesQueryResultSetModel> dMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetUserNamesByCodesQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dMap.ContainsKey(dc.InternalUID))
                    {
                        GetUserNamesByCodesQueryResultSetModel test = Transform((GetUserNamesByCodesQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetUserNamesByCodesQueryResultSetModelValueNode(test));
                        dMap.Add(dc.InternalUID, test);
                    }
                    else
                        Transform(dMap[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// A null model yields null. Only fields whose wrapper exists and reports HasValue are
        /// written to the contract.
        /// </summary>
        public static UserGetUsersByCompanyQueryResultSetDataContract Transform(UserGetUsersByCompanyQueryResultSetModel model)
        {
            UserGetUsersByCompanyQueryResultSetDataContract ret = null;
            if (model != null)
            {
                ret = new UserGetUsersByCompanyQueryResultSetDataContract();
                if (model != null) ret.InternalUID = model.InternalUID;
                // For UserId and UserType, the wrapper's Value is itself unwrapped once more with
                // .Value to reach the contract's type.
                if (model.UserId != null && model.UserId.HasValue == true) ret.UserId = model.UserId.Value.Value;
                if (model.UserCode != null && model.UserCode.HasValue == true) ret.UserCode = model.UserCode.Value;
                if (model.UserFirstLastName != null && model.UserFirstLastName.HasValue == true) ret.UserFirstLastName = model.UserFirstLastName.Value;
                if (model.UserName != null && model.UserName.HasValue == true) ret.UserName = model.UserName.Value;
                if (model.UserType != null && model.UserType.HasValue == true) ret.UserType = model.UserType.Value.Value;
            }
            return ret;
        }
        
        /// <summary>
        /// A null or childless tree returns null rather than an empty list. Each child's model is
        /// converted in order through the single-model overload above.
        /// </summary>
        public static CustomListDataContract<UserGetUsersByCompanyQueryResultSetDataContract> Transform(NodeBase<UserGetUsersByCompanyQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<UserGetUsersByCompanyQueryResultSetDataContract> rets = null;
            if (models != null && models.HasChildNodes == true)
            {
            rets = new CustomListDataContract<UserGetUsersByCompanyQueryResultSetDataContract>();
            rets.Items = new CustomList<UserGetUsersByCompanyQueryResultSetDataContract>();
            foreach (UserGetUsersByCompanyQueryResultSetModelValueNode childNode in models.ChildNodes)
                rets.Items.Add(Transform(childNode.Value));
            }
            return rets;
        }

        /// <summary>
        /// A null dc returns the model unchanged. Otherwise all five fields and InternalUID are
        /// overwritten, and each OriginalValue is set to match the new Value.
        /// </summary>
        public static UserGetUsersByCompanyQueryResultSetModel Transform(UserGetUsersByCompanyQueryResultSetModel model, UserGetUsersByCompanyQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UserGetUsersByCompanyQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.UserFirstLastName.Value = dc.UserFirstLastName;
                model.UserFirstLastName.OriginalValue = model.UserFirstLastName.Value;
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                model.UserType.Value = dc.UserType;
                model.UserType.OriginalValue = model.UserType.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch into the tree by InternalUID. Known IDs update their existing model,
        /// unknown IDs get a new node, and a null or empty batch leaves list, possibly null, as it
        /// was.
        /// </summary>
        public static NodeBase<UserGetUsersByCompanyQueryResultSetModelValueNode> Transform(NodeBase<UserGetUsersByCompanyQueryResultSetModelValueNode> list, CustomListDataContract<UserGetUsersByCompanyQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UserGetUsersByCompanyQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, UserGetUsersByCompanyQueryResultSetModel> dMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UserGetUsersByCompanyQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dMap.ContainsKey(dc.InternalUID))
                    {
                        // Passing a typed null makes the single-model overload build a fresh model
                        // from dc.
                        UserGetUsersByCompanyQueryResultSetModel test = Transform((UserGetUsersByCompanyQueryResultSetModel)null, dc);
                        list.AddChildNode(new UserGetUsersByCompanyQueryResultSetModelValueNode(test));
                        dMap.Add(dc.InternalUID, test);
                    }
                    else
                        Transform(dMap[dc.InternalUID], dc);
                }
            }
            return list;
        }
    }    
}
