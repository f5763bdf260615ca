/*
 * Maps service data contracts for company registry configuration onto MVC tree-model objects, and
 * maps one query parameters model back onto its data contract. The single-item overloads fill
 * either an existing model or a new one. For each field they write Value and then set
 * OriginalValue to that same value, so the two match after loading. The list overloads walk the
 * incoming items and reuse a model already in the node list when its InternalUID matches.
 * Otherwise they create a model through the single-item overload and append it as a child node.
 * Nested collections are handed to the Transform overloads selected by their types.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Security.Principal;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region CompanyRegistryConfigUpdateDataContract

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>CompanyRegistryConfigModel.</returns>
        public static CompanyRegistryConfigModel Transform(CompanyRegistryConfigModel model, CompanyRegistryConfigUpdateDataContract dc)
        {
            // A null contract leaves the model untouched, so the caller gets back whatever was
            // passed in, including null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyRegistryConfigModel();
                }
                // Id, PortalId, ActivationState and VersionNumber are copied unconditionally, so a
                // default value in the contract overwrites the model. The nested parts below are
                // replaced only when the contract carries them.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PortalId.Value = dc.PortalId;
                model.PortalId.OriginalValue = model.PortalId.Value;
                // When the contract has no field groups the model keeps its current groups.
                // Otherwise the existing node collection is passed in, so the nested overload can
                // merge into it rather than start from nothing.
                if (dc.FieldGroups != null)
                {
                    model.FieldGroups.Value = Transform(model.FieldGroups.Value, dc.FieldGroups);
                    model.FieldGroups.OriginalValue = model.FieldGroups.Value;
                }
                if (dc.Documents != null)
                {
                    model.Documents.Value = Transform(model.Documents.Value, dc.Documents);
                    model.Documents.OriginalValue = model.Documents.Value;
                }
                if (dc.AllowedPlatformActions != null)
                {
                    model.AllowedPlatformActions.Value = Transform(model.AllowedPlatformActions.Value, dc.AllowedPlatformActions);
                    model.AllowedPlatformActions.OriginalValue = model.AllowedPlatformActions.Value;
                }
                if (dc.AllowedMarketsIds != null)
                {
                    model.AllowedMarketsIds.Value = dc.AllowedMarketsIds.TransformToNodeCollectionBase();
                    model.AllowedMarketsIds.OriginalValue = model.AllowedMarketsIds.Value;
                    // After being replaced by a fresh collection built from the contract list, the
                    // market ids are also marked as saved.
                    model.AllowedMarketsIds.MarkAsSaved();
                }
                // A null flag in the contract leaves the model's current value in place.
                if (dc.HasSystemAllMandatoryFields.HasValue)
                {
                    model.HasSystemAllMandatoryFields.Value = dc.HasSystemAllMandatoryFields;
                    model.HasSystemAllMandatoryFields.OriginalValue = model.HasSystemAllMandatoryFields.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list - if null - it will be created Auto.</param>
        /// <param name="dcs">The list of data contracts.</param>
        /// <returns>NodeBase&lt;CompanyRegistryConfigModelValueNode&gt;.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryConfigModelValueNode> Transform
            (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryConfigModelValueNode> list, CustomListDataContract<CompanyRegistryConfigUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the node list as given, possibly null, without
            // touching HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryConfigModelValueNode>();
                }
                // Carries the paging hint over from the contract list, so the tree can tell that
                // more entries exist beyond those sent.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID; ToDictionary throws if
                // two existing nodes share an InternalUID.
                var existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    // Example: the list holds A and the contract items are A, B, B. A is updated
                    // in place, and the first B creates a model and a node. The second B finds
                    // that new model in the dictionary and updates it, so the list ends with only
                    // A and B.
                    if (!existingDictionary.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new CompanyRegistryConfigModelValueNode(model));
                        // Registering the new model stops a later duplicate in the same batch from
                        // adding a second node for the same InternalUID.
                        existingDictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model object is filled
                        // in place.
                        Transform(existingDictionary[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        #endregion

        #region CompanyRegistryConfigCreateDataContract

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>CompanyRegistryConfigModel.</returns>
        public static CompanyRegistryConfigModel Transform(CompanyRegistryConfigModel model, CompanyRegistryConfigCreateDataContract dc)
        {
            // Follows the same rules as the update contract overload: a null contract returns the
            // model as given, and nested parts that are absent are left alone.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyRegistryConfigModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PortalId.Value = dc.PortalId;
                model.PortalId.OriginalValue = model.PortalId.Value;
                if (dc.FieldGroups != null)
                {
                    model.FieldGroups.Value = Transform(model.FieldGroups.Value, dc.FieldGroups);
                    model.FieldGroups.OriginalValue = model.FieldGroups.Value;
                }
                if (dc.Documents != null)
                {
                    model.Documents.Value = Transform(model.Documents.Value, dc.Documents);
                    model.Documents.OriginalValue = model.Documents.Value;
                }
                if (dc.AllowedPlatformActions != null)
                {
                    model.AllowedPlatformActions.Value = Transform(model.AllowedPlatformActions.Value, dc.AllowedPlatformActions);
                    model.AllowedPlatformActions.OriginalValue = model.AllowedPlatformActions.Value;
                }
                if (dc.AllowedMarketsIds != null)
                {
                    model.AllowedMarketsIds.Value = dc.AllowedMarketsIds.TransformToNodeCollectionBase();
                    model.AllowedMarketsIds.OriginalValue = model.AllowedMarketsIds.Value;
                    model.AllowedMarketsIds.MarkAsSaved();
                }
                if (dc.HasSystemAllMandatoryFields.HasValue)
                {
                    model.HasSystemAllMandatoryFields.Value = dc.HasSystemAllMandatoryFields;
                    model.HasSystemAllMandatoryFields.OriginalValue = model.HasSystemAllMandatoryFields.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list - if null - it will be created Auto.</param>
        /// <param name="dcs">The list of data contracts.</param>
        /// <returns>NodeBase&lt;CompanyRegistryConfigModelValueNode&gt;.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryConfigModelValueNode> Transform
            (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryConfigModelValueNode> list, CustomListDataContract<CompanyRegistryConfigCreateDataContract> dcs)
        {
            // Merges create contracts by InternalUID exactly as the update list overload does, and
            // returns the given list unchanged when there are no items.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRegistryConfigModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!existingDictionary.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new CompanyRegistryConfigModelValueNode(model));
                        existingDictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingDictionary[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        #endregion

        #region GetCompanyTypeByReferenceQueryParametersDataContract

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The data contract.</returns>
        public static GetCompanyTypeByReferenceQueryParametersDataContract Transform(GetCompanyTypeByReferenceQueryParametersModel model)
        {
            // Maps in the reverse direction, from model to contract; a null model yields a null
            // contract.
            GetCompanyTypeByReferenceQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyTypeByReferenceQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Reference is set only when its node exists and holds a value; otherwise the new
                // contract keeps its default.
                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }
                // GetAuditFields follows the same rule: a missing or empty node leaves the
                // contract's default in place.
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }
        #endregion

    }
}
