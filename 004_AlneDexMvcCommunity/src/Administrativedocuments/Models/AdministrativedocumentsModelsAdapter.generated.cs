/*
 * Converts query result sets between service data contracts and MVC view models, and merges
 * contract lists into model trees. The two list-to-tree overloads share one pattern: index the
 * tree's current nodes by InternalUID, update matching models in place, and append new nodes for
 * unseen identifiers. For dossier templates, the model-to-contract direction copies only wrapped
 * fields that hold values. The contract-to-model direction overwrites every field and sets each
 * OriginalValue equal to Value, so a freshly loaded model starts with matching pairs.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models {
    
    
    /// <summary>
    /// AdministrativedocumentsModelsAdapter class.
    /// </summary>
    public static partial class AdministrativedocumentsModelsAdapter {
        
        /// <summary>
        /// Transform method.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract> dcs) {
            // A null or empty contract list returns the tree unchanged, even when it is null, and
            // leaves HasMoreChildNodes untouched.
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    // A tree is created only when there is at least one contract to add to it.
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode>();
                }
                // The paging flag always reflects the latest batch, so merging a final page clears
                // a flag set by an earlier page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes by InternalUID. ToDictionary throws if two existing
                // nodes share an InternalUID, and it fails if a node's Value is null.
                System.Collections.Generic.Dictionary<System.Guid, AdministrativeDocumentTemplateSearchQueryQueryResultSetModel> existingItems = System.Linq.Enumerable.ToDictionary(list, ((System.Func<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode, System.Guid>)(o => o.Value.InternalUID)), ((System.Func<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode, AdministrativeDocumentTemplateSearchQueryQueryResultSetModel>)(o => o.Value)));
                AdministrativeDocumentTemplateSearchQueryQueryResultSetModel model;
                foreach (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract dc in dcs.Items) {
                    // Example: the tree holds A and the batch holds A and B. A's model is updated
                    // in place and B is appended as a new node.
                    if ((existingItems.ContainsKey(dc.InternalUID) == false)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else {
                        // Updating the existing model keeps the node's position and object
                        // identity in the tree.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Transforms the AdministrativeDossierTemplateByCodeQueryResultSetModel instance into a AdministrativeDossierTemplateByCodeQueryResultSetDataContract instance
        /// </summary>
        /// <returns>Returns the resulting AdministrativeDossierTemplateByCodeQueryResultSetDataContract instance.</returns>
        public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract Transform(AdministrativeDossierTemplateByCodeQueryResultSetModel model) {
            // A null model yields a null contract rather than an empty one.
            AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract dc = null;
            if ((model != null)) {
                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract();
                if ((model != null)) {
                    dc.InternalUID = model.InternalUID;
                }
                // The Id wrapper holds a nullable long, so Value.Value unwraps it. When the
                // wrapper is missing or empty, dc.Id keeps the contract's default.
                if (((model.Id != null) 
                            && model.Id.HasValue)) {
                    dc.Id = model.Id.Value.Value;
                }
                // Code and Name follow the same rule: an unset field leaves the contract's default
                // in place instead of copying null.
                if (((model.Code != null) 
                            && model.Code.HasValue)) {
                    dc.Code = model.Code.Value;
                }
                if (((model.Name != null) 
                            && model.Name.HasValue)) {
                    dc.Name = model.Name.Value;
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms the AdministrativeDossierTemplateByCodeQueryResultSetModel tree into a list of AdministrativeDossierTemplateByCodeQueryResultSetDataContract instances
        /// </summary>
        /// <returns>Returns the resulting list of AdministrativeDossierTemplateByCodeQueryResultSetDataContract instances.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode> models) {
            // A null tree, or one without child nodes, returns null rather than an empty list, so
            // callers must handle null.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract> dcs = null;
            if (((models != null) 
                        && models.HasChildNodes)) {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract>();
                foreach (AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode childNode in models.ChildNodes) {
                    // Each child goes through the single-instance overload, so a node whose Value
                    // is null adds a null item to the list.
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }
        
        /// <summary>
        /// Transforms the AdministrativeDossierTemplateByCodeQueryResultSetDataContract instance into a AdministrativeDossierTemplateByCodeQueryResultSetModel instance
        /// </summary>
        /// <returns>Returns the resulting AdministrativeDossierTemplateByCodeQueryResultSetModel instance.</returns>
        public static AdministrativeDossierTemplateByCodeQueryResultSetModel Transform(AdministrativeDossierTemplateByCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract dc) {
            // A null contract returns the model argument as passed, which may itself be null.
            if ((dc != null)) {
                if ((model == null)) {
                    model = new AdministrativeDossierTemplateByCodeQueryResultSetModel();
                }
                // Every field is overwritten from the contract, so values edited on an existing
                // model are replaced when it is merged again.
                model.InternalUID = dc.InternalUID;
                // The contract's long is wrapped as a nullable so it fits the model's Id field.
                model.Id.Value = new System.Nullable<long>(dc.Id);
                // Setting OriginalValue to the same value makes the loaded data the baseline. Only
                // edits made after this point make Value differ from OriginalValue.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Transforms the list of AdministrativeDossierTemplateByCodeQueryResultSetDataContract instances into a AdministrativeDossierTemplateByCodeQueryResultSetModel tree
        /// </summary>
        /// <returns>Returns the resulting AdministrativeDossierTemplateByCodeQueryResultSetModel tree.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract> dcs) {
            // Same merge as the search-result overload: a null or empty batch returns the tree as
            // is.
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode>();
                }
                // Copies the service's flag for whether more entities remain beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Duplicate InternalUIDs among the tree's existing nodes make this dictionary
                // build throw.
                System.Collections.Generic.Dictionary<System.Guid, AdministrativeDossierTemplateByCodeQueryResultSetModel> existingItems = System.Linq.Enumerable.ToDictionary(list, ((System.Func<AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode, System.Guid>)(o => o.Value.InternalUID)), ((System.Func<AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode, AdministrativeDossierTemplateByCodeQueryResultSetModel>)(o => o.Value)));
                AdministrativeDossierTemplateByCodeQueryResultSetModel model;
                foreach (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryResultSetDataContract dc in dcs.Items) {
                    // Example: a batch of C, C against an empty tree adds C once. The second C
                    // only reapplies the same contract to the model just created.
                    if ((existingItems.ContainsKey(dc.InternalUID) == false)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDossierTemplateByCodeQueryResultSetModelValueNode(model));
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else {
                        // Reuses the contract-to-model overload on the existing instance, which
                        // also resets each OriginalValue to the incoming value.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            // The same tree instance is returned when one was passed in, so callers may ignore the
            // result in that case.
            return list;
        }
    }
}
