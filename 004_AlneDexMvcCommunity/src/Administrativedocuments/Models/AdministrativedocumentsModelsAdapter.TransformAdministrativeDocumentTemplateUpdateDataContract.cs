/*
 * Copies a service-layer update data contract for an administrative document template into the
 * editable model, and merges a list of such contracts into a tree node collection. Each copied
 * field sets its Value and then sets OriginalValue to the same value, so the model begins with no
 * pending edits. The list overload matches contracts to existing child nodes by InternalUID,
 * updating those models in place through the single-item overload and appending nodes for unseen
 * IDs.
 */
#pragma warning disable CS1591
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.SOA;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// A null contract returns the given model as is, which may itself be null; otherwise the
        /// same model instance is filled and returned.
        /// </summary>
        public static AdministrativeDocumentTemplateModel Transform(AdministrativeDocumentTemplateModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateUpdateDataContract dc)
        {
            if (dc != null)
            {
                // A fresh model is built only when there is contract data to copy into it.
                if (model == null)
                    model = new AdministrativeDocumentTemplateModel();

                // InternalUID has no original-value tracking; the list overload below uses it as
                // the identity key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                model.ValidationTime.Value = dc.ValidationTime;
                model.ValidationTime.OriginalValue = model.ValidationTime.Value;
                model.Periodicity.Value = dc.Periodicity;
                model.Periodicity.OriginalValue = model.Periodicity.Value;
                // A null SubstituteLast leaves the model's current value and original value as
                // they were, and the same holds for every field guarded by a null check below.
                if (dc.SubstituteLast != null)
                {
                    model.SubstituteLast.Value = dc.SubstituteLast;
                    model.SubstituteLast.OriginalValue = model.SubstituteLast.Value;
                }
                model.SpecificLanguage.Value = dc.SpecificLanguage;
                model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value;
                if (dc.TimeMeasurement != null)
                {
                    model.TimeMeasurement.Value = dc.TimeMeasurement;
                    model.TimeMeasurement.OriginalValue = model.TimeMeasurement.Value;
                }
                model.AllMarketsAndPortals.Value = dc.AllMarketsAndPortals;
                model.AllMarketsAndPortals.OriginalValue = model.AllMarketsAndPortals.Value;
                if (dc.MarketsIds != null)
                {
                    // Unlike scalar fields, collection fields are also marked as saved after being
                    // replaced.
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    model.MarketsIds.MarkAsSaved();
                }
                if (dc.PortalsIds != null)
                {
                    model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentType.OriginalValue = model.DocumentType.Value;
                model.CompanyType.Value = dc.CompanyType;
                model.CompanyType.OriginalValue = model.CompanyType.Value;
                model.AllCountries.Value = dc.AllCountries;
                model.AllCountries.OriginalValue = model.AllCountries.Value;
                if (dc.ForeignCountries != null)
                {
                    // The model's current collection is passed in so the nested-list overload can
                    // reuse it instead of starting from empty.
                    model.ForeignCountries.Value = Transform(model.ForeignCountries.Value, dc.ForeignCountries);
                    model.ForeignCountries.OriginalValue = model.ForeignCountries.Value;
                }
                if (dc.DocumentRelationIds != null)
                {
                    model.DocumentRelationIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.DocumentRelationIds);
                    model.DocumentRelationIds.OriginalValue = model.DocumentRelationIds.Value;
                    model.DocumentRelationIds.MarkAsSaved();
                }
                if (dc.ParameterTemplates != null)
                {
                    model.ParameterTemplates.Value = Transform(model.ParameterTemplates.Value, dc.ParameterTemplates);
                    model.ParameterTemplates.OriginalValue = model.ParameterTemplates.Value;
                }
                model.AdministrativeDossierTemplateId.Value = dc.AdministrativeDossierTemplateId;
                model.AdministrativeDossierTemplateId.OriginalValue = model.AdministrativeDossierTemplateId.Value;
                model.FamilyId.Value = dc.FamilyId;
                model.FamilyId.OriginalValue = model.FamilyId.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Null or empty input returns the list unchanged, even when it is null. Existing children
        /// whose InternalUID is missing from the contracts are kept, never removed.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdministrativeDocumentTemplateModelValueNode>();
                // The paging flag is copied only when items arrive, so an empty page leaves the
                // previous flag in place.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have distinct InternalUID values, because ToDictionary
                // throws on a duplicate key.
                Dictionary<Guid, AdministrativeDocumentTemplateModel> exist = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!exist.ContainsKey(item.InternalUID))
                    {
                        var itemModel = Transform(null, item);
                        list.AddChildNode(new AdministrativeDocumentTemplateModelValueNode(itemModel));
                        // Recording the new model means a UID repeated within one batch updates
                        // that model. For example, items A, B, A add two nodes, and A's second
                        // contract overwrites its first.
                        exist.Add(item.InternalUID, itemModel);
                    }
                    else
                    {
                        // The return value can be ignored because a non-null model is filled and
                        // returned as the same instance.
                        Transform(exist[item.InternalUID], item);
                    }
                }
            }
            // The result is the same list that was passed in, or a new one only when items were
            // added to a null list.
            return list;
        }
    }
}
#pragma warning restore CS1591
