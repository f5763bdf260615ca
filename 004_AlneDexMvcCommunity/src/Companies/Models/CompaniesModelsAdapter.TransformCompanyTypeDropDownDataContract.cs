/*
 * Copies company type data contracts from the service layer into MVC models, filling a given model
 * or creating one when none is passed. The two single-item overloads map a drop-down contract and
 * a create contract field by field. For each tracked property they set Value and then
 * OriginalValue, so the copied state reads as unchanged. The two list overloads merge a batch of
 * contracts into a node tree keyed by InternalUID. They reuse the model already held for a known
 * UID, append a new node otherwise, and carry over whether more entities remain.
 */
using System;

using System.Linq;

using System.Web;

using AlneDex.Services.Community.Contracts.Companies;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Common;


using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.SOA;

using Fenlalio.CommonLibrary.SOA;


using Fenlalio.CommonLibrary.Translator.DataContracts;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
	/// MVC Adapter for entities: CompanyTypeDropDown, CompanyTypeCreate
	/// </summary>
    public static partial class CompaniesModelsAdapter
    {
        public static CompanyTypeModel Transform(CompanyTypeModel model, CompanyTypeDropDownDataContract dc)
        {
            // When dc is null, the model is returned exactly as passed, possibly null, and nothing
            // on it is touched.
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyTypeModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set to mirror Value after each copy, so the freshly loaded
                // field starts with no pending edit.
                model.Id.OriginalValue = model.Id.Value;
                // Names are merged per culture: languages absent from dc keep whatever model.Name
                // already held, which matters when the list overload refreshes an existing model.
                if (dc.Name != null)
                    foreach (MultiLanguageDataContractValue<System.String> dataContractPropertyValue in dc.Name)
                        model.Name.SetValueFromCulture(dataContractPropertyValue.Language, dataContractPropertyValue.Value);
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        public static NodeBase<CompanyTypeModelValueNode> Transform(NodeBase<CompanyTypeModelValueNode> list, CustomListDataContract<CompanyTypeDropDownDataContract> dcs)
        {
            // A null or empty batch returns list unchanged, even when it is null, and
            // HasMoreChildNodes keeps its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyTypeModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID; ToDictionary throws if two existing
                // children already share a UID.
                var existingListItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyTypeDropDownDataContract dc in dcs.Items)
                {
                    // Example: list holds UID A and dcs carries A then B. A refreshes the existing
                    // model in place, and B becomes a new child appended after it, so existing
                    // order is kept.
                    if (!existingListItems.ContainsKey(dc.InternalUID))
                    {
                        CompanyTypeModel o = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeModelValueNode(o));
                        // Registering the new UID means a repeat of it later in the same batch
                        // updates this model instead of adding a second node.
                        existingListItems.Add(dc.InternalUID, o);
                    }
                    else
                        Transform(existingListItems[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the same null rules as the drop-down overload but copies the full create
        /// contract, including description and related ID collections.
        /// </summary>
        public static CompanyTypeModel Transform(CompanyTypeModel model, CompanyTypeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyTypeModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                if (dc.Name != null)
                    foreach (MultiLanguageDataContractValue<System.String> dataContractPropertyValue in dc.Name)
                        model.Name.SetValueFromCulture(dataContractPropertyValue.Language, dataContractPropertyValue.Value);
                if (dc.Description != null)
                    foreach (MultiLanguageDataContractValue<System.String> dataContractPropertyValue in dc.Description)
                        model.Description.SetValueFromCulture(dataContractPropertyValue.Language, dataContractPropertyValue.Value);
                // Each ID collection is converted and marked only when present; a null collection
                // leaves the model's earlier value and state untouched.
                if (dc.WantToDOsIds != null)
                {
                    model.WantToDOsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.WantToDOsIds);
                    model.WantToDOsIds.OriginalValue = model.WantToDOsIds.Value;
                    model.WantToDOsIds.MarkAsSaved();
                }
                if (dc.ScopesIds != null)
                {
                    model.ScopesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.ScopesIds);
                    model.ScopesIds.OriginalValue = model.ScopesIds.Value;
                    model.ScopesIds.MarkAsSaved();
                }
                if (dc.MarketsIds != null)
                {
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
                // Nullable values are copied only when set, so a null in dc does not clear a
                // profile id the model already holds.
                if (dc.CompanyTypeProfileId.HasValue)
                {
                    model.CompanyTypeProfileId.Value = dc.CompanyTypeProfileId;
                    model.CompanyTypeProfileId.OriginalValue = model.CompanyTypeProfileId.Value;
                }
                // Same rule as the profile id: a null FillAllowedCompanies keeps the model's
                // current value.
                if (dc.FillAllowedCompanies.HasValue)
                {
                    model.FillAllowedCompanies.Value = dc.FillAllowedCompanies;
                    model.FillAllowedCompanies.OriginalValue = model.FillAllowedCompanies.Value;
                }
                if (dc.AllowedCountriesIds != null)
                {
                    model.AllowedCountriesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AllowedCountriesIds);
                    model.AllowedCountriesIds.OriginalValue = model.AllowedCountriesIds.Value;
                    model.AllowedCountriesIds.MarkAsSaved();
                }
                if (dc.NotAllowedCountriesIds != null)
                {
                    model.NotAllowedCountriesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.NotAllowedCountriesIds);
                    model.NotAllowedCountriesIds.OriginalValue = model.NotAllowedCountriesIds.Value;
                    model.NotAllowedCountriesIds.MarkAsSaved();
                }
                // ActivationState and DefaultLanguage are copied unconditionally, overwriting the
                // model even when dc carries a default value.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Mirrors the drop-down list merge, but a matching UID is refreshed through the
        /// create-contract overload, so the full field set is copied into the existing model.
        /// </summary>
        public static NodeBase<CompanyTypeModelValueNode> Transform(NodeBase<CompanyTypeModelValueNode> list, CustomListDataContract<CompanyTypeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyTypeModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingListItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyTypeCreateDataContract dc in dcs.Items)
                {
                    if (!existingListItems.ContainsKey(dc.InternalUID))
                    {
                        CompanyTypeModel o = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeModelValueNode(o));
                        existingListItems.Add(dc.InternalUID, o);
                    }
                    else
                        Transform(existingListItems[dc.InternalUID], dc);
                }
            }
            return list;
        }
    }
}
