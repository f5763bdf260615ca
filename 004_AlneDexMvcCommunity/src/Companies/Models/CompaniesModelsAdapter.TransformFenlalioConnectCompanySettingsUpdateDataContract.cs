/*
 * Converts between service data contracts and MVC models for three kinds of data: company
 * settings, scope query results, and company registry config search results. Contract lists are
 * merged into NodeBase trees keyed by InternalUID: a child with a matching key is updated in place
 * through the single-item Transform, and any other item becomes a new child appended at the end.
 * The model-to-contract direction copies only the fields whose wrappers report HasValue.
 * Single-item contract-to-model mapping sets each field's OriginalValue equal to its new Value, so
 * a freshly mapped model holds no pending edits.
 */
using System;
using System.Linq;
using System.Collections.Generic;
//-- Framework --
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
//-- Contracts --
using AlneDex.Services.Community.Contracts.Companies;
//-- Models --
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
    
        #region FenlalioConnectCompanySettingsUpdate

        /// <summary>
        /// Merges a page of settings-update contracts into the tree and returns the same tree
        /// instance, or a new one if none was passed. Existing children keep their node objects and
        /// positions, and only their model fields are overwritten.
        /// </summary>
        public static NodeBase<FenlalioConnectCompanySettingsModelValueNode> Transform(NodeBase<FenlalioConnectCompanySettingsModelValueNode> list, 
            CustomListDataContract<FenlalioConnectCompanySettingsUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, which may be null.
            // HasMoreChildNodes is also left untouched in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioConnectCompanySettingsModelValueNode>();
                }

                // Copies the paging flag from the contract list, so callers can tell that more
                // items exist beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID. If two existing children share a
                // key, ToDictionary throws ArgumentException before any item is merged.
                var modelKeyValuePairs =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // New items are added to the index as well, so a key repeated within one page
                    // updates the first copy. For example, a page of A, B, A yields two children,
                    // and the second A's fields win.
                    if (!modelKeyValuePairs.ContainsKey(dc.InternalUID))
                    {
                        var object_ = Transform(null, dc);
                        list.AddChildNode(new FenlalioConnectCompanySettingsModelValueNode(object_));
                        modelKeyValuePairs.Add(dc.InternalUID, object_);
                    }
                    else
                    {
                        // Updates the model that is already in the tree, so any reference to that
                        // model held elsewhere sees the new values.
                        Transform(modelKeyValuePairs[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion FenlalioConnectCompanySettingsUpdate
    
        #region FenlalioConnectCompanySettingsMapInfo

        /// <summary>
        /// Same merge as the update-contract overload, applied to map-info contracts. It resolves
        /// each item through the single-item map-info Transform below.
        /// </summary>
        public static NodeBase<FenlalioConnectCompanySettingsModelValueNode> Transform(NodeBase<FenlalioConnectCompanySettingsModelValueNode> list, 
            CustomListDataContract<FenlalioConnectCompanySettingsMapInfoDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioConnectCompanySettingsModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelKeyValuePairs =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!modelKeyValuePairs.ContainsKey(dc.InternalUID))
                    {
                        var object_ = Transform(null, dc);
                        list.AddChildNode(new FenlalioConnectCompanySettingsModelValueNode(object_));
                        modelKeyValuePairs.Add(dc.InternalUID, object_);
                    }
                    else
                    {
                        Transform(modelKeyValuePairs[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Fills the given model, or a new one, from the contract and returns it. A null contract
        /// returns the model argument as is. Each wrapper property such as Id must be non-null on
        /// the model, otherwise the assignment throws NullReferenceException.
        /// </summary>
        public static FenlalioConnectCompanySettingsModel Transform(FenlalioConnectCompanySettingsModel model, FenlalioConnectCompanySettingsMapInfoDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioConnectCompanySettingsModel();
                }

                // InternalUID is the key the list merges use to match models with contracts, so it
                // must be copied before the model is indexed again.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Resetting OriginalValue after each Value marks the field as matching what the
                // service returned.
                model.Id.OriginalValue = model.Id.Value;
                model.ValidateInternalCode.Value = dc.ValidateInternalCode;
                model.ValidateInternalCode.OriginalValue = model.ValidateInternalCode.Value;
                model.ValidateMeasurementUnit.Value = dc.ValidateMeasurementUnit;
                model.ValidateMeasurementUnit.OriginalValue = model.ValidateMeasurementUnit.Value;
                model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value = dc.ValidateMatchBetweenInternalCodeAndMeasurementUnit;
                model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.OriginalValue = model.ValidateMatchBetweenInternalCodeAndMeasurementUnit.Value;
                model.ValidateAwardedQuantity.Value = dc.ValidateAwardedQuantity;
                model.ValidateAwardedQuantity.OriginalValue = model.ValidateAwardedQuantity.Value;
                model.ValidateAlternativeItemsQuantity.Value = dc.ValidateAlternativeItemsQuantity;
                model.ValidateAlternativeItemsQuantity.OriginalValue = model.ValidateAlternativeItemsQuantity.Value;
                model.BlockActionsAfterValidationErrors.Value = dc.BlockActionsAfterValidationErrors;
                model.BlockActionsAfterValidationErrors.OriginalValue = model.BlockActionsAfterValidationErrors.Value;
                model.ShowSuppliersGlobalEvaluation.Value = dc.ShowSuppliersGlobalEvaluation;
                model.ShowSuppliersGlobalEvaluation.OriginalValue = model.ShowSuppliersGlobalEvaluation.Value;
                model.DisableQuantityEditing.Value = dc.DisableQuantityEditing;
                model.DisableQuantityEditing.OriginalValue = model.DisableQuantityEditing.Value;
            }

            return model;
        }

        #endregion FenlalioConnectCompanySettingsMapInfo
    
        #region GetScopesInCompanyTypesQueryResultSet

        /// <summary>
        /// Builds a contract from a model. A null model yields null. A Scope without a value leaves
        /// the contract's Scope at its default.
        /// </summary>
        public static GetScopesInCompanyTypesQueryResultSetDataContract Transform(GetScopesInCompanyTypesQueryResultSetModel model)
        {
            GetScopesInCompanyTypesQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetScopesInCompanyTypesQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Scope != null && model.Scope.HasValue)
                {
                    // The wrapper's Value is itself nullable, and HasValue guards the second
                    // .Value unwrap.
                    dc.Scope = model.Scope.Value.Value;
                }
            }

            return dc;
        }
        
        // Models
        public static CustomListDataContract<GetScopesInCompanyTypesQueryResultSetDataContract> Transform(NodeBase<GetScopesInCompanyTypesQueryResultSetModelValueNode> models)
        {
            // A null tree or one without children yields null, not an empty list. Only Items is
            // filled here, and the list's count and paging flags are not set by this method.
            CustomListDataContract<GetScopesInCompanyTypesQueryResultSetDataContract> l = null;
			
            if (models != null && models.HasChildNodes)
            {
                l = new CustomListDataContract<GetScopesInCompanyTypesQueryResultSetDataContract>();
                l.Items = new CustomList<GetScopesInCompanyTypesQueryResultSetDataContract>();

                // Items keep the child order. A child whose Value is null adds a null entry,
                // because the single-item Transform returns null for it.
                foreach (GetScopesInCompanyTypesQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    l.Items.Add(Transform(model.Value));
                }
            }

            return l;
        }

        /// <summary>
        /// Contract-to-model counterpart of the method above. It creates the model when given null
        /// and leaves Scope's OriginalValue equal to the loaded value.
        /// </summary>
        public static GetScopesInCompanyTypesQueryResultSetModel Transform(GetScopesInCompanyTypesQueryResultSetModel model,
            GetScopesInCompanyTypesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetScopesInCompanyTypesQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges scope result contracts into the tree by InternalUID, following the same rules as
        /// the settings merges: the tree is returned unchanged when the list is empty, keys
        /// repeated within one page update a single child, and existing keys are updated in place.
        /// </summary>
        public static NodeBase<GetScopesInCompanyTypesQueryResultSetModelValueNode> Transform(
            NodeBase<GetScopesInCompanyTypesQueryResultSetModelValueNode> list, CustomListDataContract<GetScopesInCompanyTypesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                {
                    list = new NodeBase<GetScopesInCompanyTypesQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys are Guids taken from each child's model. Children with duplicate keys make
                // ToDictionary throw.
                Dictionary<Guid, GetScopesInCompanyTypesQueryResultSetModel> modelKeyValuePairs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetScopesInCompanyTypesQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!modelKeyValuePairs.ContainsKey(dc.InternalUID))
                    {
                        var object_ = Transform(null, dc);

                        list.AddChildNode(new GetScopesInCompanyTypesQueryResultSetModelValueNode(object_));
                        modelKeyValuePairs.Add(dc.InternalUID, object_);
                    }
                    else
                    {
                        Transform(modelKeyValuePairs[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        #endregion GetScopesInCompanyTypesQueryResultSet

        #region CompanyRegistryConfigSearchQueryResultSet

        /// <summary>
        /// Builds a registry search contract from a model, or returns null for a null model. Each
        /// field is copied only when its wrapper exists and reports HasValue, and any other field
        /// keeps the contract's default.
        /// </summary>
        public static CompanyRegistryConfigSearchQueryResultSetDataContract Transform(CompanyRegistryConfigSearchQueryResultSetModel model)
        {
            CompanyRegistryConfigSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyRegistryConfigSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.PortalCode != null && model.PortalCode.HasValue)
                {
                    // PortalCode and PortalName are read with a single .Value, while Id, State and
                    // the dates are unwrapped twice from a nullable value.
                    dc.PortalCode = model.PortalCode.Value;
                }
                if (model.PortalName != null && model.PortalName.HasValue)
                {
                    dc.PortalName = model.PortalName.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                if (model.CreateDate != null && model.CreateDate.HasValue)
                {
                    dc.CreateDate = model.CreateDate.Value.Value;
                }
                if (model.VersionDate != null && model.VersionDate.HasValue)
                {
                    dc.VersionDate = model.VersionDate.Value.Value;
                }
            }

            return dc;
        }
        
        // Models
        public static CustomListDataContract<CompanyRegistryConfigSearchQueryResultSetDataContract> Transform(NodeBase<CompanyRegistryConfigSearchQueryResultSetModelValueNode> models)
        {
            // Same conversion as the scope list: a null or childless tree yields null, and
            // children map one-to-one in order, with a null entry for each child whose Value is
            // null.
            CustomListDataContract<CompanyRegistryConfigSearchQueryResultSetDataContract> l = null;
			
            if (models != null && models.HasChildNodes)
            {
                l = new CustomListDataContract<CompanyRegistryConfigSearchQueryResultSetDataContract>();
                l.Items = new CustomList<CompanyRegistryConfigSearchQueryResultSetDataContract>();

                foreach (CompanyRegistryConfigSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    l.Items.Add(Transform(model.Value));
                }
            }

            return l;
        }
        #endregion CompanyRegistryConfigSearchQueryResultSet
    }
}
