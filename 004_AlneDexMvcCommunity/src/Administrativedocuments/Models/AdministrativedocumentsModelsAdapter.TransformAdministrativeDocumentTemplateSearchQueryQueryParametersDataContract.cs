/*
 * Converts query parameters for administrative document and dossier template searches between
 * service data contracts and MVC models. The contract-to-model methods fill each model field
 * holder's Value and OriginalValue, creating the model when none is passed. The list variant
 * merges a contract list into a tree node, matching entries by InternalUID so that existing models
 * are updated in place and new ones are appended. The model-to-contract methods go the other way
 * for the by-code query and turn a node's children into a contract list. A null or empty source
 * leaves the target as passed, or yields null when there is no target.
 */
using AlneDex.CommonBusiness;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// Copies a contract into a model and returns it, and a null contract returns model
        /// unchanged, possibly null. Only non-null contract values are copied, so when an existing
        /// model is passed, fields the contract leaves null keep their earlier values. Each field
        /// holder on the model is dereferenced without a check, so the model must already hold a
        /// non-null holder for every field or a NullReferenceException follows.
        /// </summary>
        public static AdministrativeDocumentTemplateSearchQueryQueryParametersModel Transform(AdministrativeDocumentTemplateSearchQueryQueryParametersModel model, AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract dc)
        {
            if (dc != null)
            {   
                if (model == null)
                {
                    model = new AdministrativeDocumentTemplateSearchQueryQueryParametersModel();
                }
                // InternalUID is copied without a null check, unlike the fields below, and the
                // list merge keys models on it.
                model.InternalUID = dc.InternalUID;
                if (dc.DocumentTemplateName != null)
                {
                    model.DocumentTemplateName.Value = dc.DocumentTemplateName;
                    // Setting OriginalValue to the value just assigned makes the loaded value the
                    // holder's baseline, and the same pair of assignments repeats for every field
                    // below.
                    model.DocumentTemplateName.OriginalValue = model.DocumentTemplateName.Value;
                }
                if (dc.DocumentTemplateCode != null)
                {
                    model.DocumentTemplateCode.Value = dc.DocumentTemplateCode;
                    model.DocumentTemplateCode.OriginalValue = model.DocumentTemplateCode.Value;
                }
                if (dc.DossierTemplateName != null)
                {
                    model.DossierTemplateName.Value = dc.DossierTemplateName;
                    model.DossierTemplateName.OriginalValue = model.DossierTemplateName.Value;
                }
                if (dc.ValidationTime != null)
                {
                    model.ValidationTime.Value = dc.ValidationTime;
                    model.ValidationTime.OriginalValue = model.ValidationTime.Value;
                }
                if (dc.Periodicity != null)
                {
                    model.Periodicity.Value = dc.Periodicity;
                    model.Periodicity.OriginalValue = model.Periodicity.Value;
                }
                if (dc.SpecificLanguage != null)
                {
                    model.SpecificLanguage.Value = dc.SpecificLanguage;
                    model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value;
                }
                if (dc.CreateDateFrom != null)
                {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }
                if (dc.CreateDateTo != null)
                {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }
                if (dc.DossierTemplateCode != null)
                {
                    model.DossierTemplateCode.Value = dc.DossierTemplateCode;
                    model.DossierTemplateCode.OriginalValue = model.DossierTemplateCode.Value;
                }
                if (dc.DossierTemplateId != null)
                {
                    model.DossierTemplateId.Value = dc.DossierTemplateId;
                    model.DossierTemplateId.OriginalValue = model.DossierTemplateId.Value;
                }
                if (dc.CountryCode != null)
                {
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if (dc.Added != null)
                {
                    model.Added.Value = dc.Added;
                    model.Added.OriginalValue = model.Added.Value;
                }
                if (dc.DocumentsAddedCount != null)
                {
                    model.DocumentsAddedCount.Value = dc.DocumentsAddedCount;
                    model.DocumentsAddedCount.OriginalValue = model.DocumentsAddedCount.Value;
                }
                if (dc.LessThanXDocuments != null)
                {
                    model.LessThanXDocuments.Value = dc.LessThanXDocuments;
                    model.LessThanXDocuments.OriginalValue = model.LessThanXDocuments.Value;
                }
                if (dc.MoreThanXDocuments != null)
                {
                    model.MoreThanXDocuments.Value = dc.MoreThanXDocuments;
                    model.MoreThanXDocuments.OriginalValue = model.MoreThanXDocuments.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges contract items into list by InternalUID and returns it. Example: list holds A and
        /// the items are A, B, B. A's model is updated in place, the first B becomes a new node and
        /// is registered in values, and the second B then updates that same model instead of adding
        /// a second node.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns list as passed, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode>();
                }
                // The more-entities flag is overwritten from the incoming batch, not combined with
                // any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID, and ToDictionary throws if two
                // existing children share an InternalUID.
                var values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!values.ContainsKey(dc.InternalUID))
                    {
                        AdministrativeDocumentTemplateSearchQueryQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode(model));
                        // Registering the new model lets a later duplicate in the same batch
                        // update it rather than add another node.
                        values.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is ignored because the existing instance is modified
                        // in place and stays attached to its node.
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds the by-code contract from a model, and a null model returns null.
        /// </summary>
        public static AdministrativeDossierTemplateByCodeQueryParametersDataContract Transform(AdministrativeDossierTemplateByCodeQueryParametersModel model)
        {
            AdministrativeDossierTemplateByCodeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AdministrativeDossierTemplateByCodeQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Code is copied only when the holder exists and HasValue is true, and otherwise
                // dc.Code keeps the default value of a new contract.
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Converts each child node's model into a contract in child order. A null node or one
        /// without child nodes returns null rather than an empty list, and HasMoreEntities is not
        /// set here.
        /// </summary>
        public static CustomListDataContract<AdministrativeDossierTemplateByCodeQueryParametersDataContract> Transform(NodeBase<AdministrativeDossierTemplateByCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDossierTemplateByCodeQueryParametersDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AdministrativeDossierTemplateByCodeQueryParametersDataContract>();
                list.Items = new CustomList<AdministrativeDossierTemplateByCodeQueryParametersDataContract>();
                foreach (AdministrativeDossierTemplateByCodeQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // Transform returns null for a null model.
                    list.Items.Add(Transform(model.Value));
                }
            }
            return list;
        }
        /// <summary>
        /// Follows the same copy rules as the search-query version: a null contract returns model
        /// unchanged, and a null Code leaves the holder's existing value and baseline alone.
        /// </summary>
        public static AdministrativeDossierTemplateByCodeQueryParametersModel Transform(AdministrativeDossierTemplateByCodeQueryParametersModel model, AdministrativeDossierTemplateByCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {   
                if (model == null)
                {
                    model = new AdministrativeDossierTemplateByCodeQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
            }
            return model;
        }
    }
}
