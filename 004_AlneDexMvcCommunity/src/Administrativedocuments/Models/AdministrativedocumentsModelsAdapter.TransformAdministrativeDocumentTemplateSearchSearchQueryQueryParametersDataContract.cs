/*
 * Copies search query parameters from service data contracts into MVC models, either for one
 * contract or for a whole list merged into a tree node. The single-item Transform fills the model
 * field by field and creates it only when a contract is present. The list Transform matches
 * contracts to existing child nodes by InternalUID and calls the single-item overload either to
 * update a match in place or to build a new child. Contract fields that are null or empty leave
 * the model's current values untouched, so repeated loads merge data rather than replace it.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Administrativedocuments;

using Int64Node = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode;
using StringNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// When dc is null the given model is returned as is, which may be null; a new model is
        /// created only when there is data to copy.
        /// </summary>
        public static AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel Transform(AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel model, AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel();
                }

                // InternalUID is copied even when null, because the list overload uses it as the
                // key for matching existing models.
                model.InternalUID = dc.InternalUID;
                // Each field sets Value and then OriginalValue to the same value, so a freshly
                // loaded field starts with no difference between the two; a null contract field is
                // skipped and keeps the model's earlier value.
                if (dc.AllWords2Search != null) { model.AllWords2Search.Value = dc.AllWords2Search; model.AllWords2Search.OriginalValue = model.AllWords2Search.Value; }
                if (dc.ExactPhrase2Search != null) { model.ExactPhrase2Search.Value = dc.ExactPhrase2Search; model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value; }
                if (dc.OneOrMoreWords2Search != null) { model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search; model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value; }
                if (dc.WordsToExclude2Search != null) { model.WordsToExclude2Search.Value = dc.WordsToExclude2Search; model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value; }
                if (dc.DocumentTemplateName != null) { model.DocumentTemplateName.Value = dc.DocumentTemplateName; model.DocumentTemplateName.OriginalValue = model.DocumentTemplateName.Value; }
                if (dc.DocumentTemplateCode != null) { model.DocumentTemplateCode.Value = dc.DocumentTemplateCode; model.DocumentTemplateCode.OriginalValue = model.DocumentTemplateCode.Value; }
                if (dc.DossierTemplateName != null) { model.DossierTemplateName.Value = dc.DossierTemplateName; model.DossierTemplateName.OriginalValue = model.DossierTemplateName.Value; }
                // Nullable value-type fields are tested with HasValue instead of a null check,
                // with the same skip-on-empty rule.
                if (dc.ValidationTime.HasValue) { model.ValidationTime.Value = dc.ValidationTime; model.ValidationTime.OriginalValue = model.ValidationTime.Value; }
                if (dc.Periodicity.HasValue) { model.Periodicity.Value = dc.Periodicity; model.Periodicity.OriginalValue = model.Periodicity.Value; }
                if (dc.SpecificLanguage.HasValue) { model.SpecificLanguage.Value = dc.SpecificLanguage; model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value; }
                if (dc.CreateDateFrom.HasValue) { model.CreateDateFrom.Value = dc.CreateDateFrom; model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value; }
                if (dc.CreateDateTo.HasValue) { model.CreateDateTo.Value = dc.CreateDateTo; model.CreateDateTo.OriginalValue = model.CreateDateTo.Value; }
                if (dc.Active.HasValue) { model.Active.Value = dc.Active; model.Active.OriginalValue = model.Active.Value; }
                if (dc.DossierTemplateCode != null) { model.DossierTemplateCode.Value = dc.DossierTemplateCode; model.DossierTemplateCode.OriginalValue = model.DossierTemplateCode.Value; }
                if (dc.CountryCode != null) { model.CountryCode.Value = dc.CountryCode; model.CountryCode.OriginalValue = model.CountryCode.Value; }
                // An empty FamilyList is treated like null and keeps the earlier value. Otherwise
                // OriginalValue is taken from the new empty node before the loop adds one
                // Int64Node per id in contract order, so ids 3 and 7 give two children.
                if (dc.FamilyList != null && dc.FamilyList.Count > 0) { model.FamilyList.Value = new NodeBase<Int64Node>(); model.FamilyList.OriginalValue = model.FamilyList.Value; foreach (System.Int64 o in dc.FamilyList) { model.FamilyList.Value.AddChildNode(new Int64Node(o)); } }
                if (dc.StartIdx.HasValue) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; }
                if (dc.EndIdx.HasValue) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; }
                if (dc.OrderParam.HasValue) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value; }
            }



            return model;
        }

        public static NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersDataContract> dcs)
        {

            // A null or empty dcs returns list as passed, which may be null, and HasMoreChildNodes
            // is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children already share an InternalUID.
                var modelsRetrieved = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel model4Entity;
                foreach (var dc in dcs.Items)
                {
                    // Each new model is added to the dictionary straight away. If UID 5 appears
                    // twice in one batch, the second contract updates the model just created
                    // instead of adding a second node.
                    if (!modelsRetrieved.ContainsKey(dc.InternalUID))
                    {
                        model4Entity = Transform(null, dc);

                        list.AddChildNode(new AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode(model4Entity));
                        modelsRetrieved.Add(dc.InternalUID, model4Entity);
                    }
                    else
                    {
                        // A matched model is updated in place and keeps its position, and existing
                        // children missing from dcs are kept.
                        Transform(modelsRetrieved[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
