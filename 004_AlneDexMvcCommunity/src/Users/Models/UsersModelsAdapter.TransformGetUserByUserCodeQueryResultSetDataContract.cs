/*
 * Converts user query results between service data contracts and MVC models, in both directions.
 * Contract-to-model methods copy each field into the model's value wrapper and set OriginalValue
 * equal to Value. The list versions merge a contract list into a node tree keyed by InternalUID:
 * matching nodes are updated in place and unknown ones are appended. Model-to-contract methods
 * copy only wrapped fields that hold a value, and the list versions build a CustomListDataContract
 * from the tree's child nodes. GetUserByUserCode results only go from contract to model, while
 * GetUsersByEmail and UserIDExists results go both ways.
 */
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Fills model from dc and creates a new model when none is passed. A null dc returns model
        /// untouched, which may be null. Each field sets Value first and then copies it into
        /// OriginalValue, so both start out equal. Every wrapper property on the model must already
        /// be non-null, because the code assigns Value without checking.
        /// </summary>
        public static GetUserByUserCodeQueryResultSetModel Transform(GetUserByUserCodeQueryResultSetModel model, GetUserByUserCodeQueryResultSetDataContract dc)
        {
            if (dc == null) return model;

            if (model == null) model = new GetUserByUserCodeQueryResultSetModel();

            // InternalUID is copied without a wrapper because the list merge below uses it as the
            // dictionary key.
            model.InternalUID = dc.InternalUID;
                    
            model.DisplayName.Value = dc.DisplayName;
            model.DisplayName.OriginalValue = model.DisplayName.Value;

            model.UserId.Value = dc.UserId;
            model.UserId.OriginalValue = model.UserId.Value;

            model.OldId.Value = dc.OldId;
            model.OldId.OriginalValue = model.OldId.Value;

            model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
            model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;

            model.isCompanyDefaultSettings.Value = dc.isCompanyDefaultSettings;
            model.isCompanyDefaultSettings.OriginalValue = model.isCompanyDefaultSettings.Value;

            model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
            model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;

            model.BlockingReason.Value = dc.BlockingReason;
            model.BlockingReason.OriginalValue = model.BlockingReason.Value;

            model.AccessUnlockDate.Value = dc.AccessUnlockDate;
            model.AccessUnlockDate.OriginalValue = model.AccessUnlockDate.Value;

            model.HasAccessToAllProcedures.Value = dc.HasAccessToAllProcedures;
            model.HasAccessToAllProcedures.OriginalValue = model.HasAccessToAllProcedures.Value;

            return model;
        }

        /// <summary>
        /// Merges dcs into list by InternalUID. Null or empty dcs returns list as it is and leaves
        /// HasMoreChildNodes unchanged. Example: list holds A and B, and dcs holds B and C; B is
        /// refreshed in place, C is appended, and A stays even though it is absent from dcs.
        /// </summary>
        public static NodeBase<GetUserByUserCodeQueryResultSetModelValueNode> Transform(NodeBase<GetUserByUserCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetUserByUserCodeQueryResultSetDataContract> dcs)
        { 
            if (dcs == null || dcs.Count <= 0) return list;

            if (list == null) list = new NodeBase<GetUserByUserCodeQueryResultSetModelValueNode>();

            // Paging flag comes from the service list and overwrites any earlier value on the
            // tree.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // ToDictionary throws if the existing tree already has two nodes with the same
            // InternalUID.
            var queryResultSetModeDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            GetUserByUserCodeQueryResultSetModel queryResultSetModel;
            foreach (var queryResultSetDC in dcs.Items)
                if (!queryResultSetModeDictionary.ContainsKey(queryResultSetDC.InternalUID))
                {
                    // Passing null makes Transform create a fresh model for this unseen contract.
                    queryResultSetModel = Transform(null, queryResultSetDC);
                    list.AddChildNode(new GetUserByUserCodeQueryResultSetModelValueNode(queryResultSetModel));
                    // Registering the new model means a later item in dcs with the same
                    // InternalUID updates this model instead of adding a second node.
                    queryResultSetModeDictionary.Add(queryResultSetDC.InternalUID, queryResultSetModel);
                }
                else
                    Transform(queryResultSetModeDictionary[queryResultSetDC.InternalUID], queryResultSetDC);


            return list;
        }

        /// <summary>
        /// Builds a contract from a model, or returns null when model is null. Fields whose wrapper
        /// is null or has no value are left at the contract's defaults.
        /// </summary>
        public static GetUsersByEmailQueryResultSetDataContract Transform(GetUsersByEmailQueryResultSetModel model)
        {
            GetUsersByEmailQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetUsersByEmailQueryResultSetDataContract();

                    
                {
                    // InternalUID is always copied, with no HasValue check, unlike the wrapped
                    // fields.
                    dc.InternalUID = model.InternalUID;
                }
    
                // UserId and IsFirstLogin read Value.Value, unwrapping one more level, while
                // UserCode and DisplayName take Value directly.
                if (model.UserId != null && model.UserId.HasValue)
                    dc.UserId = model.UserId.Value.Value;

                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;

                if (model.DisplayName != null && model.DisplayName.HasValue)
                    dc.DisplayName = model.DisplayName.Value;

                if (model.IsFirstLogin != null && model.IsFirstLogin.HasValue)
                    dc.IsFirstLogin = model.IsFirstLogin.Value.Value;

            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes.
        /// HasMoreEntities is not set from the tree's HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<GetUsersByEmailQueryResultSetDataContract> Transform(NodeBase<GetUsersByEmailQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUsersByEmailQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetUsersByEmailQueryResultSetDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUsersByEmailQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));             
            }

            return dcs;
        }

        /// <summary>
        /// Same pattern as the user-by-code version: null dc returns model, and each wrapper gets
        /// Value and a matching OriginalValue. The wrappers must already exist on the model.
        /// </summary>
        public static GetUsersByEmailQueryResultSetModel Transform(GetUsersByEmailQueryResultSetModel model, GetUsersByEmailQueryResultSetDataContract dc)
        {
            if (dc == null) return model;

            if (model == null) model = new GetUsersByEmailQueryResultSetModel();

            model.InternalUID = dc.InternalUID;
                    
            model.UserId.Value = dc.UserId;
            model.UserId.OriginalValue = model.UserId.Value;

            model.UserCode.Value = dc.UserCode;
            model.UserCode.OriginalValue = model.UserCode.Value;

            model.DisplayName.Value = dc.DisplayName;
            model.DisplayName.OriginalValue = model.DisplayName.Value;

            model.IsFirstLogin.Value = dc.IsFirstLogin;
            model.IsFirstLogin.OriginalValue = model.IsFirstLogin.Value;

            return model;
        }

        /// <summary>
        /// Same InternalUID merge as the user-by-code list. Nodes missing from dcs are kept,
        /// matches are updated in place, and duplicates within dcs collapse into one node.
        /// </summary>
        public static NodeBase<GetUsersByEmailQueryResultSetModelValueNode> Transform(NodeBase<GetUsersByEmailQueryResultSetModelValueNode> list, CustomListDataContract<GetUsersByEmailQueryResultSetDataContract> dcs)
        { 
            if (dcs == null || dcs.Count <= 0) return list;

            if (list == null) list = new NodeBase<GetUsersByEmailQueryResultSetModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Throws if the tree already holds duplicate InternalUIDs.
            var queryResultSetModeDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            GetUsersByEmailQueryResultSetModel queryResultSetModel;
            foreach (var queryResultSetDC in dcs.Items)
                if (!queryResultSetModeDictionary.ContainsKey(queryResultSetDC.InternalUID))
                {
                    queryResultSetModel = Transform(null, queryResultSetDC);
                    list.AddChildNode(new GetUsersByEmailQueryResultSetModelValueNode(queryResultSetModel));
                    // Keeps later duplicates in dcs from appending a second node.
                    queryResultSetModeDictionary.Add(queryResultSetDC.InternalUID, queryResultSetModel);
                }
                else
                    Transform(queryResultSetModeDictionary[queryResultSetDC.InternalUID], queryResultSetDC);


            return list;
        }

        /// <summary>
        /// Builds a contract carrying only InternalUID and Id. A null model gives null, and a
        /// missing or valueless Id leaves the contract's default.
        /// </summary>
        public static UserIDExistsQueryResultSetDataContract Transform(UserIDExistsQueryResultSetModel model)
        {
            UserIDExistsQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new UserIDExistsQueryResultSetDataContract();

                    
                {
                    dc.InternalUID = model.InternalUID;
                }
    
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

            }

            return dc;
        }

        /// <summary>
        /// Null or childless input returns null, not an empty list. Each child converts through the
        /// single-model Transform above.
        /// </summary>
        public static CustomListDataContract<UserIDExistsQueryResultSetDataContract> Transform(NodeBase<UserIDExistsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<UserIDExistsQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserIDExistsQueryResultSetDataContract>();

                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserIDExistsQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));             
            }

            return dcs;
        }

        /// <summary>
        /// Copies Id into its wrapper and mirrors it into OriginalValue. A null dc returns model
        /// unchanged.
        /// </summary>
        public static UserIDExistsQueryResultSetModel Transform(UserIDExistsQueryResultSetModel model, UserIDExistsQueryResultSetDataContract dc)
        {
            if (dc == null) return model;

            if (model == null) model = new UserIDExistsQueryResultSetModel();

            model.InternalUID = dc.InternalUID;
                    
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;

            return model;
        }

        /// <summary>
        /// Merges by InternalUID as in the other list overloads. Empty or null dcs leaves list and
        /// its HasMoreChildNodes untouched.
        /// </summary>
        public static NodeBase<UserIDExistsQueryResultSetModelValueNode> Transform(NodeBase<UserIDExistsQueryResultSetModelValueNode> list, CustomListDataContract<UserIDExistsQueryResultSetDataContract> dcs)
        { 
            if (dcs == null || dcs.Count <= 0) return list;

            if (list == null) list = new NodeBase<UserIDExistsQueryResultSetModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Throws if the existing tree already contains duplicate InternalUIDs.
            var queryResultSetModeDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            UserIDExistsQueryResultSetModel queryResultSetModel;
            foreach (var queryResultSetDC in dcs.Items)
                if (!queryResultSetModeDictionary.ContainsKey(queryResultSetDC.InternalUID))
                {
                    queryResultSetModel = Transform(null, queryResultSetDC);
                    list.AddChildNode(new UserIDExistsQueryResultSetModelValueNode(queryResultSetModel));
                    // Later duplicates in dcs update this model rather than adding another node.
                    queryResultSetModeDictionary.Add(queryResultSetDC.InternalUID, queryResultSetModel);
                }
                else
                    Transform(queryResultSetModeDictionary[queryResultSetDC.InternalUID], queryResultSetDC);


            // Returns the same tree instance that was passed in, or the newly created one when
            // list was null.
            return list;
        }
    }
}
