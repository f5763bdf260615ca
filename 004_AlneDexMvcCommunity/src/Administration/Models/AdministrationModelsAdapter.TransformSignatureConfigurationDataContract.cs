/*
 * Converts signature configuration service contracts (plain, update, create and search) into the
 * MVC SignatureConfigurationModel, and application cluster models back into service contracts.
 * Each single-item overload either fills a model that is passed in or creates a new one. For every
 * field it copies, it sets Value and OriginalValue to the same contract value. The list overloads
 * merge a contract list into an existing node tree keyed by InternalUID: a contract whose
 * InternalUID is new becomes a child node, and one whose InternalUID is already known refreshes
 * the existing model in place. The last two methods run the other way, building
 * ApplicationClusterDataContract objects and copying only the model fields that hold a value.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Administration.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Class that contains methods for transforming domain model into MVC model for Community administration. 
    /// Non generated code, but should be regenerated from developers in case there is need for a different mapping.
    /// </summary>
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Transforms the specified SignatureConfigurationDataContract into SignatureConfigurationModel
        /// </summary>
        /// <param name="dc">SignatureConfigurationDataContract that must be transformed.</param>
        /// <param name="model">The SignatureConfigurationModel.</param>
        /// <returns>
        /// The transformed SignatureConfigurationModel.
        /// </returns>
        public static SignatureConfigurationModel Transform(SignatureConfigurationModel model, AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationDataContract dc)
        {
            // A null contract leaves everything untouched and returns model as it was passed,
            // which may itself be null.
            if (dc != null)
            {
                // Passing null creates a fresh model, while passing an existing model overwrites
                // its fields in place; the list overload relies on this to refresh models already
                // in its tree.
                if (model == null)
                {
                    model = new SignatureConfigurationModel();
                }
                // InternalUID is copied as a plain property rather than as a Value/OriginalValue
                // pair, and it is the key the list overloads match on.
                model.InternalUID = dc.InternalUID;
                //custom code
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after setting it makes the two equal, so
                // the freshly loaded contract value becomes the field's baseline.
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.LegalFrameworkUID.Value = dc.LegalFrameworkUID;
                model.LegalFrameworkUID.OriginalValue = model.LegalFrameworkUID.Value;
                model.ApplicationContext.Value = dc.ApplicationContext;
                model.ApplicationContext.OriginalValue = model.ApplicationContext.Value;
                model.SignatureType.Value = dc.SignatureType;
                model.SignatureType.OriginalValue = model.SignatureType.Value;

                // Only this plain-contract overload fills audit data; the update, create and
                // search overloads never call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified SignatureConfigurationDataContract[] into SignatureConfigurationModelValueNode.
        /// </summary>
        /// <param name="dcs">SignatureConfigurationDataContract[] that must be transformed.</param>
        /// <param name="list">The SignatureConfigurationModelValueNode list.</param>
        /// <returns>
        /// Instance of SignatureConfigurationModelValueNode that holds the transformed SignatureConfigurationDataContract.
        /// </returns>
        public static NodeBase<SignatureConfigurationModelValueNode> Transform(NodeBase<SignatureConfigurationModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationDataContract> dcs)
        {
            // A null or empty contract list returns list as passed, even when it is null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SignatureConfigurationModelValueNode>();
                }
                // The paging flag is taken from the contract list on every call, replacing
                // whatever an earlier merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds a lookup of the models already held in the tree, keyed by InternalUID;
                // ToDictionary throws if two existing entries share an InternalUID.
                var dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SignatureConfigurationModel m;
                // Example: the tree holds model A and the contracts are A, B, B; A is refreshed in
                // place, B is added once as a new node, and the second B then refreshes that new
                // node.
                foreach (var dc in dcs.Items)
                {
                    if (!dictModels.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new SignatureConfigurationModelValueNode(m));
                        // Registering the new model here means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        dictModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The return value can be ignored because the existing model is modified
                        // in place and the tree node already references it.
                        Transform(dictModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified SignatureConfigurationUpdateDataContract into SignatureConfigurationModel
        /// </summary>
        /// <param name="dc">SignatureConfigurationUpdateDataContract that must be transformed.</param>
        /// <param name="model">The SignatureConfigurationModel.</param>
        /// <returns>
        /// The transformed SignatureConfigurationModel.
        /// </returns>
        public static SignatureConfigurationModel Transform(SignatureConfigurationModel model, AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SignatureConfigurationModel();
                }
                // Unlike the plain-contract overload, this one fills no audit data.
                model.InternalUID = dc.InternalUID;
                //custom code
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.LegalFrameworkUID.Value = dc.LegalFrameworkUID;
                model.LegalFrameworkUID.OriginalValue = model.LegalFrameworkUID.Value;
                model.ApplicationContext.Value = dc.ApplicationContext;
                model.ApplicationContext.OriginalValue = model.ApplicationContext.Value;
                model.SignatureType.Value = dc.SignatureType;
                model.SignatureType.OriginalValue = model.SignatureType.Value;
                // Only this update overload copies VersionNumber; the plain, create and search
                // overloads leave the model's VersionNumber as it was.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified SignatureConfigurationUpdateDataContract[] into SignatureConfigurationModelValueNode.
        /// </summary>
        /// <param name="dcs">SignatureConfigurationUpdateDataContract[] that must be transformed.</param>
        /// <param name="list">The SignatureConfigurationModelValueNode list.</param>
        /// <returns>
        /// Instance of SignatureConfigurationModelValueNode that holds the transformed SignatureConfigurationUpdateDataContract.
        /// </returns>
        public static NodeBase<SignatureConfigurationModelValueNode> Transform(NodeBase<SignatureConfigurationModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SignatureConfigurationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge by InternalUID as the plain-contract list overload, so matching
                // models are updated rather than duplicated.
                var dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SignatureConfigurationModel m;
                foreach (var dc in dcs.Items)
                {
                    if (!dictModels.ContainsKey(dc.InternalUID))
                    {
                        // Because dc is typed as an update contract, this call resolves to the
                        // update overload, which also sets VersionNumber.
                        m = Transform(null, dc);
                        list.AddChildNode(new SignatureConfigurationModelValueNode(m));
                        dictModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dictModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified SignatureConfigurationCreateDataContract into SignatureConfigurationModel
        /// </summary>
        /// <param name="dc">SignatureConfigurationCreateDataContract that must be transformed.</param>
        /// <param name="model">The SignatureConfigurationModel.</param>
        /// <returns>
        /// The transformed SignatureConfigurationModel.
        /// </returns>
        public static SignatureConfigurationModel Transform(SignatureConfigurationModel model, AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SignatureConfigurationModel();
                }
                // Maps the same five fields as the plain-contract overload, but without filling
                // audit data.
                model.InternalUID = dc.InternalUID;
                //custom code
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.LegalFrameworkUID.Value = dc.LegalFrameworkUID;
                model.LegalFrameworkUID.OriginalValue = model.LegalFrameworkUID.Value;
                model.ApplicationContext.Value = dc.ApplicationContext;
                model.ApplicationContext.OriginalValue = model.ApplicationContext.Value;
                model.SignatureType.Value = dc.SignatureType;
                model.SignatureType.OriginalValue = model.SignatureType.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified SignatureConfigurationCreateDataContract[] into SignatureConfigurationModelValueNode.
        /// </summary>
        /// <param name="dcs">SignatureConfigurationCreateDataContract[] that must be transformed.</param>
        /// <param name="list">The SignatureConfigurationModelValueNode list.</param>
        /// <returns>
        /// Instance of SignatureConfigurationModelValueNode that holds the transformed SignatureConfigurationCreateDataContract.
        /// </returns>
        public static NodeBase<SignatureConfigurationModelValueNode> Transform(NodeBase<SignatureConfigurationModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SignatureConfigurationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing models are looked up by InternalUID so create contracts update them
                // instead of adding duplicate nodes.
                var dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SignatureConfigurationModel m;
                foreach (var dc in dcs.Items)
                {
                    if (!dictModels.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the create overload, so the new model gets no audit data and
                        // no VersionNumber.
                        m = Transform(null, dc);
                        list.AddChildNode(new SignatureConfigurationModelValueNode(m));
                        dictModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dictModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified SignatureConfigurationSearchDataContract into SignatureConfigurationModel
        /// </summary>
        /// <param name="dc">SignatureConfigurationSearchDataContract that must be transformed.</param>
        /// <param name="model">The SignatureConfigurationModel.</param>
        /// <returns>
        /// The transformed SignatureConfigurationModel.
        /// </returns>
        public static SignatureConfigurationModel Transform(SignatureConfigurationModel model, AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationSearchDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SignatureConfigurationModel();
                }
                // Only InternalUID and SignatureType are copied; when an existing model is passed
                // in, its other fields keep their previous values.
                model.InternalUID = dc.InternalUID;
                //custom code
                model.SignatureType.Value = dc.SignatureType;
                model.SignatureType.OriginalValue = model.SignatureType.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified SignatureConfigurationSearchDataContract[] into SignatureConfigurationModelValueNode.
        /// </summary>
        /// <param name="dcs">SignatureConfigurationSearchDataContract[] that must be transformed.</param>
        /// <param name="list">The SignatureConfigurationModelValueNode list.</param>
        /// <returns>
        /// Instance of SignatureConfigurationModelValueNode that holds the transformed SignatureConfigurationSearchDataContract.
        /// </returns>
        public static NodeBase<SignatureConfigurationModelValueNode> Transform(NodeBase<SignatureConfigurationModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.SignatureConfigurationSearchDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SignatureConfigurationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Search results merge into the tree by InternalUID just like the other list
                // overloads.
                var dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SignatureConfigurationModel m;
                foreach (var dc in dcs.Items)
                {
                    if (!dictModels.ContainsKey(dc.InternalUID))
                    {
                        // A model created from a search contract has only InternalUID and
                        // SignatureType set; every other field stays as the model constructor left
                        // it.
                        m = Transform(null, dc);
                        list.AddChildNode(new SignatureConfigurationModelValueNode(m));
                        dictModels.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // An existing model only has its SignatureType overwritten here, so
                        // details loaded earlier through another overload remain intact.
                        Transform(dictModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified model with inner data contracts.
        /// </summary>
        /// <param name="model">MVCApplicationClusterModel that must be transformed.</param>
        /// <returns>The transformed ApplicationClusterDataContract.</returns>
        public static ApplicationClusterDataContract Transform(ApplicationClusterModel model)
        {
            // A null model produces a null contract rather than an empty one.
            ApplicationClusterDataContract dc = null;
            if (model != null)
            {
                dc = new ApplicationClusterDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Each field is copied only when its wrapper exists and reports HasValue;
                // otherwise the contract keeps its default for that field.
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
                // The Id wrapper's Value is itself nullable, so the second .Value unwraps it into
                // the contract's Id.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }

                // Audit data is copied from the model after the regular fields are set.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified models with inner data contracts.
        /// </summary>
        /// <param name="models">List of MVCApplicationClusterModel that must be transformed.</param>
        /// <returns>The transformed ApplicationClusterDataContracts.</returns>
        public static CustomListDataContract<ApplicationClusterDataContract> Transform(NodeBase<ApplicationClusterModelValueNode> models)
        {
            // A null tree or one without child nodes returns null, not an empty contract list, so
            // callers must handle null.
            CustomListDataContract<ApplicationClusterDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ApplicationClusterDataContract>();
                // Items is given a new list before any contracts are added to it.
                dcs.Items = new CustomList<ApplicationClusterDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Children are converted in tree order through the single-model overload; a
                    // child whose Value is null adds a null entry.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
    }
}
