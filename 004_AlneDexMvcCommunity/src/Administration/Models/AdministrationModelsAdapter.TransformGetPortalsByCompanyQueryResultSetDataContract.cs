using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Administration.Generated;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Adapter with methods for converting API contract DataContract adnd Model POCO classes
    /// </summary>
    public static partial class AdministrationModelsAdapter
    {
		
        /// <summary>
        /// Transform AlneDex.Services.Community.Contracts.Administration.Generated.GetPortalsByCompanyQueryResultSetDataContractGenerated contract extending class to
        /// AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelGenerated represented in client application
        /// </summary>
        /// <param name="model">
        /// object AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelGenerated represented in client application
        /// that will be filled with provided data
        /// if null new AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelGenerated will be created
        /// </param>
        /// <param name="dc">AlneDex.Services.Community.Contracts.Administration.Generated.GetPortalsByCompanyQueryResultSetDataContractGenerated contract parameter object with provided data</param>
        /// <returns>created or updated AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelGenerated model object</returns>
        public static GetPortalsByCompanyQueryResultSetModel Transform(GetPortalsByCompanyQueryResultSetModel model, GetPortalsByCompanyQueryResultSetDataContract dc)
        {
            // A null contract returns the model argument unchanged, so the result is null only
            // when both arguments are null.
            if (null != dc)
            {
                if (null == model)
                    model = new GetPortalsByCompanyQueryResultSetModel();
                // InternalUID is the key the list merge matches on, so it must be copied before
                // the model is stored in a node.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the just-loaded Value marks the field as unchanged.
                // Later edits can then be detected by comparing the two. Without it, freshly
                // loaded data would look modified.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }

        /// <summary>
        /// Method for transforming collections of AlneDex.Services.Community.Contracts.Administration.GetPortalsByCompanyQueryResultSetDataContract
        /// to singly linked list of AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelValueNode accessible from client application
        /// </summary>
        /// <param name="list"> singlny linked list AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelValueNode
        /// represented on client application that will be filled with given values.
        /// If <see langword="null"/> new AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelValueNode will be created
        /// </param>
        /// <param name="dcs">
        /// List of API contract AlneDex.Services.Community.Contracts.Administration.GetPortalsByCompanyQueryResultSetDataContract
        /// that is source of for transforming models AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelValueNode
        /// </param>
        /// <returns>AlneDex.Mvc.Community.Administration.Models.GetPortalsByCompanyQueryResultSetModelValueNode with filled or created models</returns>
        public static NodeBase<GetPortalsByCompanyQueryResultSetModelValueNode> Transform(NodeBase<GetPortalsByCompanyQueryResultSetModelValueNode> list, CustomListDataContract<GetPortalsByCompanyQueryResultSetDataContract> dcs)
        {
            // On a null or empty batch the list comes back exactly as passed, which may be null.
            // Callers cannot rely on getting a node back. Nodes whose ids are absent from the
            // batch are never removed; this method only adds or updates.
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                    list = new NodeBase<GetPortalsByCompanyQueryResultSetModelValueNode>();
                // This is overwritten by every non-empty batch, so the flag always reflects the
                // last page merged. An empty or null batch leaves the flag and the list untouched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Mapping beteween internal uids from models and its indexes in a NodeBase<GetPortalsByCompanyQueryResultSetModelValueNode> collection
                Dictionary<Guid, GetPortalsByCompanyQueryResultSetModel> indexes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetPortalsByCompanyQueryResultSetModel model;
                foreach (GetPortalsByCompanyQueryResultSetDataContract item in dcs.Items)
                {
                    // A second contract with the same InternalUID in one batch hits the entry
                    // added below, so the later contract overwrites the model built from the
                    // earlier one. Only one node is added for that id.
                    if (!indexes.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);
                        list.AddChildNode(new GetPortalsByCompanyQueryResultSetModelValueNode(model));
                        // The new model is registered right away so a repeated id later in the
                        // same batch is treated as an update, not a second node.
                        indexes.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // When working with IList<T> make sure that T is a reference type because here updated model is used as reference
                        Transform(indexes[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
		
        /// <summary>
        /// Transform AlneDex.Services.Community.Contracts.Administration.Generated.GetCompanySkinCodeByUserCodeQueryResultSetDataContractGenerated contract extending class to
        /// AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated represented in client application
        /// </summary>
        /// <param name="model">AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated represented in client application</param>
        /// <returns>created or updated AlneDex.Services.Community.Contracts.Administration.Generated.GetCompanySkinCodeByUserCodeQueryResultSetDataContractGenerated contract parameter object</returns>
        public static GetCompanySkinCodeByUserCodeQueryResultSetDataContract Transform(GetCompanySkinCodeByUserCodeQueryResultSetModel model)
        {
            // A null model yields a null contract, not an empty one.
            GetCompanySkinCodeByUserCodeQueryResultSetDataContract dc = null;
            if (null != model)
            {
                dc = new GetCompanySkinCodeByUserCodeQueryResultSetDataContract();
                if (null != model)
                    dc.InternalUID = model.InternalUID;
                // Only a field that holds a value is copied. Otherwise the contract keeps its
                // default, so an unset wrapper and an explicitly empty one cannot be told apart on
                // the service side.
                if (null != model.SkinCode && model.SkinCode.HasValue)
                    dc.SkinCode = model.SkinCode.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transform singly linked list of AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode accessible from client application
        /// to collections of AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByUserCodeQueryResultSetDataContract
        /// </summary>
        /// <param name="models">AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode represented in client application</param>
        /// <returns>collections of AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByUserCodeQueryResultSetDataContract</returns>
        public static CustomListDataContract<GetCompanySkinCodeByUserCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanySkinCodeByUserCodeQueryResultSetDataContract> dcs = null;
            // A null list or one with no child nodes yields null rather than an empty contract
            // list. Callers must check for null before reading Items.
            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanySkinCodeByUserCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetCompanySkinCodeByUserCodeQueryResultSetDataContract>();
                // Contract order follows the node order, one contract per node.
                foreach (GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(Transform(item.Value));
            }

            return dcs;
        }
		
        /// <summary>
        /// Transform AlneDex.Services.Community.Contracts.Administration.Generated.GetCompanySkinCodeByUserCodeQueryResultSetDataContractGenerated contract extending class to
        /// AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated represented in client application
        /// </summary>
        /// <param name="model">
        /// object AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated represented in client application
        /// that will be filled with provided data
        /// if null new AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated will be created
        /// </param>
        /// <param name="dc">AlneDex.Services.Community.Contracts.Administration.Generated.GetCompanySkinCodeByUserCodeQueryResultSetDataContractGenerated contract parameter object with provided data</param>
        /// <returns>created or updated AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated model object</returns>
        public static GetCompanySkinCodeByUserCodeQueryResultSetModel Transform(GetCompanySkinCodeByUserCodeQueryResultSetModel model, GetCompanySkinCodeByUserCodeQueryResultSetDataContract dc)
        {
            // With a null contract the model is returned untouched, so a null model stays null.
            if (null != dc)
            {
                if (null == model)
                    model = new GetCompanySkinCodeByUserCodeQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.SkinCode.Value = dc.SkinCode;
                // The loaded value doubles as the baseline for change tracking. Example: a load of
                // a skin code followed by an edit leaves Value differing from OriginalValue, which
                // is how the change shows.
                model.SkinCode.OriginalValue = model.SkinCode.Value;
            }

            return model;
        }

        /// <summary>
        /// Method for transforming collections of AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByUserCodeQueryResultSetDataContract
        /// to singly linked list of AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode accessible from client application
        /// </summary>
        /// <param name="list"> singlny linked list AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode
        /// represented on client application that will be filled with given values.
        /// If <see langword="null"/> new AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode will be created
        /// </param>
        /// <param name="dcs">
        /// List of API contract AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByUserCodeQueryResultSetDataContract
        /// that is source of for transforming models AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode
        /// </param>
        /// <returns>AlneDex.Mvc.Community.Administration.Models.GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode with filled or created models</returns>
        public static NodeBase<GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanySkinCodeByUserCodeQueryResultSetDataContract> dcs)
        {
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                    list = new NodeBase<GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode>();
                // The last non-empty batch decides this flag. A null or empty batch returns the
                // list as given, possibly null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Mapping beteween internal uids from models and its indexes in a NodeBase<GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode> collection
                Dictionary<Guid, GetCompanySkinCodeByUserCodeQueryResultSetModel> indexes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCompanySkinCodeByUserCodeQueryResultSetModel model;
                foreach (GetCompanySkinCodeByUserCodeQueryResultSetDataContract item in dcs.Items)
                {
                    // If one batch repeats an id, the later contract wins over the model created
                    // from the earlier one.
                    if (!indexes.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);
                        list.AddChildNode(new GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode(model));
                        indexes.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // When working with IList<T> make sure that T is a reference type because here updated model is used as reference
                        Transform(indexes[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
		
        /// <summary>
        /// Transform AlneDex.Services.Community.Contracts.Administration.Generated.MarketsSearchQueryParametersDataContractGenerated contract extending class to
        /// AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelGenerated represented in client application
        /// </summary>
        /// <param name="model">AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelGenerated represented in client application</param>
        /// <returns>created or updated AlneDex.Services.Community.Contracts.Administration.Generated.MarketsSearchQueryParametersDataContractGenerated contract parameter object</returns>
        public static MarketsSearchQueryParametersDataContract Transform(MarketsSearchQueryParametersModel model)
        {
            // Returns null for a null model, so a search call made with it carries no parameter
            // object.
            MarketsSearchQueryParametersDataContract dc = null;
            if (null != model)
            {
                dc = new MarketsSearchQueryParametersDataContract();
                if (null != model)
                    dc.InternalUID = model.InternalUID;
                // Parameters without a value are left at the contract default so the service can
                // tell a criterion was not supplied.
                if (null != model.QuickSearchText && model.QuickSearchText.HasValue)
                    dc.QuickSearchText = model.QuickSearchText.Value;
                if (null != model.GetAuditFields && model.GetAuditFields.HasValue)
                    dc.GetAuditFields = model.GetAuditFields.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transform singly linked list of AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelValueNode accessible from client application
        /// to collections of AlneDex.Services.Community.Contracts.Administration.MarketsSearchQueryParametersDataContract
        /// </summary>
        /// <param name="models">AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelValueNode represented in client application</param>
        /// <returns>collections of AlneDex.Services.Community.Contracts.Administration.MarketsSearchQueryParametersDataContract</returns>
        public static CustomListDataContract<MarketsSearchQueryParametersDataContract> Transform(NodeBase<MarketsSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<MarketsSearchQueryParametersDataContract> dcs = null;
            // An empty parameter list is sent as null, not as an empty collection.
            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MarketsSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<MarketsSearchQueryParametersDataContract>();
                foreach (MarketsSearchQueryParametersModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(Transform(item.Value));
            }

            return dcs;
        }
		
        /// <summary>
        /// Transform AlneDex.Services.Community.Contracts.Administration.Generated.MarketsSearchQueryParametersDataContractGenerated contract extending class to
        /// AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelGenerated represented in client application
        /// </summary>
        /// <param name="model">
        /// object AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelGenerated represented in client application
        /// that will be filled with provided data
        /// if null new AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelGenerated will be created
        /// </param>
        /// <param name="dc">AlneDex.Services.Community.Contracts.Administration.Generated.MarketsSearchQueryParametersDataContractGenerated contract parameter object with provided data</param>
        /// <returns>created or updated AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelGenerated model object</returns>
        public static MarketsSearchQueryParametersModel Transform(MarketsSearchQueryParametersModel model, MarketsSearchQueryParametersDataContract dc)
        {
            if (null != dc)
            {
                if (null == model)
                    model = new MarketsSearchQueryParametersModel();
                // The id is always taken from the contract, even when the other fields are
                // skipped.
                model.InternalUID = dc.InternalUID;
                // Unlike the result-set mappings, fields here are only overwritten when the
                // contract carries them. A null QuickSearchText or a GetAuditFields without a
                // value leaves both Value and OriginalValue as they were on the passed model.
                if (dc.QuickSearchText != null)
                {
                    model.QuickSearchText.Value = dc.QuickSearchText;
                    model.QuickSearchText.OriginalValue = model.QuickSearchText.Value;
                }
                // GetAuditFields is nullable on the contract, and HasValue separates "not sent"
                // from false. Only a sent value replaces the model's current value and baseline.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Method for transforming collections of AlneDex.Services.Community.Contracts.Administration.MarketsSearchQueryParametersDataContract
        /// to singly linked list of AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelValueNode accessible from client application
        /// </summary>
        /// <param name="list"> singlny linked list AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelValueNode
        /// represented on client application that will be filled with given values.
        /// If <see langword="null"/> new AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelValueNode will be created
        /// </param>
        /// <param name="dcs">
        /// List of API contract AlneDex.Services.Community.Contracts.Administration.MarketsSearchQueryParametersDataContract
        /// that is source of for transforming models AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelValueNode
        /// </param>
        /// <returns>AlneDex.Mvc.Community.Administration.Models.MarketsSearchQueryParametersModelValueNode with filled or created models</returns>
        public static NodeBase<MarketsSearchQueryParametersModelValueNode> Transform(NodeBase<MarketsSearchQueryParametersModelValueNode> list, CustomListDataContract<MarketsSearchQueryParametersDataContract> dcs)
        {
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                    list = new NodeBase<MarketsSearchQueryParametersModelValueNode>();
                // Reflects only the most recent non-empty batch. A null or empty batch leaves the
                // list as passed, possibly null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Mapping beteween internal uids from models and its indexes in a NodeBase<MarketsSearchQueryParametersModelValueNode> collection
                Dictionary<Guid, MarketsSearchQueryParametersModel> indexes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MarketsSearchQueryParametersModel model;
                foreach (MarketsSearchQueryParametersDataContract item in dcs.Items)
                {
                    // Within one batch, a repeated id updates the model created earlier in the
                    // same loop instead of adding a node.
                    if (!indexes.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);
                        list.AddChildNode(new MarketsSearchQueryParametersModelValueNode(model));
                        indexes.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // When working with IList<T> make sure that T is a reference type because here updated model is used as reference
                        Transform(indexes[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
		
        /// <summary>
        /// Transform AlneDex.Services.Community.Contracts.Administration.Generated.GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContractGenerated contract extending class to
        /// AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated represented in client application
        /// </summary>
        /// <param name="model">AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated represented in client application</param>
        /// <returns>created or updated AlneDex.Services.Community.Contracts.Administration.Generated.GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContractGenerated contract parameter object</returns>
        public static GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract Transform(GetPortalByMarketplaceConfigurationCodeQueryResultSetModel model)
        {
            // Null in, null out; a model without a portal code gives a contract with the default
            // code.
            GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract dc = null;
            if (null != model)
            {
                dc = new GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract();
                if (null != model)
                    dc.InternalUID = model.InternalUID;
                if (null != model.PortalCode && model.PortalCode.HasValue)
                    dc.PortalCode = model.PortalCode.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transform singly linked list of AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode accessible from client application
        /// to collections of AlneDex.Services.Community.Contracts.Administration.GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract
        /// </summary>
        /// <param name="models">AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode represented in client application</param>
        /// <returns>collections of AlneDex.Services.Community.Contracts.Administration.GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract</returns>
        public static CustomListDataContract<GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract> Transform(NodeBase<GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract> dcs = null;
            // Null or childless input gives null rather than an empty contract list.
            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract>();
                foreach (GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(Transform(item.Value));
            }

            return dcs;
        }
		
        /// <summary>
        /// Transform AlneDex.Services.Community.Contracts.Administration.Generated.GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContractGenerated contract extending class to
        /// AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated represented in client application
        /// </summary>
        /// <param name="model">
        /// object AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated represented in client application
        /// that will be filled with provided data
        /// if null new AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated will be created
        /// </param>
        /// <param name="dc">AlneDex.Services.Community.Contracts.Administration.Generated.GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContractGenerated contract parameter object with provided data</param>
        /// <returns>created or updated AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated model object</returns>
        public static GetPortalByMarketplaceConfigurationCodeQueryResultSetModel Transform(GetPortalByMarketplaceConfigurationCodeQueryResultSetModel model, GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract dc)
        {
            // A null contract leaves the model as passed. Otherwise the portal code is set and
            // taken as the unchanged baseline.
            if (null != dc)
            {
                if (null == model)
                    model = new GetPortalByMarketplaceConfigurationCodeQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.PortalCode.Value = dc.PortalCode;
                // Equal Value and OriginalValue right after loading mean no pending change for
                // this field.
                model.PortalCode.OriginalValue = model.PortalCode.Value;
            }

            return model;
        }

        /// <summary>
        /// Method for transforming collections of AlneDex.Services.Community.Contracts.Administration.GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract
        /// to singly linked list of AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode accessible from client application
        /// </summary>
        /// <param name="list"> singlny linked list AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode
        /// represented on client application that will be filled with given values.
        /// If <see langword="null"/> new AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode will be created
        /// </param>
        /// <param name="dcs">
        /// List of API contract AlneDex.Services.Community.Contracts.Administration.GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract
        /// that is source of for transforming models AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode
        /// </param>
        /// <returns>AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode with filled or created models</returns>
        public static NodeBase<GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode> Transform(NodeBase<GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract> dcs)
        {
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                    list = new NodeBase<GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode>();
                // Set from the latest non-empty batch only. An empty or null batch returns the
                // list unchanged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Mapping beteween internal uids from models and its indexes in a NodeBase<GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode> collection
                Dictionary<Guid, GetPortalByMarketplaceConfigurationCodeQueryResultSetModel> indexes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetPortalByMarketplaceConfigurationCodeQueryResultSetModel model;
                foreach (GetPortalByMarketplaceConfigurationCodeQueryResultSetDataContract item in dcs.Items)
                {
                    // Repeated ids within one batch collapse into one node, with the last
                    // contract's values kept.
                    if (!indexes.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);
                        list.AddChildNode(new GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNode(model));
                        indexes.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // When working with IList<T> make sure that T is a reference type because here updated model is used as reference
                        Transform(indexes[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
		
        /// <summary>
        /// Transform AlneDex.Services.Community.Contracts.Administration.Generated.SignatureConfigurationSearchQueryParametersDataContractGenerated contract extending class to
        /// AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationSearchQueryParametersModelGenerated represented in client application
        /// </summary>
        /// <param name="model">AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationSearchQueryParametersModelGenerated represented in client application</param>
        /// <returns>created or updated AlneDex.Services.Community.Contracts.Administration.Generated.SignatureConfigurationSearchQueryParametersDataContractGenerated contract parameter object</returns>
        public static SignatureConfigurationSearchQueryParametersDataContract Transform(SignatureConfigurationSearchQueryParametersModel model)
        {
            // A null model produces no contract at all.
            SignatureConfigurationSearchQueryParametersDataContract dc = null;
            if (null != model)
            {
                dc = new SignatureConfigurationSearchQueryParametersDataContract();
                if (null != model)
                    dc.InternalUID = model.InternalUID;
                // Each filter is copied only when set. An unset LegalFrameworkUID,
                // ApplicationContext or GetAuditFields stays at the contract default, which the
                // service sees as not supplied.
                if (null != model.LegalFrameworkUID && model.LegalFrameworkUID.HasValue)
                    dc.LegalFrameworkUID = model.LegalFrameworkUID.Value;
                if (null != model.ApplicationContext && model.ApplicationContext.HasValue)
                    dc.ApplicationContext = model.ApplicationContext.Value;
                if (null != model.GetAuditFields && model.GetAuditFields.HasValue)
                    dc.GetAuditFields = model.GetAuditFields.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transform singly linked list of AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationSearchQueryParametersModelValueNode accessible from client application
        /// to collections of AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationSearchQueryParametersDataContract
        /// </summary>
        /// <param name="models">AlneDex.Mvc.Community.Administration.Models.SignatureConfigurationSearchQueryParametersModelValueNode represented in client application</param>
        /// <returns>collections of AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationSearchQueryParametersDataContract</returns>
        public static CustomListDataContract<SignatureConfigurationSearchQueryParametersDataContract> Transform(NodeBase<SignatureConfigurationSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SignatureConfigurationSearchQueryParametersDataContract> dcs = null;
            // No models, or no child nodes, gives null; otherwise there is one contract per node
            // in node order.
            if (null != models && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SignatureConfigurationSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<SignatureConfigurationSearchQueryParametersDataContract>();
                foreach (SignatureConfigurationSearchQueryParametersModelValueNode item in models.ChildNodes)
                    dcs.Items.Add(Transform(item.Value));
            }

            return dcs;
        }
    }
}
