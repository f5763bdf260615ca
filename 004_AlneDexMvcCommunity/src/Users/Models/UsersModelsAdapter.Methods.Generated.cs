/*
 * Converts Users query objects in both directions between service data contracts and tree-model
 * nodes, for one contacts-parameters type and two other shapes. Model-to-contract methods copy
 * only the model fields whose wrapper is non-null and holds a value. Contract-to-model methods
 * fill a new or given model and set each field's OriginalValue equal to its Value. The list merge
 * methods use these single-item methods to fold a page of contracts into an existing node list,
 * matching entries by InternalUID. The node-to-list methods apply the single-item conversion to
 * each child node in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Provides adaptation methods to transform "data contract" to "TreeModels" and vice-versa for entity 
    /// Users.
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        #region Methods

        #region GetContactsFromUsersQueryParametersModel


        /// <summary>
        /// Transforms the specified "GetContactsFromUsersQueryParametersDataContract" into a list of node of a list
        /// of "GetContactsFromUsersQueryParametersModel" and add them to the specified list.
        /// </summary>
        public static NodeBase<GetContactsFromUsersQueryParametersModelValueNode> Transform(
            NodeBase<GetContactsFromUsersQueryParametersModelValueNode> list, 
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetContactsFromUsersQueryParametersDataContract> dcs)
        {
            // A null or empty contract list leaves the node list untouched, so the caller gets
            // back exactly what it passed in, null included, and HasMoreChildNodes keeps its
            // previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetContactsFromUsersQueryParametersModelValueNode>();
                }

                // The flag is overwritten with the paging state of this batch, so after several
                // merges it reflects only the most recent one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the list by InternalUID so that incoming contracts
                // can be matched in constant time; ToDictionary throws ArgumentException if two
                // existing children share a UID, so the list must already hold distinct UIDs.
                Dictionary<Guid, GetContactsFromUsersQueryParametersModel> list1 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Example: existing children A and B with incoming items B, C, C leaves A
                // untouched, updates B in place, appends one node for C and then updates that same
                // C model with the second C item, giving A, B, C.
                foreach (var item in dcs.Items)
                {
                    // Each item is dereferenced here, so a null entry in Items throws
                    // NullReferenceException before any conversion happens.
                    if (!list1.ContainsKey(item.InternalUID))
                    {
                        // The cast selects the contract-to-model overload, since a bare null would
                        // not tell the compiler which Transform to call; passing null makes that
                        // overload create a fresh model.
                        var newNode = Transform((GetContactsFromUsersQueryParametersModel)null, item);
                        list.AddChildNode(new GetContactsFromUsersQueryParametersModelValueNode(newNode));
                        // Registering the new model here makes a later item with the same UID in
                        // this batch update it rather than add a second node.
                        list1.Add(item.InternalUID, newNode);
                    }
                    else
                    {
                        // The return value is not needed because the existing model object is
                        // modified in place and is already held by its node.
                        Transform(list1[item.InternalUID], item);
                    }
                }                
            }

            return list;
        }

        #endregion


        #region RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel


        /// <summary>
        /// Transforms the specified "RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel" into a new
        /// "RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract".
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract
		    Transform(RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel model)
        {
            // The result stays null when the model is null, so callers get null rather than an
            // empty contract.
            global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and reports a value; otherwise
                // the contract keeps its default for that property.
                if (model.UserCompleteName != null && model.UserCompleteName.HasValue)
                {
                    dc.UserCompleteName = model.UserCompleteName.Value;
                }

                if (model.CompanyName != null && model.CompanyName.HasValue)
                {
                    dc.CompanyName = model.CompanyName.Value;
                }

                if (model.MembershipState != null && model.MembershipState.HasValue)
                {
                    // The wrapper's Value is read through a further Value before being assigned to
                    // the contract property.
                    dc.MembershipState = model.MembershipState.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified list of "RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel" into a
        /// "CustomListDataContract" of "RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract".
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract> 
            Transform(NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract> list = null;
            // A null node or one without children yields null rather than an empty list, so
            // callers must check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract>();
                list.Items = new CustomList<global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract>();
                // Contracts are added in child-node order, one per node, using the single-model
                // overload; a node whose Value is null adds a null entry.
                foreach (var model in models.ChildNodes)
                {
                    list.Items.Add(UsersModelsAdapter.Transform(model.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified "RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract" into a
        /// "RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel".
        /// </summary>
        public static RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel Transform(
            RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel model, 
            global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract dc)
        {
            // A null contract returns the given model unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel();
                }

                // The wrapper properties are dereferenced without null checks, so the model,
                // whether passed in or newly constructed, must already have all of them created.
                model.InternalUID = dc.InternalUID;
                model.UserCompleteName.Value = dc.UserCompleteName;
                // Copying Value into OriginalValue makes the value just loaded the baseline, so
                // right after this call each field's Value and OriginalValue are equal.
                model.UserCompleteName.OriginalValue = model.UserCompleteName.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                // All three fields are overwritten from the contract, including with null or
                // default values, unlike the model-to-contract direction, which skips fields that
                // have no value.
                model.MembershipState.Value = dc.MembershipState;
                model.MembershipState.OriginalValue = model.MembershipState.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list of "RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract" into a
        /// list of node of a list of "RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel" and add them to the
        /// specified list.
        /// </summary>
        public static NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode> Transform(
            NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode> list,
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.RENVITECSupplierGetPendingAccessRequestsQueryResultSetDataContract> dcs)
        {
            // This merge follows the same steps as the contacts parameters merge: with no incoming
            // items the list and its paging flag are returned as they were.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Lookup of existing results by InternalUID; duplicate UIDs among the current
                // children make this call throw.
                Dictionary<Guid, RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel> list1 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!list1.ContainsKey(item.InternalUID))
                    {
                        // A new model is created for a UID that is not yet known and is then
                        // wrapped in a value node.
                        var newNode = Transform((RENVITECSupplierGetPendingAccessRequestsQueryResultSetModel)null, item);
                        list.AddChildNode(new RENVITECSupplierGetPendingAccessRequestsQueryResultSetModelValueNode(newNode));
                        list1.Add(item.InternalUID, newNode);
                    }
                    else
                    {
                        // An existing result is refreshed in its current position; entries missing
                        // from the batch are kept, not removed.
                        Transform(list1[item.InternalUID], item);
                    }
                }                
            }

            return list;
        }

        #endregion


        #region RENVITECGetUserCompaniesByUserCodeQueryParametersModel


        /// <summary>
        /// Transforms the specified "RENVITECGetUserCompaniesByUserCodeQueryParametersModel" into a new
        /// "RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract".
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract
		    Transform(RENVITECGetUserCompaniesByUserCodeQueryParametersModel model)
        {
            // Builds the parameters contract only for a non-null model, and otherwise returns
            // null.
            global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // UserCode is copied only when its wrapper is present and has a value, so an unset
                // code leaves the contract's default in place.
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified list of "RENVITECGetUserCompaniesByUserCodeQueryParametersModel" into a
        /// "CustomListDataContract" of "RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract".
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract> 
            Transform(NodeBase<RENVITECGetUserCompaniesByUserCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract> list = null;
            // Returns null for a null or childless node, matching the other node-to-list
            // conversions.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract>();
                list.Items = new CustomList<global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child node's model goes through the single-model overload, so a child
                    // whose UserCode has no value gives a contract without a code.
                    list.Items.Add(UsersModelsAdapter.Transform(model.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified "RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract" into a
        /// "RENVITECGetUserCompaniesByUserCodeQueryParametersModel".
        /// </summary>
        public static RENVITECGetUserCompaniesByUserCodeQueryParametersModel Transform(
            RENVITECGetUserCompaniesByUserCodeQueryParametersModel model, 
            global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract dc)
        {
            // The model is created only when there is contract data to put in it; a null contract
            // returns the argument as it came.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RENVITECGetUserCompaniesByUserCodeQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // The UserCode wrapper must already exist on the model, since it is written
                // without a null check.
                model.UserCode.Value = dc.UserCode;
                // Setting OriginalValue from the value just written leaves the field with matching
                // current and original values.
                model.UserCode.OriginalValue = model.UserCode.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list of "RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract" into a
        /// list of node of a list of "RENVITECGetUserCompaniesByUserCodeQueryParametersModel" and add them to the
        /// specified list.
        /// </summary>
        public static NodeBase<RENVITECGetUserCompaniesByUserCodeQueryParametersModelValueNode> Transform(
            NodeBase<RENVITECGetUserCompaniesByUserCodeQueryParametersModelValueNode> list,
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.RENVITECGetUserCompaniesByUserCodeQueryParametersDataContract> dcs)
        {
            // Only a non-empty batch changes the list or its HasMoreChildNodes flag.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RENVITECGetUserCompaniesByUserCodeQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing parameter models are keyed by InternalUID for matching; the current
                // children must have distinct UIDs or this throws.
                Dictionary<Guid, RENVITECGetUserCompaniesByUserCodeQueryParametersModel> list1 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!list1.ContainsKey(item.InternalUID))
                    {
                        // The cast to the model type picks the overload that builds a fresh model
                        // from the contract.
                        var newNode = Transform((RENVITECGetUserCompaniesByUserCodeQueryParametersModel)null, item);
                        list.AddChildNode(new RENVITECGetUserCompaniesByUserCodeQueryParametersModelValueNode(newNode));
                        list1.Add(item.InternalUID, newNode);
                    }
                    else
                    {
                        // A known UID updates the stored model in place, so the node order stays
                        // as it was and no duplicate node is added.
                        Transform(list1[item.InternalUID], item);
                    }
                }                
            }

            return list;
        }

        #endregion


        #endregion
    }
}
