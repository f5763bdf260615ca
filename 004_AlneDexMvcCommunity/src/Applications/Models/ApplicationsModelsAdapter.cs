/*
 * Converts between the MVC models of the Applications area and the service data contracts, in both
 * directions. Each entity shape gets a set of static overloads: one model to a contract, a node
 * tree of models to a contract list, a contract into a new or existing model, and a contract list
 * merged into a node tree keyed by InternalUID. The list overloads hand each item to the matching
 * single-item overload, so all field handling sits in those. ApplicationBaseAddress also has
 * create and update contract variants, and a CUD list builder that sorts edited rows into new,
 * existing and removed groups. The class keeps no fields, so each call works only on its arguments
 * and the static helpers it calls.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;


using AlneDex.Services.Community.Contracts.Applications;
namespace AlneDex.Mvc.Community.Applications.Models
{
    /// <summary>
    /// Static and without fields. The compiler picks an overload purely from the argument types, so
    /// each new entity shape needs parameter types distinct from every existing overload.
    /// </summary>
    public static class ApplicationsModelsAdapter
    {
        /// <summary>
        /// Builds a query result contract from a model. A null model yields null, not an empty
        /// contract. InternalUID is always copied. MarketplaceConfigurationId is copied only when
        /// its wrapper exists and reports a value; otherwise the contract property keeps the
        /// default of the contract type.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract Transform(GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModel model)
    {
            AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract();
                if (model != null)
                {
                dc.InternalUID = model.InternalUID;
                }
                if (model.MarketplaceConfigurationId != null && model.MarketplaceConfigurationId.HasValue)
                {
                    dc.MarketplaceConfigurationId = model.MarketplaceConfigurationId.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Flattens a node's ChildNodes into a contract list by running the single-item overload on
        /// each child's model. A null node, or one without child nodes, yields null rather than an
        /// empty list, so callers must check the result before using Items.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract> Transform(NodeBase<GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModelValueNode> models)
    {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract>();
                // Items are added in the order ChildNodes enumerates them. One contract is
                // produced per child.
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Copies a contract into a model and creates the model when null is passed; the list merge
        /// builds each new entry through that path. With a null contract the model is returned
        /// untouched, which may itself be null. The field wrappers are written without a null
        /// check, so they must already exist on the model.
        /// </summary>
        public static GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModel Transform(GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModel model, AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract dc)
    {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // A contract without an id leaves the model's wrapper as it was, so merging into
                // an existing model keeps its earlier id instead of clearing it. When an id is
                // present, OriginalValue is set equal to Value, so both start from the received
                // value.
                if (dc.MarketplaceConfigurationId.HasValue)
                {
                    model.MarketplaceConfigurationId.Value = dc.MarketplaceConfigurationId;
                    model.MarketplaceConfigurationId.OriginalValue = model.MarketplaceConfigurationId.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges a contract list into a node tree. Existing children are indexed by the
        /// InternalUID of their models. A contract with an unseen key becomes a new child node. A
        /// contract with a known key updates that child's model in place. A null or empty contract
        /// list returns the list argument as given, which may be null.
        /// </summary>
        public static NodeBase<GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModelValueNode> Transform(NodeBase<GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetDataContract> dcs)
    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModelValueNode>();
                }
                // The paging flag is overwritten from the contract list on every merge, so it
                // reflects only the latest batch, not the first one loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so the tree
                // must hold unique keys before the merge. A freshly created list gives an empty
                // index, and every contract then becomes a new child.
                var tempModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // For example, take an existing child keyed A and incoming contracts A, B, B.
                    // The first A updates the existing model. The first B adds a child and is
                    // registered in the index. The second B finds that entry and overwrites the
                    // newly created model. The result holds exactly one B node.
                    if (!tempModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetMarketplaceConfigurationIdByApplicationBaseAddressQueryResultSetModelValueNode(model));
                        // Registering the new model is what lets a later contract with the same
                        // key in this batch update it instead of adding a second node.
                        tempModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because a non-null model is changed in
                        // place and the same instance comes back.
                        Transform(tempModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
/// <summary>
/// Same shape as the marketplace-id conversion, but it carries BaseAddress. A null model gives
/// null, and BaseAddress is copied only when its wrapper exists and holds a value.
/// </summary>
public static AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract Transform(GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModel model)
    {
            AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract();
                if (model != null)
                {
                dc.InternalUID = model.InternalUID;
                }
                if (model.BaseAddress != null && model.BaseAddress.HasValue)
                {
                    dc.BaseAddress = model.BaseAddress.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null for a null or childless node; otherwise it returns one contract per child,
        /// in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModelValueNode> models)
    {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Unlike the marketplace-id overload, BaseAddress is written without a check. Whatever the
        /// contract holds replaces any address already on an existing model, and OriginalValue is
        /// set to the same value.
        /// </summary>
        public static GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModel Transform(GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract dc)
    {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                    model.BaseAddress.Value = dc.BaseAddress;
                    model.BaseAddress.OriginalValue = model.BaseAddress.Value;
            }
            return model;
        }
        /// <summary>
        /// Same InternalUID-keyed merge as the other list overloads. Unseen keys add children,
        /// known keys update in place, and HasMoreChildNodes is taken from the contract list.
        /// </summary>
        public static NodeBase<GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetDataContract> dcs)
    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!tempModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetApplicationAddressByApplicationNameAndCompanyCodeQueryResultSetModelValueNode(model));
                        tempModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(tempModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Converts the name lookup result. If the model's ApplicationName wrapper is absent or
        /// empty, the contract comes back with only InternalUID filled.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract Transform(GetApplicationNameByBaseAddressQueryResultSetModel model)
    {
            AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract();
                if (model != null)
                {
                dc.InternalUID = model.InternalUID;
                }
                if (model.ApplicationName != null && model.ApplicationName.HasValue)
                {
                    dc.ApplicationName = model.ApplicationName.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Null or childless input gives null; each child's model otherwise passes through the
        /// single-item overload above.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract> Transform(NodeBase<GetApplicationNameByBaseAddressQueryResultSetModelValueNode> models)
    {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// ApplicationName is assigned without a check, so merging a row again always replaces the
        /// name, and OriginalValue follows it.
        /// </summary>
        public static GetApplicationNameByBaseAddressQueryResultSetModel Transform(GetApplicationNameByBaseAddressQueryResultSetModel model, AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract dc)
    {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetApplicationNameByBaseAddressQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                    model.ApplicationName.Value = dc.ApplicationName;
                    model.ApplicationName.OriginalValue = model.ApplicationName.Value;
            }
            return model;
        }
        /// <summary>
        /// Each unseen InternalUID adds a node, and each repeated one refreshes the name on the
        /// model already in the tree.
        /// </summary>
        public static NodeBase<GetApplicationNameByBaseAddressQueryResultSetModelValueNode> Transform(NodeBase<GetApplicationNameByBaseAddressQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationNameByBaseAddressQueryResultSetDataContract> dcs)
    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetApplicationNameByBaseAddressQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!tempModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetApplicationNameByBaseAddressQueryResultSetModelValueNode(model));
                        tempModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(tempModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Full entity conversion. It copies MarketplaceConfigurationId, ApplicationName,
        /// BaseAddress and Id when each wrapper exists and holds a value, then passes the contract
        /// and model to ModelHelper.FillAuditData. Of the model-to-contract overloads in this
        /// class, only this one calls that helper.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract Transform(ApplicationBaseAddressModel model)
    {
            AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract();
                if (model != null)
                {
                dc.InternalUID = model.InternalUID;
                }
                if (model.MarketplaceConfigurationId != null && model.MarketplaceConfigurationId.HasValue)
                {
                    dc.MarketplaceConfigurationId = model.MarketplaceConfigurationId.Value;
                }
                if (model.ApplicationName != null && model.ApplicationName.HasValue)
                {
                    dc.ApplicationName = model.ApplicationName.Value;
                }
                if (model.BaseAddress != null && model.BaseAddress.HasValue)
                {
                    dc.BaseAddress = model.BaseAddress.Value;
                }
                // The wrapper's Value is unwrapped once more before assignment. This step runs
                // only when the wrapper exists and reports a value; otherwise the contract Id
                // keeps its default.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Runs after all field copies, with the finished contract first and the source
                // model second.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Maps every child to a full contract, including the audit step for each. Null or
        /// childless input gives null.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract> Transform(NodeBase<ApplicationBaseAddressModelValueNode> models)
    {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
/// <summary>
/// Builds the update contract from the same fields as the full contract, plus VersionNumber, but
/// without the audit step. VersionNumber is copied only when its wrapper exists and has a value, so
/// a model lacking one sends the contract default.
/// </summary>
public static AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract TransformToUpdate(ApplicationBaseAddressModel model)
    {
            AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract();
                if (model != null)
                {
                dc.InternalUID = model.InternalUID;
                }
                if (model.MarketplaceConfigurationId != null && model.MarketplaceConfigurationId.HasValue)
                {
                    dc.MarketplaceConfigurationId = model.MarketplaceConfigurationId.Value;
                }
                if (model.ApplicationName != null && model.ApplicationName.HasValue)
                {
                    dc.ApplicationName = model.ApplicationName.Value;
                }
                if (model.BaseAddress != null && model.BaseAddress.HasValue)
                {
                    dc.BaseAddress = model.BaseAddress.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Every child becomes an update contract, whatever its Id. The split between create and
        /// update is made only in TransformToCUDList.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract> TransformToUpdate(NodeBase<ApplicationBaseAddressModelValueNode> models)
    {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Builds the create contract from the same four fields as the full contract, with neither
        /// VersionNumber nor the audit step. TransformToCUDList sends rows here when the Id is
        /// missing or not positive.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract TransformToCreate(ApplicationBaseAddressModel model)
    {
            AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract();
                if (model != null)
                {
                dc.InternalUID = model.InternalUID;
                }
                if (model.MarketplaceConfigurationId != null && model.MarketplaceConfigurationId.HasValue)
                {
                    dc.MarketplaceConfigurationId = model.MarketplaceConfigurationId.Value;
                }
                if (model.ApplicationName != null && model.ApplicationName.HasValue)
                {
                    dc.ApplicationName = model.ApplicationName.Value;
                }
                if (model.BaseAddress != null && model.BaseAddress.HasValue)
                {
                    dc.BaseAddress = model.BaseAddress.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Every child becomes a create contract regardless of its Id. Null or childless input
        /// gives null.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract> TransformToCreate(NodeBase<ApplicationBaseAddressModelValueNode> models)
    {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Fills a model from a full contract. Id, ApplicationName and BaseAddress are written
        /// unconditionally, each with OriginalValue mirrored. MarketplaceConfigurationId is written
        /// only when the contract has one. ModelAdapterHelper.FillModelAudit then runs on the model
        /// and contract.
        /// </summary>
        public static ApplicationBaseAddressModel Transform(ApplicationBaseAddressModel model, AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract dc)
    {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ApplicationBaseAddressModel();
                }
                model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                if (dc.MarketplaceConfigurationId.HasValue)
                {
                    model.MarketplaceConfigurationId.Value = dc.MarketplaceConfigurationId;
                    model.MarketplaceConfigurationId.OriginalValue = model.MarketplaceConfigurationId.Value;
                }
                    model.ApplicationName.Value = dc.ApplicationName;
                    model.ApplicationName.OriginalValue = model.ApplicationName.Value;
                    model.BaseAddress.Value = dc.BaseAddress;
                    model.BaseAddress.OriginalValue = model.BaseAddress.Value;
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Merge for full contracts. Each row goes through the full-contract overload, so the audit
        /// fill runs for new and existing models alike.
        /// </summary>
        public static NodeBase<ApplicationBaseAddressModelValueNode> Transform(NodeBase<ApplicationBaseAddressModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressDataContract> dcs)
    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationBaseAddressModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!tempModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ApplicationBaseAddressModelValueNode(model));
                        tempModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(tempModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a model from an update contract. VersionNumber is written unconditionally along
        /// with Id, ApplicationName and BaseAddress, each with OriginalValue mirrored. This path
        /// has no audit step.
        /// </summary>
        public static ApplicationBaseAddressModel Transform(ApplicationBaseAddressModel model, AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract dc)
    {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ApplicationBaseAddressModel();
                }
                model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                if (dc.MarketplaceConfigurationId.HasValue)
                {
                    model.MarketplaceConfigurationId.Value = dc.MarketplaceConfigurationId;
                    model.MarketplaceConfigurationId.OriginalValue = model.MarketplaceConfigurationId.Value;
                }
                    model.ApplicationName.Value = dc.ApplicationName;
                    model.ApplicationName.OriginalValue = model.ApplicationName.Value;
                    model.BaseAddress.Value = dc.BaseAddress;
                    model.BaseAddress.OriginalValue = model.BaseAddress.Value;
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merge for update contracts. Each row goes through the update-contract overload, so
        /// VersionNumber on existing models is refreshed too.
        /// </summary>
        public static NodeBase<ApplicationBaseAddressModelValueNode> Transform(NodeBase<ApplicationBaseAddressModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract> dcs)
    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationBaseAddressModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!tempModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ApplicationBaseAddressModelValueNode(model));
                        tempModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(tempModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a model from a create contract. VersionNumber and any audit data already on the
        /// model are left as they were.
        /// </summary>
        public static ApplicationBaseAddressModel Transform(ApplicationBaseAddressModel model, AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract dc)
    {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ApplicationBaseAddressModel();
                }
                model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                if (dc.MarketplaceConfigurationId.HasValue)
                {
                    model.MarketplaceConfigurationId.Value = dc.MarketplaceConfigurationId;
                    model.MarketplaceConfigurationId.OriginalValue = model.MarketplaceConfigurationId.Value;
                }
                    model.ApplicationName.Value = dc.ApplicationName;
                    model.ApplicationName.OriginalValue = model.ApplicationName.Value;
                    model.BaseAddress.Value = dc.BaseAddress;
                    model.BaseAddress.OriginalValue = model.BaseAddress.Value;
            }
            return model;
        }
        /// <summary>
        /// Merge for create contracts, using the same InternalUID index. Rows repeated in the batch
        /// update the model created for the first of them.
        /// </summary>
        public static NodeBase<ApplicationBaseAddressModelValueNode> Transform(NodeBase<ApplicationBaseAddressModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract> dcs)
    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationBaseAddressModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!tempModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ApplicationBaseAddressModelValueNode(model));
                        tempModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(tempModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Converts the address-by-name result. Only InternalUID and, when its wrapper holds a
        /// value, BaseAddress reach the contract.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract Transform(GetApplicationAddressByApplicationNameQueryResultSetModel model)
    {
            AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract();
                if (model != null)
                {
                dc.InternalUID = model.InternalUID;
                }
                if (model.BaseAddress != null && model.BaseAddress.HasValue)
                {
                    dc.BaseAddress = model.BaseAddress.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Null or childless input gives null; otherwise it gives one contract per child.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract> Transform(NodeBase<GetApplicationAddressByApplicationNameQueryResultSetModelValueNode> models)
    {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// BaseAddress is written without a check and mirrored into OriginalValue. With a null
        /// contract the model is returned as given.
        /// </summary>
        public static GetApplicationAddressByApplicationNameQueryResultSetModel Transform(GetApplicationAddressByApplicationNameQueryResultSetModel model, AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract dc)
    {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetApplicationAddressByApplicationNameQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                    model.BaseAddress.Value = dc.BaseAddress;
                    model.BaseAddress.OriginalValue = model.BaseAddress.Value;
            }
            return model;
        }
        /// <summary>
        /// Same keyed merge. The paging flag is copied only when the contract list is non-empty.
        /// </summary>
        public static NodeBase<GetApplicationAddressByApplicationNameQueryResultSetModelValueNode> Transform(NodeBase<GetApplicationAddressByApplicationNameQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetApplicationAddressByApplicationNameQueryResultSetDataContract> dcs)
    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetApplicationAddressByApplicationNameQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!tempModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetApplicationAddressByApplicationNameQueryResultSetModelValueNode(model));
                        tempModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(tempModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Converts a row of the all-addresses result. Each of ApplicationName, BaseAddress and
        /// MarketplaceCode is copied only when its wrapper exists and holds a value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract Transform(GetAllApplicationBaseAddressesQueryResultSetModel model)
    {
            AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract();
                if (model != null)
                {
                dc.InternalUID = model.InternalUID;
                }
                if (model.ApplicationName != null && model.ApplicationName.HasValue)
                {
                    dc.ApplicationName = model.ApplicationName.Value;
                }
                if (model.BaseAddress != null && model.BaseAddress.HasValue)
                {
                    dc.BaseAddress = model.BaseAddress.Value;
                }
                if (model.MarketplaceCode != null && model.MarketplaceCode.HasValue)
                {
                    dc.MarketplaceCode = model.MarketplaceCode.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Null or childless input gives null; otherwise each child's model is converted in order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract> Transform(NodeBase<GetAllApplicationBaseAddressesQueryResultSetModelValueNode> models)
    {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// ApplicationName and BaseAddress are always written. MarketplaceCode is written only when
        /// the contract's code is not null.
        /// </summary>
        public static GetAllApplicationBaseAddressesQueryResultSetModel Transform(GetAllApplicationBaseAddressesQueryResultSetModel model, AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract dc)
    {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllApplicationBaseAddressesQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                    model.ApplicationName.Value = dc.ApplicationName;
                    model.ApplicationName.OriginalValue = model.ApplicationName.Value;
                    model.BaseAddress.Value = dc.BaseAddress;
                    model.BaseAddress.OriginalValue = model.BaseAddress.Value;
                // This uses a null comparison rather than HasValue. A contract with a null code
                // leaves the model's code wrapper unchanged, including on an existing model during
                // a merge.
                if (dc.MarketplaceCode != null)
                {
                    model.MarketplaceCode.Value = dc.MarketplaceCode;
                    model.MarketplaceCode.OriginalValue = model.MarketplaceCode.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same InternalUID-keyed merge, routed through the all-addresses overload above.
        /// </summary>
        public static NodeBase<GetAllApplicationBaseAddressesQueryResultSetModelValueNode> Transform(NodeBase<GetAllApplicationBaseAddressesQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.GetAllApplicationBaseAddressesQueryResultSetDataContract> dcs)
    {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllApplicationBaseAddressesQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!tempModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetAllApplicationBaseAddressesQueryResultSetModelValueNode(model));
                        tempModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(tempModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
/// <summary>
/// Sorts the rows of an edited collection into one CUD contract. Rows without a positive Id go to
/// NewEntities as create contracts, the other rows go to ExistingEntities as update contracts, and
/// RemovedIds go to DeletedEntities. The contract and each of its three lists are created only when
/// first needed.
/// </summary>
public static AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCUDListDataContract TransformToCUDList(ApplicationBaseAddressModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCUDListDataContract dc = null;
            if (model != null)
            {
                // Rows are read only when the collection reports a value. The removed ids below
                // are handled either way.
                if (model.HasValue)
                {
                    foreach (var child in model.Value)
                    {
                        // For example, rows with Id unset, 0 and 12 produce two create contracts
                        // and one update contract. A negative Id is treated like a missing one.
                        if (!child.Value.Id.HasValue || child.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract>();
                            }
                            // NewEntities stays null when every row has a positive Id, so
                            // consumers must allow a missing group.
                            dc.NewEntities.Add(TransformToCreate(child.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract>();
                            }
                            // Update contracts carry VersionNumber when the model has one. Create
                            // contracts never do.
                            dc.ExistingEntities.Add(TransformToUpdate(child.Value));
                        }
                    }
                }
                // A null or empty RemovedIds collection adds nothing, and DeletedEntities then
                // stays unset.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // The ids are added in enumeration order as longs. Duplicates are not filtered
                    // here.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // The result is null when there are no rows and no removed ids, so there is nothing to
            // create, update or delete.
            return dc;
        }
        public static NodeBase<ApplicationBaseAddressModelValueNode> Transform(NodeBase<ApplicationBaseAddressModelValueNode> list, AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCUDListDataContract dc)
        {
            // Delegates the reverse mapping of a CUD contract to
            // ModelsAdapterHelper.TransformLists. It passes the existing list, a fresh empty node,
            // and this class's Transform method group twice, which the helper's delegate
            // parameters bind to the matching create- and update-contract overloads.
            return ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCUDListDataContract, AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressCreateDataContract, AlneDex.Services.Community.Contracts.Applications.ApplicationBaseAddressUpdateDataContract, ApplicationBaseAddressModelValueNode, ApplicationBaseAddressModel>(dc, list, new NodeBase<ApplicationBaseAddressModelValueNode>(), Transform, Transform);
        }
/// <summary>
/// Loads a list of name contracts into a node tree. The result is never null: a null list is
/// replaced by an empty node before anything else.
/// </summary>
public static NodeBase<ApplicationNameValueNode> Transform(NodeBase<ApplicationNameValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationNameDataContract> enumDcList)
    {
        if (list == null)
        {
            list = new NodeBase<ApplicationNameValueNode>();
        }
        
        // A null or empty contract list leaves the list as it was at this point, either the one
        // passed in or the new empty node.
        if (enumDcList != null && enumDcList.Count > 0)
        {
            // When there are items, a fresh node replaces the list. Children of the node passed in
            // are therefore not part of the result, and there is no merge by key here.
            list = new NodeBase<ApplicationNameValueNode>();
            list.HasMoreChildNodes = enumDcList.HasMoreEntities;
            foreach (var child in enumDcList.Items)
            {
                {
                    // Each contract is wrapped as it is, with no field conversion.
                    list.AddChildNode(new ApplicationNameValueNode(child));
                }
            }
        }
        return list;
    }
    /// <summary>
    /// The reverse of the method above. A contract list object is always returned, but for a null
    /// or childless node this method sets neither Items nor the paging flag.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationNameDataContract> Transform(NodeBase<ApplicationNameValueNode> node)
    {
        CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationNameDataContract> dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationNameDataContract>();
        if (node != null && node.ChildNodesCount > 0)
        {
            dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Applications.ApplicationNameDataContract>();
            dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Applications.ApplicationNameDataContract>();
            // The paging flag goes back from the node so a round trip keeps it.
            dcs.HasMoreEntities = node.HasMoreChildNodes;
            foreach (var child in node.ChildNodes)
            {
                // Children without a value are skipped, so Items can end up shorter than
                // ChildNodesCount.
                if (child.HasValue && child.Value != null)
                {
                    // The inner Value is the wrapped name contract itself, added without
                    // conversion.
                    dcs.Items.Add(child.Value.Value);
                }
            }
        }

        return dcs;
    }
    }
}
