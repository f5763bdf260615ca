/*
 * Converts administrative-document query results between service data contracts and MVC tree-node
 * models. The first overload merges a list of country-code template results into a node tree keyed
 * by InternalUID, adding new items and passing known ones to the per-item Transform. The second
 * copies a search-result model into a new data contract, setting only the fields whose wrapper
 * holds a value. The third applies the second to each child of a node and collects the results in
 * a new contract list.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class AdministrativedocumentsModelsAdapter
    {
        #region Transform

        /// <summary>
        /// Returns the same node it was given, or a new one when it was null and there is data to
        /// merge.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode> list, CustomListDataContract<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract> dcs)
        {
            // On a null or empty contract list nothing is touched: a null node stays null and
            // HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode>();
                }

                // This paging flag is set before the merge, so it always reflects the latest
                // contract list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Create a dictionary of existing items so Update can be re-used
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // Adding each new model to the dictionary means a UID repeated within dcs
                    // creates one node only. For UIDs A, B, A: A and B get new nodes, and the
                    // second A goes to the update branch with the model built for the first A.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the per-item overload taking a model; a null model is
                        // passed for a new item, and its result is wrapped in a new child node.
                        model = Transform((AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel)null, dc);
                        list.AddChildNode(new AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is passed to the per-item Transform and no node is
                        // added, so the child keeps its place in the tree.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model; otherwise every contract field starts at its default.
        /// </summary>
        public static AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract Transform(AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel model)
        {
            AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // A field is copied only when its wrapper is non-null and HasValue is true;
                // otherwise the contract keeps its default. Fields read with Value.Value unwrap
                // twice.
                if (model.DocumentTemplateId != null && model.DocumentTemplateId.HasValue)
                    dc.DocumentTemplateId = model.DocumentTemplateId.Value.Value;

                if (model.DocumentTemplateCode != null && model.DocumentTemplateCode.HasValue)
                    dc.DocumentTemplateCode = model.DocumentTemplateCode.Value;

                if (model.SubstituteLast != null && model.SubstituteLast.HasValue)
                    dc.SubstituteLast = model.SubstituteLast.Value;

                if (model.DocumentTemplateName != null && model.DocumentTemplateName.HasValue)
                    dc.DocumentTemplateName = model.DocumentTemplateName.Value;

                if (model.DossierTemplateName != null && model.DossierTemplateName.HasValue)
                    dc.DossierTemplateName = model.DossierTemplateName.Value;

                if (model.ValidationTime != null && model.ValidationTime.HasValue)
                    dc.ValidationTime = model.ValidationTime.Value.Value;

                if (model.Periodicity != null && model.Periodicity.HasValue)
                    dc.Periodicity = model.Periodicity.Value.Value;

                if (model.SpecificLanguage != null && model.SpecificLanguage.HasValue)
                    dc.SpecificLanguage = model.SpecificLanguage.Value.Value;

                if (model.CreateDate != null && model.CreateDate.HasValue)
                    dc.CreateDate = model.CreateDate.Value.Value;

                if (model.Status != null && model.Status.HasValue)
                    dc.Status = model.Status.Value.Value;

                if (model.TimeMeasurement != null && model.TimeMeasurement.HasValue)
                    dc.TimeMeasurement = model.TimeMeasurement.Value.Value;

                if (model.DocumentTemplateSelected != null && model.DocumentTemplateSelected.HasValue)
                    dc.DocumentTemplateSelected = model.DocumentTemplateSelected.Value;

                if (model.AddedOnAmendment != null && model.AddedOnAmendment.HasValue)
                    dc.AddedOnAmendment = model.AddedOnAmendment.Value;

                if (model.RemovedOnAmendment != null && model.RemovedOnAmendment.HasValue)
                    dc.RemovedOnAmendment = model.RemovedOnAmendment.Value;

                if (model.CountryCode != null && model.CountryCode.HasValue)
                    dc.CountryCode = model.CountryCode.Value;

                if (model.Month != null && model.Month.HasValue)
                    dc.Month = model.Month.Value;

                if (model.Year != null && model.Year.HasValue)
                    dc.Year = model.Year.Value;

                if (model.DocumentTemplateFamily != null && model.DocumentTemplateFamily.HasValue)
                    dc.DocumentTemplateFamily = model.DocumentTemplateFamily.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children.
        /// </summary>
        public static CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract> Transform(NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract>();

                // Children are converted in node order. A child whose Value is null adds a null
                // entry, because the per-model overload returns null for a null model.
                foreach (AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        #endregion
    }
}
