/*
 * Converts user query results between the MVC-side models and the service data contracts, for
 * three result set kinds. The model-to-contract methods copy only the fields whose wrapper exists
 * and reports HasValue. The contract-to-model methods write every field and set each OriginalValue
 * equal to the new Value. The list overloads turn a tree node's child nodes into a
 * CustomListDataContract, and merge a contract list back into a node tree keyed by InternalUID,
 * updating matching models in place and appending the rest. The ID card region has only the
 * model-to-contract direction.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        #region GetAllUsersByCompanyCodeQueryResultSet

        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value is left at
        /// the contract's default. UserId and UserType are unwrapped one level further than Code,
        /// DisplayName, UserName and EmailAddress.
        /// </summary>
        public static GetAllUsersByCompanyCodeQueryResultSetDataContract Transform(GetAllUsersByCompanyCodeQueryResultSetModel model)
        {
            GetAllUsersByCompanyCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetAllUsersByCompanyCodeQueryResultSetDataContract();

                // InternalUID is copied with no HasValue test, so the contract keeps the identity
                // that the merge overload below matches on.
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.UserId != null && model.UserId.HasValue)
                    dc.UserId = model.UserId.Value.Value;
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;
                if (model.DisplayName != null && model.DisplayName.HasValue)
                    dc.DisplayName = model.DisplayName.Value;
                if (model.UserName != null && model.UserName.HasValue)
                    dc.UserName = model.UserName.Value;
                if (model.UserType != null && model.UserType.HasValue)
                    dc.UserType = model.UserType.Value.Value;
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                    dc.EmailAddress = model.EmailAddress.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null both for a null tree and for one without child nodes, never an empty list.
        /// Each child's Value goes through the single-model overload, in ChildNodes order. A child
        /// whose Value is null adds a null entry.
        /// </summary>
        public static CustomListDataContract<GetAllUsersByCompanyCodeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllUsersByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllUsersByCompanyCodeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllUsersByCompanyCodeQueryResultSetDataContract>();
                // Items is created here before anything is added, rather than relying on the new
                // contract to supply a list.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetAllUsersByCompanyCodeQueryResultSetDataContract>();

                foreach (GetAllUsersByCompanyCodeQueryResultSetModelValueNode valueModel in models.ChildNodes)
                    dcs.Items.Add(Transform(valueModel.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Fills the given model in place, or a new one when model is null. If dc is null, the
        /// model passed in is returned untouched, possibly null. Every field is overwritten,
        /// defaults included. Unlike the reverse direction, the wrapper properties are dereferenced
        /// without null checks, so the model must already carry them. Setting OriginalValue to the
        /// freshly assigned Value makes each field match what the service returned.
        /// </summary>
        public static GetAllUsersByCompanyCodeQueryResultSetModel Transform(GetAllUsersByCompanyCodeQueryResultSetModel model, GetAllUsersByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetAllUsersByCompanyCodeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                model.UserType.Value = dc.UserType;
                model.UserType.OriginalValue = model.UserType.Value;
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a service page into an existing tree and returns it. When dcs is null or empty,
        /// the list comes back as given, possibly null, and HasMoreChildNodes is not touched.
        /// Example: the list holds A and B, and dcs holds B and C. B's model is updated in place, C
        /// is appended, and A stays, giving A, B, C.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllUsersByCompanyCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllUsersByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetAllUsersByCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllUsersByCompanyCodeQueryResultSetModelValueNode>();
                // Carries the service's HasMoreEntities paging flag onto the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share one InternalUID.
                Dictionary<Guid, GetAllUsersByCompanyCodeQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetAllUsersByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // The cast names the model type of the null argument among the many
                        // Transform overloads, so a new model is created from dc.
                        var model = Transform((GetAllUsersByCompanyCodeQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetAllUsersByCompanyCodeQueryResultSetModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is refilled, so the node already in the tree
                        // sees the new values without being replaced.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region GetUsersByCompanyCodeQueryResultSet

        /// <summary>
        /// Same null rules as the GetAllUsers overload. UserId, UserType and MembershipState are
        /// unwrapped one level further than UserCode, UserFirstLastName and UserName.
        /// </summary>
        public static GetUsersByCompanyCodeQueryResultSetDataContract Transform(GetUsersByCompanyCodeQueryResultSetModel model)
        {
            GetUsersByCompanyCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetUsersByCompanyCodeQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.UserId != null && model.UserId.HasValue)
                    dc.UserId = model.UserId.Value.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;
                if (model.UserFirstLastName != null && model.UserFirstLastName.HasValue)
                    dc.UserFirstLastName = model.UserFirstLastName.Value;
                if (model.UserName != null && model.UserName.HasValue)
                    dc.UserName = model.UserName.Value;
                if (model.UserType != null && model.UserType.HasValue)
                    dc.UserType = model.UserType.Value.Value;
                if (model.MembershipState != null && model.MembershipState.HasValue)
                    dc.MembershipState = model.MembershipState.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise each child's Value is converted in
        /// ChildNodes order.
        /// </summary>
        public static CustomListDataContract<GetUsersByCompanyCodeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUsersByCompanyCodeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetUsersByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUsersByCompanyCodeQueryResultSetDataContract>();

                foreach (GetUsersByCompanyCodeQueryResultSetModelValueNode valueModel in models.ChildNodes)
                    dcs.Items.Add(Transform(valueModel.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Refills or creates the model from dc and resets each OriginalValue to the new Value. It
        /// returns the input unchanged when dc is null. The model's wrapper properties must be
        /// non-null, since they are used without checks.
        /// </summary>
        public static GetUsersByCompanyCodeQueryResultSetModel Transform(GetUsersByCompanyCodeQueryResultSetModel model, GetUsersByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUsersByCompanyCodeQueryResultSetModel();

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
                model.MembershipState.Value = dc.MembershipState;
                model.MembershipState.OriginalValue = model.MembershipState.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the GetAllUsers version. Contracts are matched to existing models by
        /// InternalUID: matches are updated in place, and unmatched ones are appended in dcs order.
        /// An empty or null dcs leaves the list, and its HasMoreChildNodes, as they were.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByCompanyCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetUsersByCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersByCompanyCodeQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Building this index throws if the existing tree already holds two nodes with the
                // same InternalUID.
                Dictionary<Guid, GetUsersByCompanyCodeQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetUsersByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetUsersByCompanyCodeQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetUsersByCompanyCodeQueryResultSetModelValueNode(model));
                        // Adding the new key lets a repeated InternalUID later in dcs update this
                        // model rather than append a duplicate node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region GetIDCardByNumberAndDocumentTypeQueryResultSet

        /// <summary>
        /// Returns null for a null model. Id and UserIDCard are copied only when their wrappers
        /// exist and report HasValue, and both are unwrapped through Value.Value. Otherwise they
        /// stay at the contract's defaults. InternalUID is copied without a test.
        /// </summary>
        public static GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract Transform(GetIDCardByNumberAndDocumentTypeQueryResultSetModel model)
        {
            GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.UserIDCard != null && model.UserIDCard.HasValue)
                    dc.UserIDCard = model.UserIDCard.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise it converts each child's Value
        /// through the overload above, in ChildNodes order, into a freshly created Items list.
        /// </summary>
        public static CustomListDataContract<GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract>();

                foreach (GetIDCardByNumberAndDocumentTypeQueryResultSetModelValueNode valueModel in models.ChildNodes)
                    dcs.Items.Add(Transform(valueModel.Value));
            }

            return dcs;
        }

        #endregion


    }
}
