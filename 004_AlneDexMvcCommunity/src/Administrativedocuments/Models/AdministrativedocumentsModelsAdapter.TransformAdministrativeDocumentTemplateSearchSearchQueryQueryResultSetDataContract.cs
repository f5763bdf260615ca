/*
 * Copies search-result data contracts into MVC models and merges a result list into a tree node.
 * The single-item Transform sets each model field's Value from the contract and then sets
 * OriginalValue to the same value, so the two match after loading. The list Transform keys the
 * node's current children by InternalUID. It appends a new node for each unknown ID and refreshes
 * the known ones in place through the single-item overload.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System.Linq;
    using AlneDex.Mvc.Community.Administrativedocuments.Resources;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// A null contract returns the passed model untouched, which may itself be null. Otherwise
        /// the model is created if needed and filled field by field. The guarded fields
        /// (SubstituteLast, DocumentTemplateSelected, AddedOnAmendment, RemovedOnAmendment, Month,
        /// Year) are copied only when the contract holds a value. Every other field is overwritten
        /// unconditionally.
        /// </summary>
        public static AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel Transform(AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel model, AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                
                model.DocumentTemplateId.Value = dc.DocumentTemplateId;
                model.DocumentTemplateId.OriginalValue = model.DocumentTemplateId.Value;
                
                model.DocumentTemplateCode.Value = dc.DocumentTemplateCode;
                model.DocumentTemplateCode.OriginalValue = model.DocumentTemplateCode.Value;
                
                // When the contract value is null, the model keeps whatever SubstituteLast it
                // already had, so refreshing an existing model does not clear it. The same pattern
                // applies to the other guarded fields below.
                if(dc.SubstituteLast!=null){
                model.SubstituteLast.Value = dc.SubstituteLast;
                model.SubstituteLast.OriginalValue = model.SubstituteLast.Value;
                }
                
                model.DocumentTemplateName.Value = dc.DocumentTemplateName;
                model.DocumentTemplateName.OriginalValue = model.DocumentTemplateName.Value;
                
                model.DossierTemplateName.Value = dc.DossierTemplateName;
                model.DossierTemplateName.OriginalValue = model.DossierTemplateName.Value;
                
                model.ValidationTime.Value = dc.ValidationTime;
                model.ValidationTime.OriginalValue = model.ValidationTime.Value;
                
                model.Periodicity.Value = dc.Periodicity;
                model.Periodicity.OriginalValue = model.Periodicity.Value;
                
                model.SpecificLanguage.Value = dc.SpecificLanguage;
                model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value;
                
                model.CreateDate.Value = dc.CreateDate;
                model.CreateDate.OriginalValue = model.CreateDate.Value;
                
                model.Status.Value = dc.Status;
                model.Status.OriginalValue = model.Status.Value;
                
                model.TimeMeasurement.Value = dc.TimeMeasurement;
                model.TimeMeasurement.OriginalValue = model.TimeMeasurement.Value;
                
                if(dc.DocumentTemplateSelected!=null){
                model.DocumentTemplateSelected.Value = dc.DocumentTemplateSelected;
                model.DocumentTemplateSelected.OriginalValue = model.DocumentTemplateSelected.Value;
                }
                
                if(dc.AddedOnAmendment!=null){
                model.AddedOnAmendment.Value = dc.AddedOnAmendment;
                model.AddedOnAmendment.OriginalValue = model.AddedOnAmendment.Value;
                }
                
                if(dc.RemovedOnAmendment!=null){
                model.RemovedOnAmendment.Value = dc.RemovedOnAmendment;
                model.RemovedOnAmendment.OriginalValue = model.RemovedOnAmendment.Value;
                }
                
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                
                if(dc.Month != null){
                model.Month.Value = dc.Month;
                model.Month.OriginalValue = model.Month.Value;
                }
                
                if(dc.Year != null){
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                }
                
                model.DocumentTemplateFamily.Value = dc.DocumentTemplateFamily;
                model.DocumentTemplateFamily.OriginalValue = model.DocumentTemplateFamily.Value;
                
            }
            return model;
        }
                
        /// <summary>
        /// Adapt between AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode and 
        /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode> Transform(
            NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode> list, 
            CustomListDataContract<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the node exactly as passed, even if it is
            // null, and leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode>();
                // The paging flag comes from the contract list only when at least one item
                // arrived.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // ToDictionary throws if two existing children share an InternalUID. It also reads
                // Value on every child, so each child must carry a model.
                var existingItems = list.ToDictionary(o => o.Value.InternalUID,o => o.Value);
                AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel m;
                foreach (AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetDataContract dc in dcs.Items)
                {
                    // Each new model is added to the dictionary at once, so a repeated InternalUID
                    // inside dcs refreshes the model created earlier instead of adding a second
                    // node. For example, with children [A] and contracts A, B, B, A is refreshed,
                    // one B node is appended, and that node is then refreshed by the second B.
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode(m));
                        existingItems.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The existing model is updated in place, so its node keeps its position.
                        // Children whose InternalUID is absent from dcs are left in the list.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            // The list may be a newly created node, so callers should use the returned value
            // rather than the argument they passed.
            return list;
        }
    }
}
