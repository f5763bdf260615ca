/*
 * Maps company type scope contracts to MVC models, and maps registration confirmation search
 * results between contracts and models in both directions. Each single-item Transform fills a
 * model, creating one when none is passed, and sets every copied field's OriginalValue equal to
 * its Value. Each list Transform merges a contract page into a tree node by InternalUID: unknown
 * entries become new child nodes, and known entries are updated in place through the single-item
 * overload. The node's HasMoreChildNodes flag is copied from the page's HasMoreEntities.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region REGION - CompanyTypeScopeAggregate

        /// <summary>
        /// Merges a page of scope contracts into the node. When dcs is null or empty, list is
        /// returned as passed, possibly null, and HasMoreChildNodes is left as it was. Existing
        /// children whose InternalUID is absent from the page are kept, so repeated calls grow the
        /// node page by page.
        /// </summary>
        public static NodeBase<CompanyTypeScopeModelValueNode> Transform(NodeBase<CompanyTypeScopeModelValueNode> list, CustomListDataContract<CompanyTypeScopeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeScopeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built once, before the loop, so each contract is matched with one
                // lookup. ToDictionary throws if two existing children share an InternalUID.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((CompanyTypeScopeModel)null, dc);
                        list.AddChildNode(new CompanyTypeScopeModelValueNode(model));
                        // Registering the new model here means a second contract with the same
                        // InternalUID in the same page updates this model instead of adding a
                        // duplicate node. For items A, B, A the node gets two children, and the
                        // second A's values overwrite the first's.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing node holds this same model instance, so updating it in
                        // place changes what the node shows without replacing the node.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies a create contract into the model. With a null dc, the model is returned as
        /// passed, or null if none was given. Id and ActivationState are always overwritten. Scope
        /// is copied only when the contract carries one; otherwise the model's previous Scope Value
        /// and OriginalValue stay, or the defaults of a newly created model.
        /// </summary>
        public static CompanyTypeScopeModel Transform(CompanyTypeScopeModel model, CompanyTypeScopeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeScopeModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // After loading, Value and OriginalValue agree, so a later edit to Value is the
                // only thing that makes them differ.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Scope.HasValue)
                {
                    model.Scope.Value = dc.Scope.Value;
                    model.Scope.OriginalValue = model.Scope.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the plain scope overload, but each item goes through the create-contract
        /// Transform. For a known InternalUID, the model's VersionNumber is therefore left
        /// untouched.
        /// </summary>
        public static NodeBase<CompanyTypeScopeModelValueNode> Transform(NodeBase<CompanyTypeScopeModelValueNode> list, CustomListDataContract<CompanyTypeScopeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeScopeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((CompanyTypeScopeModel)null, dc);
                        list.AddChildNode(new CompanyTypeScopeModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Works like the create overload, with the same rule for Scope, and also overwrites
        /// VersionNumber and its OriginalValue from the contract.
        /// </summary>
        public static CompanyTypeScopeModel Transform(CompanyTypeScopeModel model, CompanyTypeScopeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyTypeScopeModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Scope.HasValue)
                {
                    model.Scope.Value = dc.Scope.Value;
                    model.Scope.OriginalValue = model.Scope.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge again, delegating each item to the update-contract Transform, so matched
        /// models also get their VersionNumber refreshed.
        /// </summary>
        public static NodeBase<CompanyTypeScopeModelValueNode> Transform(NodeBase<CompanyTypeScopeModelValueNode> list, CustomListDataContract<CompanyTypeScopeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyTypeScopeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((CompanyTypeScopeModel)null, dc);
                        list.AddChildNode(new CompanyTypeScopeModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion


        #region REGION - CompanyRegistrationConfirmationIndexedSearchQueryResultSetAggregate

        /// <summary>
        /// Builds a contract from a model and returns null for a null model. Each field is copied
        /// only when the model property exists and reports HasValue. Any other field keeps the
        /// contract's default, so an empty model yields a contract carrying only its InternalUID.
        /// </summary>
        public static CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract Transform(CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel model)
        {
            CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id, State and CreateDate are unwrapped twice because the contract takes the
                    // underlying value. VersionDate below is assigned with a single Value.
                    result.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = model.Description.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    result.State = model.State.Value.Value;
                }
                if (model.CreateDate != null && model.CreateDate.HasValue)
                {
                    result.CreateDate = model.CreateDate.Value.Value;
                }
                if (model.VersionDate != null && model.VersionDate.HasValue)
                {
                    result.VersionDate = model.VersionDate.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Converts the node's children to a contract list in child order. A null node, or one
        /// without children, yields null rather than an empty list. HasMoreEntities is not set from
        /// HasMoreChildNodes. A child whose Value is null adds a null item, because the single-item
        /// Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract> Transform(NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract>();
                foreach (var nodeModel in models.ChildNodes)
                {
                    result.Items.Add(Transform(nodeModel.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Copies a search result contract into the model. Id, Name, Description, State and
        /// CreateDate are always overwritten, even with null or default values from the contract.
        /// VersionDate is copied only when the contract has one, so an existing model keeps its
        /// earlier VersionDate otherwise.
        /// </summary>
        public static CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel Transform(CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel model, CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.CreateDate.Value = dc.CreateDate;
                model.CreateDate.OriginalValue = model.CreateDate.Value;
                if (dc.VersionDate.HasValue)
                {
                    model.VersionDate.Value = dc.VersionDate;
                    model.VersionDate.OriginalValue = model.VersionDate.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same InternalUID merge as the scope overloads. An empty or null page leaves list and its
        /// HasMoreChildNodes flag as they were, and duplicates within a page update the first model
        /// created for that InternalUID.
        /// </summary>
        public static NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((CompanyRegistrationConfirmationIndexedSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

    }
}
