/*
 * Copies an administrative document template data contract from the service layer into the MVC
 * model, and merges a list of such contracts into a tree node collection. The single-item overload
 * sets each field's Value and then its OriginalValue to the same thing, so both match right after
 * loading. The collection overload calls the single-item overload once per contract, matching by
 * InternalUID: a model already in the list is updated in place, and an unseen one is added as a
 * new node.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Класът отговаря за адаптери за нужните модели.
    /// </summary>

    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// Метод, който преобразува подадения модел
        /// </summary>
        /// <param name="model">Адаптиращ се модел</param>
        /// <param name="dc">dataContract, където са данните за адаптиране</param>
        /// <returns>Резултатния модел</returns>        
        public static AdministrativeDocumentTemplateModel Transform(AdministrativeDocumentTemplateModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateDataContract dc)
        {
            // A null contract changes nothing, and the model passed in is returned as is, which
            // may be null.
            if (dc != null)
            {
                // Passing a null model asks for a fresh instance; the collection overload relies
                // on this for contracts it has not seen yet.
                if (model == null) model = new AdministrativeDocumentTemplateModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                model.ValidationTime.Value = dc.ValidationTime;
                model.ValidationTime.OriginalValue = model.ValidationTime.Value;
                model.Periodicity.Value = dc.Periodicity;
                model.Periodicity.OriginalValue = model.Periodicity.Value;
                // Nullable fields are copied only when the contract has a value. If a reused model
                // gets a contract with SubstituteLast null, it keeps its earlier Value and
                // OriginalValue.
                if (dc.SubstituteLast.HasValue)
                {
                    model.SubstituteLast.Value = dc.SubstituteLast;
                    model.SubstituteLast.OriginalValue = model.SubstituteLast.Value;
                }
                model.SpecificLanguage.Value = dc.SpecificLanguage;
                model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value;
                if (dc.TimeMeasurement.HasValue)
                {
                    model.TimeMeasurement.Value = dc.TimeMeasurement;
                    model.TimeMeasurement.OriginalValue = model.TimeMeasurement.Value;
                }
                model.AllMarketsAndPortals.Value = dc.AllMarketsAndPortals;
                model.AllMarketsAndPortals.OriginalValue = model.AllMarketsAndPortals.Value;
                // Id lists are converted to node collections, and MarkAsSaved is called after both
                // Value and OriginalValue are set. A null list leaves the existing collection
                // untouched.
                if (dc.MarketsIds != null)
                {
                    model.MarketsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    model.MarketsIds.MarkAsSaved();
                }
                if (dc.PortalsIds != null)
                {
                    model.PortalsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentType.OriginalValue = model.DocumentType.Value;
                model.CompanyType.Value = dc.CompanyType;
                model.CompanyType.OriginalValue = model.CompanyType.Value;
                model.AllCountries.Value = dc.AllCountries;
                model.AllCountries.OriginalValue = model.AllCountries.Value;
                if (dc.ForeignCountries != null)
                {
                    // The current collection is passed into a Transform overload, so existing
                    // entries can be updated instead of rebuilt.
                    model.ForeignCountries.Value = Transform(model.ForeignCountries.Value, dc.ForeignCountries);
                    model.ForeignCountries.OriginalValue = model.ForeignCountries.Value;
                }
                if (dc.DocumentRelationIds != null)
                {
                    model.DocumentRelationIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.DocumentRelationIds);
                    model.DocumentRelationIds.OriginalValue = model.DocumentRelationIds.Value;
                    model.DocumentRelationIds.MarkAsSaved();
                }
                if (dc.ParameterTemplates != null)
                {
                    model.ParameterTemplates.Value = Transform(model.ParameterTemplates.Value, dc.ParameterTemplates);
                    model.ParameterTemplates.OriginalValue = model.ParameterTemplates.Value;
                }
                model.AdministrativeDossierTemplateId.Value = dc.AdministrativeDossierTemplateId;
                model.AdministrativeDossierTemplateId.OriginalValue = model.AdministrativeDossierTemplateId.Value;
                model.FamilyId.Value = dc.FamilyId;
                model.FamilyId.OriginalValue = model.FamilyId.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Code is skipped when null, unlike Name, so a reused model keeps its previous
                // code.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // Audit data is filled last, after every field has been copied.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Метод, който преобразува подадения Collection за показване в клиента
        /// </summary>
        /// <param name="list">Колекцията, коорато ще записваме данните</param>
        /// <param name="dcs">Колекцията от обекти, които ще записваме</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateDataContract> dcs)
        {
            // For a null or empty contract list, the list is returned unchanged, possibly null,
            // and HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing node models are indexed by InternalUID. ToDictionary throws if the list
                // already holds two nodes with the same InternalUID.
                var dictionary = System.Linq.Enumerable.ToDictionary(list, o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    // For example, if the list holds A and the contracts are A and B, A is updated
                    // in place and B is appended as a new node. Adding the new model to the
                    // dictionary means a repeated InternalUID later in the same contract list
                    // updates that node instead of adding a second one.
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new AdministrativeDocumentTemplateModelValueNode(model));
                        dictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed here, because the model is non-null and
                        // is filled in place.
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
}
