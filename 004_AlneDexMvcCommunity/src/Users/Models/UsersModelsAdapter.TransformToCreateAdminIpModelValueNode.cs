/*
 * Converts admin IP records and delegated-user query rows between MVC view models, which are held
 * as children of tree nodes, and service data contracts, in both directions. Model-to-contract
 * methods copy InternalUID and then only those fields whose wrapper reports a value, and their
 * list overloads walk a node's children into a CustomListDataContract. Contract-to-model methods
 * fill a given model, or create one, writing each field's Value and then copying it into
 * OriginalValue so both agree after loading. The admin IP list overloads merge contracts into an
 * existing node by InternalUID, updating matches in place and appending the rest, and carry
 * HasMoreEntities onto the node.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {

        #region AdminIpCreateDataContract

        /// <summary>
        /// Returns null, not an empty contract, when the node is null or has no children; otherwise
        /// each child's value goes through the single-model TransformToCreate overload in child
        /// order.
        /// </summary>
        public static CustomListDataContract<AdminIpCreateDataContract> TransformToCreate(NodeBase<AdminIpModelValueNode> models)
        {
            CustomListDataContract<AdminIpCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AdminIpCreateDataContract>();
                // Items is given a fresh list here before any Add call, so the loop below never
                // adds to a list it did not create.
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdminIpCreateDataContract>();

                foreach (AdminIpModelValueNode tempModel in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(tempModel.Value));
                }
            }

            return result;
        }

        #endregion

        #region AdminIpUpdateDataContract

        /// <summary>
        /// Returns null for a null model; fields whose wrapper has no value are left at the
        /// contract's defaults rather than overwritten.
        /// </summary>
        public static AdminIpUpdateDataContract TransformToUpdate(AdminIpModel model)
        {
            AdminIpUpdateDataContract result = null;

            if (model != null)
            {
                result = new AdminIpUpdateDataContract();

                // InternalUID is copied on every call because the list merge methods match records
                // by it.
                if (model != null)              { result.InternalUID = model.InternalUID; }
                if (model.IP != null && model.IP.HasValue)	                { result.IP = model.IP.Value; }
                if (model.Name != null && model.Name.HasValue)	                { result.Name = model.Name.Value; }
                // Id.Value is unwrapped a second time to reach the underlying value, and the
                // HasValue check gates that unwrap.
                if (model.Id != null && model.Id.HasValue)	                { result.Id = model.Id.Value.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)	                { result.VersionNumber = model.VersionNumber.Value.Value; }
            }

            return result;
        }

        /// <summary>
        /// Same shape as the create list overload: null when there are no children, otherwise one
        /// update contract per child in order.
        /// </summary>
        public static CustomListDataContract<AdminIpUpdateDataContract> TransformToUpdate(NodeBase<AdminIpModelValueNode> models)
        {
            CustomListDataContract<AdminIpUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AdminIpUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdminIpUpdateDataContract>();

                foreach (AdminIpModelValueNode tempModel in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(tempModel.Value));
                }
            }

            return result;
        }

        #endregion

        #region AdminIpModel

        /// <summary>
        /// A null contract returns the passed model untouched, which may itself be null; a null
        /// model is replaced by a new one before filling.
        /// </summary>
        public static AdminIpModel Transform(AdminIpModel model, AdminIpDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new AdminIpModel(); }
                model.InternalUID = dc.InternalUID;

                // Each field gets Value first and then OriginalValue from that Value, so right
                // after loading the two match.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.IP.Value = dc.IP;
                model.IP.OriginalValue = model.IP.Value;

                // Name is only written when the contract carries one, so a null name keeps
                // whatever the existing model held.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                // Of the contract-to-model overloads in this class, only this one fills the audit
                // fields.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }

        /// <summary>
        /// When dcs is null or empty the list comes back unchanged, possibly null, and
        /// HasMoreChildNodes is not touched.
        /// </summary>
        public static NodeBase<AdminIpModelValueNode> Transform(NodeBase<AdminIpModelValueNode> list
                                            , CustomListDataContract<AdminIpDataContract> dcs
            )
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<AdminIpModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the list; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, AdminIpModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AdminIpModel tempModel;
                foreach (AdminIpDataContract tempDC in dcs.Items)
                {
                    if (!models.ContainsKey(tempDC.InternalUID))
                    {
                        tempModel = Transform(null, tempDC);
                        list.AddChildNode(new AdminIpModelValueNode(tempModel));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node. For example,
                        // with the list holding B and contracts A, B, A, A is appended, B is
                        // updated in place, and the second A overwrites the first A's fields,
                        // leaving B then A.
                        models.Add(tempDC.InternalUID, tempModel);
                    }
                    else
                    {
                        // Matched models are changed in place, so the existing node keeps its
                        // position and identity.
                        Transform(models[tempDC.InternalUID], tempDC);
                    }
                }

            }

            return list;
        }

        #endregion

        #region AdminIpModel

        /// <summary>
        /// Same filling as the read-contract overload, but without audit fields, since only the
        /// read overload calls the audit helper.
        /// </summary>
        public static AdminIpModel Transform(AdminIpModel model, AdminIpCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new AdminIpModel(); }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.IP.Value = dc.IP;
                model.IP.OriginalValue = model.IP.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID exactly as the read-contract merge does, using
        /// the create-contract Transform for each item.
        /// </summary>
        public static NodeBase<AdminIpModelValueNode> Transform(NodeBase<AdminIpModelValueNode> list
                                            , CustomListDataContract<AdminIpCreateDataContract> dcs
            )
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<AdminIpModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AdminIpModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AdminIpModel tempModel;
                foreach (AdminIpCreateDataContract tempDC in dcs.Items)
                {
                    if (!models.ContainsKey(tempDC.InternalUID))
                    {
                        tempModel = Transform(null, tempDC);
                        list.AddChildNode(new AdminIpModelValueNode(tempModel));
                        models.Add(tempDC.InternalUID, tempModel);
                    }
                    else
                    {
                        Transform(models[tempDC.InternalUID], tempDC);
                    }
                }

            }

            return list;
        }

        #endregion

        #region AdminIpModel

        /// <summary>
        /// Adds VersionNumber to the fields filled by the create-contract overload, and fills no
        /// audit fields.
        /// </summary>
        public static AdminIpModel Transform(AdminIpModel model, AdminIpUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new AdminIpModel(); }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.IP.Value = dc.IP;
                model.IP.OriginalValue = model.IP.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                // Unlike Name, VersionNumber is written on every call, so the contract's value
                // always replaces the model's.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID exactly as the other merges do, including the
        /// in-batch duplicate handling.
        /// </summary>
        public static NodeBase<AdminIpModelValueNode> Transform(NodeBase<AdminIpModelValueNode> list
                                            , CustomListDataContract<AdminIpUpdateDataContract> dcs
            )
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<AdminIpModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AdminIpModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AdminIpModel tempModel;
                foreach (AdminIpUpdateDataContract tempDC in dcs.Items)
                {
                    if (!models.ContainsKey(tempDC.InternalUID))
                    {
                        tempModel = Transform(null, tempDC);
                        list.AddChildNode(new AdminIpModelValueNode(tempModel));
                        models.Add(tempDC.InternalUID, tempModel);
                    }
                    else
                    {
                        Transform(models[tempDC.InternalUID], tempDC);
                    }
                }

            }

            return list;
        }

        #endregion

        #region GetDelegatedUsersByUserIdQueryResultSetDataContract

        /// <summary>
        /// Returns null for a null model; InternalUID is always copied and the other four fields
        /// only when their wrappers have values.
        /// </summary>
        public static GetDelegatedUsersByUserIdQueryResultSetDataContract Transform(GetDelegatedUsersByUserIdQueryResultSetModel model)
        {
            GetDelegatedUsersByUserIdQueryResultSetDataContract result = null;

            if (model != null)
            {
                result = new GetDelegatedUsersByUserIdQueryResultSetDataContract();

                if (model != null)              { result.InternalUID = model.InternalUID; }
                // As with the admin IP Id, the second Value unwraps the nullable held inside the
                // field wrapper.
                if (model.Id != null && model.Id.HasValue)	                { result.Id = model.Id.Value.Value; }
                if (model.Code != null && model.Code.HasValue)	                { result.Code = model.Code.Value; }
                if (model.DisplayName != null && model.DisplayName.HasValue)	                { result.DisplayName = model.DisplayName.Value; }
                if (model.DefaultMarketplaceURL != null && model.DefaultMarketplaceURL.HasValue)	                { result.DefaultMarketplaceURL = model.DefaultMarketplaceURL.Value; }
                if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)	                { result.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value; }
            }

            return result;
        }

        /// <summary>
        /// Returns null when the node has no children; otherwise one contract per child, in child
        /// order.
        /// </summary>
        public static CustomListDataContract<GetDelegatedUsersByUserIdQueryResultSetDataContract> Transform(NodeBase<GetDelegatedUsersByUserIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetDelegatedUsersByUserIdQueryResultSetDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetDelegatedUsersByUserIdQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetDelegatedUsersByUserIdQueryResultSetDataContract>();

                foreach (GetDelegatedUsersByUserIdQueryResultSetModelValueNode tempModel in models.ChildNodes)
                {
                    result.Items.Add(Transform(tempModel.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike the admin IP overloads, every field here is written unconditionally, so a null
        /// string in the contract replaces the model's value.
        /// </summary>
        public static GetDelegatedUsersByUserIdQueryResultSetModel Transform(GetDelegatedUsersByUserIdQueryResultSetModel model, GetDelegatedUsersByUserIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new GetDelegatedUsersByUserIdQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.DefaultMarketplaceURL.Value = dc.DefaultMarketplaceURL;
                model.DefaultMarketplaceURL.OriginalValue = model.DefaultMarketplaceURL.Value;
                model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;
            }

            return model;
        }

        #endregion

    }
}
