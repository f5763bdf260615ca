/*
 * Converts company-type models from the MVC tree-node model into service data contracts, and
 * merges migration update contracts into a tree of migration model nodes. Each single-model method
 * builds a contract only from model values that are present, so missing values stay at the
 * contract's defaults. Each list method walks a node's child nodes and calls the matching
 * single-model overload for each one. Three contract shapes are produced: a full contract that
 * also carries audit data, a drop-down contract with only identifiers, name and default language,
 * and a create contract with the full field set but no audit data. The merge method matches
 * incoming items to existing nodes by InternalUID and either updates the matching model in place
 * or appends a new node.
 */
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Merges the incoming contracts into the given node and returns it, creating the node when
        /// none is passed. Existing children whose InternalUID matches an incoming item are
        /// updated, new items are appended in the order given, and children with no incoming match
        /// are kept untouched.
        /// </summary>
        public static NodeBase<CompaniesToMigrationModelValueNode> Transform(NodeBase<CompaniesToMigrationModelValueNode> list, CustomListDataContract<CompaniesToMigrationUpdateDataContract> dcs)
        {
            // With null or empty input nothing is created or changed: a null list comes back as
            // null and HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompaniesToMigrationModelValueNode>();
                }

                // The paging flag is taken from the incoming page, even when every item turns out
                // to match an existing child.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // children share the same InternalUID, so the node must already hold unique keys.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var d in dcs.Items)
                {
                    if (!dict.ContainsKey(d.InternalUID))
                    {
                        // Passing null as the target makes the overload build a fresh model from
                        // the contract, which is then wrapped in a value node and appended.
                        var m = Transform(null, d);
                        list.AddChildNode(new CompaniesToMigrationModelValueNode(m));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates it instead of adding a second node. For example, items A, B, A
                        // merged into an empty list give two nodes, and the second A is applied to
                        // the first node's model.
                        dict.Add(d.InternalUID, m);
                    }
                    else
                    {
                        // The return value is discarded, so only changes the overload makes to the
                        // passed model reach the tree.
                        Transform(dict[d.InternalUID], d);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds the full contract and returns null for a null model.
        /// </summary>
        public static CompanyTypeDataContract Transform(CompanyTypeModel model)
        {
            CompanyTypeDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyTypeDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                // Each scalar follows the same rule: it is copied only when its wrapper exists and
                // HasValue is true. For example, a model whose Reference wrapper is null leaves
                // dc.Reference at the contract's default.
                if (model.Reference != null && model.Reference.HasValue) dc.Reference = model.Reference.Value;
                if (model.Name != null && model.Name.HasValue)
                {
                    // The name is copied one language at a time into a new collection, so the
                    // contract does not share the model's value store.
                    dc.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                // Id lists are converted only when present; a null list leaves the contract
                // property as the contract itself set it.
                if (model.WantToDOsIds != null) dc.WantToDOsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.WantToDOsIds);
                if (model.ScopesIds != null) dc.ScopesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.ScopesIds);
                if (model.MarketsIds != null) dc.MarketsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.MarketsIds);
                if (model.PortalsIds != null) dc.PortalsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.PortalsIds);
                if (model.CompanyTypeProfileId != null && model.CompanyTypeProfileId.HasValue) dc.CompanyTypeProfileId = model.CompanyTypeProfileId.Value;
                if (model.FillAllowedCompanies != null && model.FillAllowedCompanies.HasValue) dc.FillAllowedCompanies = model.FillAllowedCompanies.Value;
                if (model.AllowedCountriesIds != null) dc.AllowedCountriesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.AllowedCountriesIds);
                if (model.NotAllowedCountriesIds != null) dc.NotAllowedCountriesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.NotAllowedCountriesIds);
                // Id and ActivationState are unwrapped twice: the wrapper's Value has its own
                // Value, and that inner value is what gets assigned.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
                // Audit data is copied last. Of the three single-model conversions, only this one
                // fills audit data; TransformToCreate does not.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);

            }

            return dc;
        }

        /// <summary>
        /// Returns null, never an empty list, when the node is null or has no children.
        /// HasMoreEntities is not set on the result.
        /// </summary>
        public static CustomListDataContract<CompanyTypeDataContract> Transform(NodeBase<CompanyTypeModelValueNode> models)
        {
            CustomListDataContract<CompanyTypeDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyTypeDataContract>();
                dc.Items = new CustomList<CompanyTypeDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child
                    // holding a null model becomes a null entry rather than being skipped.
                    dc.Items.Add(Transform(item.Value));
                }
            }

            return dc;
        }
        /// <summary>
        /// Builds the reduced drop-down contract, which carries only InternalUID, Id, Name and
        /// DefaultLanguage, and returns null for a null model.
        /// </summary>
        public static CompanyTypeDropDownDataContract TransformToDropDown(CompanyTypeModel model)
        {

            CompanyTypeDropDownDataContract dc = null;
            if (model != null)
            {

                dc = new CompanyTypeDropDownDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                // The name is copied language by language in the same way as in the full contract.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
            }

            return dc;
        }
        /// <summary>
        /// Follows the same null and no-children rules as the full list conversion, but maps each
        /// child to a drop-down contract.
        /// </summary>
        public static CustomListDataContract<CompanyTypeDropDownDataContract> TransformToDropDown(NodeBase<CompanyTypeModelValueNode> models)
        {
            CustomListDataContract<CompanyTypeDropDownDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyTypeDropDownDataContract>();
                dc.Items = new CustomList<CompanyTypeDropDownDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dc.Items.Add(TransformToDropDown(item.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Produces the same field set as the full contract, including Id and ActivationState, but
        /// leaves out the audit-data step.
        /// </summary>
        public static CompanyTypeCreateDataContract TransformToCreate(CompanyTypeModel model)
        {
            CompanyTypeCreateDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyTypeCreateDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Reference != null && model.Reference.HasValue) dc.Reference = model.Reference.Value;
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.WantToDOsIds != null) dc.WantToDOsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.WantToDOsIds);
                if (model.ScopesIds != null) dc.ScopesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.ScopesIds);
                if (model.MarketsIds != null) dc.MarketsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.MarketsIds);
                if (model.PortalsIds != null) dc.PortalsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.PortalsIds);
                if (model.CompanyTypeProfileId != null && model.CompanyTypeProfileId.HasValue) dc.CompanyTypeProfileId = model.CompanyTypeProfileId.Value;
                if (model.FillAllowedCompanies != null && model.FillAllowedCompanies.HasValue) dc.FillAllowedCompanies = model.FillAllowedCompanies.Value;
                if (model.AllowedCountriesIds != null) dc.AllowedCountriesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.AllowedCountriesIds);
                if (model.NotAllowedCountriesIds != null) dc.NotAllowedCountriesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.NotAllowedCountriesIds);
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
                // The method ends here without FillAuditData, so any audit fields on the create
                // contract stay at their defaults.
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless node, otherwise one create contract per child, in
        /// child order.
        /// </summary>
        public static CustomListDataContract<CompanyTypeCreateDataContract> TransformToCreate(NodeBase<CompanyTypeModelValueNode> models)
        {
            CustomListDataContract<CompanyTypeCreateDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<CompanyTypeCreateDataContract>();
                dc.Items = new CustomList<CompanyTypeCreateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(item.Value));
                }
            }

            return dc;
        }
    }
}
