/*
 * Converts company type data in both directions between the MVC editing model and the service data
 * contracts. The TransformToUpdate overloads build update contracts from a model, and the list
 * overload maps each child node of a tree. The Transform overloads fill a model from a fetched
 * contract, setting each field's OriginalValue to the loaded value as its baseline. The list
 * overload merges a batch of contracts into an existing node tree, keyed by InternalUID.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Any field that is skipped below keeps the contract's
        /// default value, so only values the model actually holds reach the update.
        /// </summary>
        public static CompanyTypeUpdateDataContract TransformToUpdate(CompanyTypeModel model)
        {
            CompanyTypeUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyTypeUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Scalar wrappers are copied only when the wrapper exists and reports HasValue, so
                // an empty field is left unset in the contract rather than written as null.
                if (model.Reference != null && model.Reference.HasValue)
                    dc.Reference = model.Reference.Value;
				if (model.Name != null && model.Name.HasValue)
                {
                    // Builds a fresh collection with one entry per language returned by
                    // GetAllValues, keeping each language paired with its text.
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var value in model.Name.GetAllValues())
                        dc.Name.Add(new MultiLanguageDataContractValue<string> { Language = value.Language, Value = value.Value });
                }
				if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var value in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<string> { Language = value.Language, Value = value.Value });
                }
                // The id collections are copied whenever the wrapper is non-null, without a
                // HasValue test, so an empty wrapper is still passed to SOAAdapter.Transform.
                if (model.WantToDOsIds != null)
                    dc.WantToDOsIds = SOAAdapter.Transform(model.WantToDOsIds);
                if (model.ScopesIds != null)
                    dc.ScopesIds = SOAAdapter.Transform(model.ScopesIds);
                if (model.MarketsIds != null)
                    dc.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
                if (model.PortalsIds != null)
                    dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                if (model.CompanyTypeProfileId != null && model.CompanyTypeProfileId.HasValue)
                    dc.CompanyTypeProfileId = model.CompanyTypeProfileId.Value;
                if (model.FillAllowedCompanies != null && model.FillAllowedCompanies.HasValue)
                    dc.FillAllowedCompanies = model.FillAllowedCompanies.Value;
                if (model.AllowedCountriesIds != null)
                    dc.AllowedCountriesIds = SOAAdapter.Transform(model.AllowedCountriesIds);
                if (model.NotAllowedCountriesIds != null)
                    dc.NotAllowedCountriesIds = SOAAdapter.Transform(model.NotAllowedCountriesIds);
                // Id, ActivationState and VersionNumber need a second .Value to reach the
                // underlying value stored inside the wrapper's Value.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// the result has one item per child, in child order. A child whose Value is null passes
        /// the null returned by TransformToUpdate to Add.
        /// </summary>
        public static CustomListDataContract<CompanyTypeUpdateDataContract> TransformToUpdate(NodeBase<CompanyTypeModelValueNode> models)
        {
           CustomListDataContract<CompanyTypeUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyTypeUpdateDataContract>();
                dcs.Items = new CustomList<CompanyTypeUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(model.Value));
            }

            return dcs;
        }

        /// <summary>
        /// A null contract returns the given model untouched, which may be null. A new model is
        /// created only when there is a contract to fill it from.
        /// </summary>
        public static CompanyTypeModel Transform(CompanyTypeModel model, CompanyTypeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyTypeModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after each assignment records the loaded
                // data as the field's baseline.
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
           

                // Names and descriptions are merged one culture at a time, so languages missing
                // from the contract keep whatever the model already held.
                if (dc.Name != null)
                    foreach (var value in dc.Name)
                        model.Name.SetValueFromCulture(value.Language, value.Value);
                if (dc.Description != null)
                    foreach (var value in dc.Description)
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                if (dc.WantToDOsIds != null)
                {
                    // Besides setting the baseline, each collection field is also passed to
                    // MarkAsSaved.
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
                // These two fields are overwritten only when the contract has a value, so a null
                // in the contract leaves the model's earlier value and baseline in place.
                if (dc.CompanyTypeProfileId.HasValue)
                {
                    model.CompanyTypeProfileId.Value = dc.CompanyTypeProfileId;
                    model.CompanyTypeProfileId.OriginalValue = model.CompanyTypeProfileId.Value;
                }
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
                // ActivationState and DefaultLanguage are assigned unconditionally, so a null in
                // the contract replaces the model's value.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                
                // Audit fields are filled from the contract by the shared helper, after all other
                // fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Returns the list as passed, possibly null, when there are no contracts. Existing nodes
        /// whose UID is absent from the batch are neither removed nor changed.
        /// </summary>
        public static NodeBase<CompanyTypeModelValueNode> Transform(NodeBase<CompanyTypeModelValueNode> list, CustomListDataContract<CompanyTypeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyTypeModelValueNode>();

                // Mirrors the contract's HasMoreEntities flag onto the tree node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID so each incoming contract can
                // update its node in place. ToDictionary throws if two existing children share a
                // UID.
                Dictionary<System.Guid, CompanyTypeModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanyTypeModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CompanyTypeModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates it instead of adding a second node. For example, an empty list
                        // plus the batch [A, B, A] gives two nodes, and A is filled twice, the
                        // second time from the last A.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }
}
