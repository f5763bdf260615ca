/*
 * Maps between MVC models and service data contracts for three kinds of data: portal-by-code query
 * results, terms-of-use active-version query parameters, and portals. List overloads walk the
 * child nodes of a NodeBase tree and convert each child's value with the single-model overload.
 * Model-to-contract conversions copy only the wrapped fields that report a value.
 * Contract-to-model conversions write each field's Value and OriginalValue together. The merge
 * overloads fold a returned contract list into an existing node tree, matching entries by
 * InternalUID.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

    /// <summary>
    /// This class contains methods that are generating entities based on model data and viceversa. 
    /// This class should be changed only for custom behavior that won't be overwritten on code regeneration.
    /// </summary>
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The DC</returns>
        public static CustomListDataContract<GetPortalByCodeInMarketplaceQueryResultSetDataContract> Transform(NodeBase<GetPortalByCodeInMarketplaceQueryResultSetModelValueNode> models)
        {
            // Stays null unless there is at least one child node, so callers get null rather than
            // an empty list when the tree is null or childless.
            CustomListDataContract<GetPortalByCodeInMarketplaceQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPortalByCodeInMarketplaceQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetPortalByCodeInMarketplaceQueryResultSetDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-argument Transform overload, and
                    // the results keep the order of ChildNodes.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>The model.</returns>
        public static GetPortalByCodeInMarketplaceQueryResultSetModel Transform(GetPortalByCodeInMarketplaceQueryResultSetModel model, GetPortalByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched; the caller's model, which may itself be
            // null, is returned as is.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new instance is created only when the caller has no model to update, which
                    // is how the merge overload builds models for new entries.
                    model = new GetPortalByCodeInMarketplaceQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Code.Value = dc.Code;
                // OriginalValue is set to the value just loaded, so the field starts out matching
                // what the service returned.
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>The node</returns>
        public static NodeBase<GetPortalByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetPortalByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<GetPortalByCodeInMarketplaceQueryResultSetDataContract> dcs)
        {
            // When the contract list is null or empty, nothing changes: the input tree (possibly
            // null) is returned and HasMoreChildNodes is not updated.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetPortalByCodeInMarketplaceQueryResultSetModelValueNode>();
                }

                // Copies the service's paging flag so the tree can tell whether more entries exist
                // beyond those loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children share an InternalUID, so the tree must hold unique keys.
                var oldList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Example: children A and B, contracts A, C, C. A is updated in place, C is added
                // as one new node, the second C updates that new model, and B is left as it is
                // because nothing is removed.
                foreach (var dc in dcs.Items)
                {
                    if (!oldList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetPortalByCodeInMarketplaceQueryResultSetModelValueNode(model));
                        // Recording the new model means a later contract with the same InternalUID
                        // updates it instead of adding a duplicate node.
                        oldList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the node that already holds
                        // it reflects the new values without being replaced.
                        Transform(oldList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Transforms the specified model into the corresponding DC.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The DC.</returns>
        public static TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract Transform(TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel model)
        {
            // Stays null for a null model; otherwise every contract field not set below keeps its
            // default.
            TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // TargetType is copied only when its wrapper exists and reports a value; the inner
                // Value is read to get the plain value for the contract.
                if (model.TargetType != null && model.TargetType.HasValue)
                {
                    dc.TargetType = model.TargetType.Value.Value;
                }

                // GetAuditFields follows the same rule, so an unset wrapper leaves the contract's
                // GetAuditFields at its default.
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Converts each child node of a parameters tree to a contract with the single-model
        /// overload; returns null for a null or childless tree.
        /// </summary>
        public static CustomListDataContract<TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract> Transform(NodeBase<TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract>();
                dcs.Items = new CustomList<TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Loads a parameters contract into a model, creating the model when none is given; a null
        /// contract returns the model unchanged.
        /// </summary>
        public static TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel Transform(TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel model, TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseGetActiveVersionByTargetTypeQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // TargetType is always overwritten from the contract, whether or not the model
                // already had a value.
                model.TargetType.Value = dc.TargetType;
                model.TargetType.OriginalValue = model.TargetType.Value;

                // GetAuditFields is written only when the contract carries a value, so an existing
                // model keeps its previous GetAuditFields when the contract's is null.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }


        /// <summary>
        /// Merges parameter contracts into a tree by InternalUID, following the same add-or-update
        /// rules as the query-result merge above, including the ToDictionary uniqueness
        /// requirement.
        /// </summary>
        public static NodeBase<TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode> Transform(NodeBase<TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode> list, CustomListDataContract<TermsOfUseGetActiveVersionByTargetTypeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var oldList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!oldList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TermsOfUseGetActiveVersionByTargetTypeQueryParametersModelValueNode(model));
                        oldList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(oldList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified model into the corresponding DC.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The DC.</returns>
        public static PortalDataContract Transform(PortalModel model)
        {
            // Null for a null model; each optional field below is copied only when its wrapper
            // exists and has a value, otherwise the contract default stays.
            PortalDataContract dc = null;

            if (model != null)
            {
                dc = new PortalDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }


                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.MandatorySkinId != null && model.MandatorySkinId.HasValue)
                {
                    dc.MandatorySkinId = model.MandatorySkinId.Value;
                }

                if (model.DefaultSkinId != null && model.DefaultSkinId.HasValue)
                {
                    dc.DefaultSkinId = model.DefaultSkinId.Value;
                }

                if (model.MarketsIds != null)
                {
                    // The market id collection is converted by SOAAdapter whenever the collection
                    // itself is non-null, with no HasValue check.
                    dc.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
                }


                if (model.Marketplaces != null)
                {
                    // Marketplaces go through TransformToCUDList, which takes the whole model
                    // collection rather than one plain value.
                    dc.Marketplaces = TransformToCUDList(model.Marketplaces);
                }

                if (model.State != null && model.State.HasValue)
                {
                    // State, Type and Id read the inner Value of their wrappers to get the plain
                    // value stored on the contract.
                    dc.State = model.State.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }


                if (model.MainCategorizationSystem != null && model.MainCategorizationSystem.HasValue)
                {
                    dc.MainCategorizationSystem = model.MainCategorizationSystem.Value;
                }

                if (model.PublicSearchCategorizationSystem != null && model.PublicSearchCategorizationSystem.HasValue)
                {
                    dc.PublicSearchCategorizationSystem = model.PublicSearchCategorizationSystem.Value;
                }

                if (model.DefaultCountryCode != null && model.DefaultCountryCode.HasValue)
                {
                    dc.DefaultCountryCode = model.DefaultCountryCode.Value;
                }

                // HasDefaultCountryCode is copied on its own wrapper check, separate from
                // DefaultCountryCode, so either one can be set without the other.
                if (model.HasDefaultCountryCode != null && model.HasDefaultCountryCode.HasValue)
                {
                    dc.HasDefaultCountryCode = model.HasDefaultCountryCode.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                // After the field copies, ModelHelper.FillAuditData is called with the contract
                // and the model as the final step, so audit data is filled on every non-null
                // conversion.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The DC</returns>
        public static CustomListDataContract<PortalDataContract> Transform(NodeBase<PortalModelValueNode> models)
        {
            // Null for a null or childless tree, matching the other list overloads in this class.
            CustomListDataContract<PortalDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PortalDataContract>();
                dcs.Items = new CustomList<PortalDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // Each portal node's Value goes through the PortalModel overload above, so the
                    // same field-by-field HasValue rules apply to every item.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
    }
}
