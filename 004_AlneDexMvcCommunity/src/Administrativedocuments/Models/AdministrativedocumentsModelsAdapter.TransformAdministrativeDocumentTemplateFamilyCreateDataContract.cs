/*
 * Converts between service data contracts and MVC models for administrative document template
 * families and template search queries. The tree overload merges a page of family contracts into a
 * node tree keyed by InternalUID, adding new nodes and passing existing ones back through the
 * single-item Transform overload. The search-query overloads go the other way, copying only filter
 * values that are set from a model into a new contract. The list overload applies that copy to
 * each child node of a tree.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    ///  transform datacontracts to mvc model ids
    /// </summary>
    public static partial class AdministrativedocumentsModelsAdapter
    {

        /// <summary>
        /// add to tree list
        /// </summary>
        /// <param name="list">current list</param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateFamilyCreateDataContract> dcs)
        {
            //validate input data
            if (dcs != null && dcs.Count > 0)
            {
                // Reused for each new item; only assigned when a node is created.
                AdministrativeDocumentTemplateFamilyModel model;
                var aggregateRoots = dcs.Items;
                //check, if already is in collection
                if (list == null)
                {
                    // A null tree is replaced by a new root, so callers can pass null for the
                    // first page.
                    list = new NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode>();
                }
                // Paging flag comes from the contract batch, so it is only updated when the batch
                // is non-empty; an empty or null batch returns the tree untouched, which may still
                // be null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the tree's existing models by InternalUID; ToDictionary throws if two
                // existing nodes share a UID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in aggregateRoots)
                {
                    // Example: tree holds A and B, batch holds B and C. B goes to the else branch
                    // and C is appended, giving A, B, C in that order.
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);
                        list.AddChildNode(new AdministrativeDocumentTemplateFamilyModelValueNode(model));
                        // Registering the new model means a UID repeated later in the same batch
                        // is merged into it rather than added as a second node.
                        dic.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is handed to the same overload and its return value
                        // is ignored, so the node keeps its current model instance.
                        Transform(dic[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        
        #region AdministrativeDocumentTemplateSearchQuery
        public static AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract Transform(AdministrativeDocumentTemplateSearchQueryQueryParametersModel model)
        {
            // Stays null for a null model, so the caller gets null rather than an empty contract.
            AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract();

                if (model != null) dataContract.InternalUID = model.InternalUID;
                // Each filter is copied only when the model holds a value; unset filters leave the
                // contract's defaults in place.
                if (model.DocumentTemplateName != null && model.DocumentTemplateName.HasValue) dataContract.DocumentTemplateName = model.DocumentTemplateName.Value;
                if (model.DocumentTemplateCode != null && model.DocumentTemplateCode.HasValue) dataContract.DocumentTemplateCode = model.DocumentTemplateCode.Value;
                if (model.DossierTemplateName != null && model.DossierTemplateName.HasValue) dataContract.DossierTemplateName = model.DossierTemplateName.Value;
                if (model.ValidationTime != null && model.ValidationTime.HasValue) dataContract.ValidationTime = model.ValidationTime.Value;
                if (model.Periodicity != null && model.Periodicity.HasValue) dataContract.Periodicity = model.Periodicity.Value;
                if (model.SpecificLanguage != null && model.SpecificLanguage.HasValue) dataContract.SpecificLanguage = model.SpecificLanguage.Value;
                if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue) dataContract.CreateDateFrom = model.CreateDateFrom.Value;
                if (model.CreateDateTo != null && model.CreateDateTo.HasValue) dataContract.CreateDateTo = model.CreateDateTo.Value;
                if (model.DossierTemplateCode != null && model.DossierTemplateCode.HasValue) dataContract.DossierTemplateCode = model.DossierTemplateCode.Value;
                if (model.DossierTemplateId != null && model.DossierTemplateId.HasValue) dataContract.DossierTemplateId = model.DossierTemplateId.Value;
                if (model.CountryCode != null && model.CountryCode.HasValue) dataContract.CountryCode = model.CountryCode.Value;
                if (model.Added != null && model.Added.HasValue) dataContract.Added = model.Added.Value;
                if (model.DocumentsAddedCount != null && model.DocumentsAddedCount.HasValue) dataContract.DocumentsAddedCount = model.DocumentsAddedCount.Value;
                if (model.LessThanXDocuments != null && model.LessThanXDocuments.HasValue) dataContract.LessThanXDocuments = model.LessThanXDocuments.Value;
                if (model.MoreThanXDocuments != null && model.MoreThanXDocuments.HasValue) dataContract.MoreThanXDocuments = model.MoreThanXDocuments.Value;
                // State's value is unwrapped twice because the value held by the model itself
                // exposes a Value.
                if (model.State != null && model.State.HasValue) dataContract.State = model.State.Value.Value;
                // StartIdx and EndIdx carry the paging window to the service along with the
                // filters.
                if (model.StartIdx != null && model.StartIdx.HasValue) dataContract.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue) dataContract.EndIdx = model.EndIdx.Value;
                // OrderParam is unwrapped twice in the same way as State.
                if (model.OrderParam != null && model.OrderParam.HasValue) dataContract.OrderParam = model.OrderParam.Value.Value;

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dataContract.AllWords2Search = model.AllWords2Search.Value;
            }
            return dataContract;
        }

        public static CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract> Transform(NodeBase<AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract> dataContract = null;
            // A null tree or one without child nodes yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract>();
                dataContract.Items = new CustomList<AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    // Items keep the order of the child nodes; a child whose Value is null
                    // produces a null item from the single-model overload.
                    dataContract.Items.Add(Transform(node.Value));
                }
            }
            return dataContract;
        }
        #endregion
    }

}
