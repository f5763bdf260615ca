/*
 * Converts company registry field option models between the MVC tree-node form and the service
 * data contracts, in both directions. Three list methods walk the child nodes of a NodeBase and
 * pass each node's Value to the single-item converter of the same name, which yields a general, a
 * create or an update contract. The single-item converters copy a model field into the contract
 * only when its node exists and holds a value, so unset fields keep the contract's defaults. The
 * reverse Transform loads a contract into a new or given model and sets each field's OriginalValue
 * to the value it just loaded. Audit data is copied only by the two Transform methods that work on
 * a single item.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using AlneDex.Services.Community.Contracts.Companies.Generated;
    using System;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Builds the general contract list from a tree node by converting every child node's model
        /// with the single-item Transform below.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionDataContract> transformedCollection = null;
            // A null node and a node without children both give null, not an empty list, so
            // callers must check the result for null before touching Items.
            if (models != null && models.HasChildNodes)
            {
                transformedCollection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionDataContract>();
                transformedCollection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionDataContract>();
                // Items keep the enumeration order of ChildNodes; a child whose Value is null adds
                // a null entry, because the single-item Transform returns null for a null model.
                foreach (AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValueNode cur in models.ChildNodes) {
                    transformedCollection.Items.Add(AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(cur.Value));
                }
            }
            return transformedCollection;
        }
        
        /// <summary>
        /// Copies a model into a new general contract, or returns null when the model is null. Each
        /// field is guarded twice, by the node existing and by HasValue, so a field the user never
        /// set leaves the contract property at its default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionDataContract Transform(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                // Localized text is copied as one language/value pair per entry from GetAllValues;
                // if the node is missing or empty, dc.Value stays unset rather than becoming an
                // empty collection.
                if (model.Value != null && model.Value.HasValue) {
                    dc.Value = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode localizedValue in model.Value.GetAllValues()) {
                        dc.Value.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() {
                                Language = localizedValue.Language, 
                                Value = localizedValue.Value});
                    }
                }
                // The node's Value is a nullable, so the second .Value unwraps it; HasValue is
                // checked first so that unwrap does not run on an empty node.
                if (model.Position != null && model.Position.HasValue) {
                    dc.Position = model.Position.Value.Value;
                }
                if (model.Selected != null && model.Selected.HasValue) {
                    dc.Selected = model.Selected.Value.Value;
                }
                if (model.Default != null && model.Default.HasValue) {
                    dc.Default = model.Default.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                // These three fields take the node's Value as it is, with no second unwrap, unlike
                // the numeric and boolean fields above.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.CompanyRegistryFieldOptionsId != null && model.CompanyRegistryFieldOptionsId.HasValue) {
                    dc.CompanyRegistryFieldOptionsId = model.CompanyRegistryFieldOptionsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Runs after all field copies, which leaves audit handling to ModelHelper;
                // TransformToCreate and TransformToUpdate skip this call.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Loads a contract into the given model, or into a new one when model is null. When dc is
        /// null the model is returned untouched, and that result can still be null. The node
        /// properties (Id, Position and the rest) are used without null checks, so the model has to
        /// come with them already created.
        /// </summary>
        public static CompanyRegistryFieldOptionModel Transform(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel model, AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel();
                }
                model.InternalUID = dc.InternalUID;
                // dc.Id is wrapped in a nullable that always holds a value, so a contract Id of 0
                // becomes a model Id of 0, not an empty node; Position, Selected and Default
                // follow the same pattern.
                model.Id.Value = new System.Nullable<long>(dc.Id);
                // OriginalValue is set to the value just loaded, so right after loading the two
                // agree for every field handled this way.
                model.Id.OriginalValue = model.Id.Value;
                // Each language entry from the contract is written through SetValueFromCulture;
                // the node is not cleared first, and no OriginalValue is set for the localized
                // text.
                if (dc.Value != null) {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> mlValue in dc.Value) {
                        model.Value.SetValueFromCulture(mlValue.Language, mlValue.Value);
                    }
                }
                model.Position.Value = new System.Nullable<int>(dc.Position);
                model.Position.OriginalValue = model.Position.Value;
                model.Selected.Value = new System.Nullable<bool>(dc.Selected);
                model.Selected.OriginalValue = model.Selected.Value;
                model.Default.Value = new System.Nullable<bool>(dc.Default);
                model.Default.OriginalValue = model.Default.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Only this contract field is nullable here; when it is null, a model passed in
                // keeps its existing CompanyRegistryFieldOptionsId and OriginalValue instead of
                // being cleared.
                if (dc.CompanyRegistryFieldOptionsId.HasValue) {
                    model.CompanyRegistryFieldOptionsId.Value = dc.CompanyRegistryFieldOptionsId;
                    model.CompanyRegistryFieldOptionsId.OriginalValue = model.CompanyRegistryFieldOptionsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled last, after every field has been copied from the contract.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Same walk as the list Transform but produces create contracts; it likewise returns null
        /// for a null or childless node and keeps child order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract> transformedCollection = null;
            if (models != null && models.HasChildNodes)
            {
                transformedCollection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract>();
                transformedCollection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract>();
                foreach (AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValueNode cur in models.ChildNodes) {
                    transformedCollection.Items.Add(AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.TransformToCreate(cur.Value));
                }
            }
            return transformedCollection;
        }
        
        /// <summary>
        /// Builds a create contract with the same guarded field copies as Transform, but without
        /// audit data; Id is still copied whenever the model's Id node holds a value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract TransformToCreate(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionCreateDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Value != null && model.Value.HasValue) {
                    dc.Value = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode localizedValue in model.Value.GetAllValues()) {
                        dc.Value.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() {
                                Language = localizedValue.Language, 
                                Value = localizedValue.Value});
                    }
                }
                if (model.Position != null && model.Position.HasValue) {
                    dc.Position = model.Position.Value.Value;
                }
                if (model.Selected != null && model.Selected.HasValue) {
                    dc.Selected = model.Selected.Value.Value;
                }
                if (model.Default != null && model.Default.HasValue) {
                    dc.Default = model.Default.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.CompanyRegistryFieldOptionsId != null && model.CompanyRegistryFieldOptionsId.HasValue) {
                    dc.CompanyRegistryFieldOptionsId = model.CompanyRegistryFieldOptionsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Same walk as the other list methods but produces update contracts, returning null for a
        /// null or childless node.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract> transformedCollection = null;
            if (models != null && models.HasChildNodes)
            {
                transformedCollection = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract>();
                transformedCollection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract>();
                foreach (AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModelValueNode cur in models.ChildNodes) {
                    transformedCollection.Items.Add(AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.TransformToUpdate(cur.Value));
                }
            }
            return transformedCollection;
        }
        
        /// <summary>
        /// Builds an update contract with the guarded copies used by TransformToCreate, plus
        /// VersionNumber at the end; it copies no audit data.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract TransformToUpdate(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel model)
        {
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldOptionUpdateDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Value != null && model.Value.HasValue) {
                    dc.Value = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode localizedValue in model.Value.GetAllValues()) {
                        dc.Value.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() {
                                Language = localizedValue.Language, 
                                Value = localizedValue.Value});
                    }
                }
                if (model.Position != null && model.Position.HasValue) {
                    dc.Position = model.Position.Value.Value;
                }
                if (model.Selected != null && model.Selected.HasValue) {
                    dc.Selected = model.Selected.Value.Value;
                }
                if (model.Default != null && model.Default.HasValue) {
                    dc.Default = model.Default.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.CompanyRegistryFieldOptionsId != null && model.CompanyRegistryFieldOptionsId.HasValue) {
                    dc.CompanyRegistryFieldOptionsId = model.CompanyRegistryFieldOptionsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // VersionNumber is copied only in this method, unwrapped twice like Position; when
                // the node is missing or empty, the contract keeps its default version value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            // A null model gives a null contract, just as in the other single-item converters.
            return dc;
        }
    }
}
