/*
 * Converts administrative dossier and document template query data between MVC view models and
 * service data contracts, in both directions. The model-to-contract methods copy only the fields
 * whose wrapper exists and reports a value; the list versions walk a tree node's child nodes in
 * order and convert each one through the single-item overload. The contract-to-model methods fill
 * each wrapper's Value and OriginalValue together. The merge methods match incoming contracts to
 * existing child models by InternalUID, update matches in place and append the rest. Each
 * conversion is picked by overload resolution on the argument types of Transform.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Linq;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// Merges one batch of contracts into a model tree and returns it. If dcs is null or empty,
        /// the list comes back untouched, possibly null, and its HasMoreChildNodes flag is not
        /// changed. For example, a tree holding A and B merged with contracts B and C updates B in
        /// place and appends C, giving A, B, C.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateByCodeQueryParametersModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateByCodeQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdministrativeDossierTemplateByCodeQueryParametersModelValueNode>();

                // Carries the service's paging flag onto the tree so the caller can tell whether
                // more entries remain to be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the tree's existing models by InternalUID; ToDictionary throws if two
                // existing child nodes share an InternalUID, so the tree must hold unique ids.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdministrativeDossierTemplateByCodeQueryParametersModel model;

                foreach (var dc in dcs.Items)
                {
                    
                    // Only unseen ids get a new child node; a known id reuses its existing model
                    // object, so references held elsewhere stay valid.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the two-argument overload create a fresh model.
                        model = Transform(null, dc);

                        list.AddChildNode(new AdministrativeDossierTemplateByCodeQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a contract from a model, or returns null for a null model. A field whose wrapper
        /// is null or has no value keeps the contract's default. Id, RegistrationDate and State are
        /// unwrapped twice because their wrappers hold nullable values, while the contract fields
        /// are not nullable.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract Transform(AdministrativeDossierTemplateSearchQueryQueryResultSetModel model)
        {
            var dc = default(AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract);

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.DossierName != null && model.DossierName.HasValue) dc.DossierName = model.DossierName.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.Country != null && model.Country.HasValue) dc.Country = model.Country.Value;
                if (model.RegistrationDate != null && model.RegistrationDate.HasValue) dc.RegistrationDate = model.RegistrationDate.Value.Value;
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
                if (model.ImageHash != null && model.ImageHash.HasValue) dc.ImageHash = model.ImageHash.Value;
                if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes;
        /// otherwise the contracts keep the child nodes' order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract> Transform(NodeBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode> models)
        {
            var dcs = default(CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract>);

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Copies a contract onto a model, creating the model when none is passed, and returns it;
        /// a null contract returns the model argument unchanged. The wrapper properties are
        /// dereferenced without null checks, so every wrapper on the model must already exist.
        /// </summary>
        public static AdministrativeDossierTemplateSearchQueryQueryResultSetModel Transform(AdministrativeDossierTemplateSearchQueryQueryResultSetModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AdministrativeDossierTemplateSearchQueryQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // Contract values that are not nullable are wrapped in a nullable, so the model's
                // Value always ends up holding one, for example an Id of 42 becomes a nullable 42.
                model.Id.Value = new System.Int64?(dc.Id);
                // Sets OriginalValue to the value just loaded, so after this method each field's
                // Value and OriginalValue are equal.
                model.Id.OriginalValue = model.Id.Value;
                model.DossierName.Value = dc.DossierName;
                model.DossierName.OriginalValue = model.DossierName.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Country.Value = dc.Country;
                model.Country.OriginalValue = model.Country.Value;
                model.RegistrationDate.Value = new System.DateTime?(dc.RegistrationDate);
                model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.ImageHash.Value = dc.ImageHash;
                model.ImageHash.OriginalValue = model.ImageHash.Value;
                // State is wrapped the same way as Id, so a contract state becomes a non-null
                // nullable BaseStateDataContract on the model.
                model.State.Value = new Nullable<BaseStateDataContract>(dc.State);
                model.State.OriginalValue = model.State.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the query-parameter tree above, applied to search results: entries are
        /// matched by InternalUID, existing ones are updated, new ones are appended, and a null or
        /// empty batch leaves the tree and its paging flag unchanged.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The same uniqueness rule holds here: duplicate InternalUIDs already in the tree
                // make ToDictionary throw.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdministrativeDossierTemplateSearchQueryQueryResultSetModel model;

                foreach (var dc in dcs.Items)
                {
                    
                    // Repeated InternalUIDs within one batch update the first model created for
                    // that id, so the tree gains one node per distinct id.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a document template and family contract from its model, or returns null for a
        /// null model; absent fields keep the contract defaults.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract Transform(AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel model)
        {
            var dc = default(AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract);

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // DocumentTemplateId, DocumentTemplateDocumentType and DocumentTemplateCompanyType
                // are unwrapped twice, like Id above, because their wrappers hold nullable values.
                if (model.DocumentTemplateId != null && model.DocumentTemplateId.HasValue) dc.DocumentTemplateId = model.DocumentTemplateId.Value.Value;
                if (model.DocumentTemplateCode != null && model.DocumentTemplateCode.HasValue) dc.DocumentTemplateCode = model.DocumentTemplateCode.Value;
                if (model.DocumentTemplateName != null && model.DocumentTemplateName.HasValue) dc.DocumentTemplateName = model.DocumentTemplateName.Value;
                if (model.DocumentTemplateFamilyName != null && model.DocumentTemplateFamilyName.HasValue) dc.DocumentTemplateFamilyName = model.DocumentTemplateFamilyName.Value;
                if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue) dc.RelatedDocuments = model.RelatedDocuments.Value;
                if (model.DossierTemplateName != null && model.DossierTemplateName.HasValue) dc.DossierTemplateName = model.DossierTemplateName.Value;
                if (model.DocumentTemplateDocumentType != null && model.DocumentTemplateDocumentType.HasValue) dc.DocumentTemplateDocumentType = model.DocumentTemplateDocumentType.Value.Value;
                if (model.DocumentTemplateCompanyType != null && model.DocumentTemplateCompanyType.HasValue) dc.DocumentTemplateCompanyType = model.DocumentTemplateCompanyType.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Converts a tree of document template results to a contract list in child-node order; a
        /// null tree or one without children yields null, not an empty list.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> Transform(NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> models)
        {
            var dcs = default(CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract>);

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }
    }
}
