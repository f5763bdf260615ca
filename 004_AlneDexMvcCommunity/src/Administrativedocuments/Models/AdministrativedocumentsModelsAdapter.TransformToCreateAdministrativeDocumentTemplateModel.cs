/*
 * Converts an administrative document template view model into the create data contract passed to
 * the service layer, and a tree of such models into a list of those contracts. The single-model
 * overload copies a field only when its wrapper on the model is non-null and reports HasValue, so
 * unset fields keep the contract's own initial values. Collection fields are converted as a whole
 * by SOAAdapter.Transform or TransformToCUDList. The tree overload calls the single-model overload
 * once for each child node, in child order.
 */
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
  public static partial class AdministrativedocumentsModelsAdapter
  {

    /// <summary>
    /// A null model yields null. Each field is checked and copied on its own, so the order of the
    /// blocks below does not matter.
    /// </summary>
    public static AdministrativeDocumentTemplateCreateDataContract TransformToCreate(AdministrativeDocumentTemplateModel model)
    {
      AdministrativeDocumentTemplateCreateDataContract ret = null;
      if (model != null)
      {
        ret = new AdministrativeDocumentTemplateCreateDataContract();
        if (model != null)
        {
          ret.InternalUID = model.InternalUID;
        }

        if (model.Name != null && model.Name.HasValue)
        {
          // Name, SubstituteLast and Code are unwrapped once, while the other scalar fields read
          // Value twice because the wrapper's Value is itself a wrapper.
          ret.Name = model.Name.Value;
        }

        if (model.IsActive != null && model.IsActive.HasValue)
        {
          ret.IsActive = model.IsActive.Value.Value;
        }

        if (model.ValidationTime != null && model.ValidationTime.HasValue)
        {
          ret.ValidationTime = model.ValidationTime.Value.Value;
        }

        if (model.Periodicity != null && model.Periodicity.HasValue)
        {
          ret.Periodicity = model.Periodicity.Value.Value;
        }

        if (model.SubstituteLast != null && model.SubstituteLast.HasValue)
        {
          ret.SubstituteLast = model.SubstituteLast.Value;
        }

        if (model.SpecificLanguage != null && model.SpecificLanguage.HasValue)
        {
          ret.SpecificLanguage = model.SpecificLanguage.Value.Value;
        }

        if (model.TimeMeasurement != null && model.TimeMeasurement.HasValue)
        {
          ret.TimeMeasurement = model.TimeMeasurement.Value.Value;
        }

        if (model.AllMarketsAndPortals != null && model.AllMarketsAndPortals.HasValue)
        {
          ret.AllMarketsAndPortals = model.AllMarketsAndPortals.Value.Value;
        }

        // Collection fields are checked only for null, with no HasValue test, and are handed over
        // whole rather than item by item.
        if (model.MarketsIds != null)
        {
          ret.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
        }

        if (model.PortalsIds != null)
        {
          ret.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
        }

        if (model.DocumentType != null && model.DocumentType.HasValue)
        {
          ret.DocumentType = model.DocumentType.Value.Value;
        }

        if (model.CompanyType != null && model.CompanyType.HasValue)
        {
          ret.CompanyType = model.CompanyType.Value.Value;
        }

        if (model.AllCountries != null && model.AllCountries.HasValue)
        {
          ret.AllCountries = model.AllCountries.Value.Value;
        }

        if (model.ForeignCountries != null)
        {
          // Foreign countries and parameter templates go through TransformToCUDList instead of
          // SOAAdapter.Transform, unlike the id lists around them.
          ret.ForeignCountries = TransformToCUDList(model.ForeignCountries);
        }

        if (model.DocumentRelationIds != null)
        {
          ret.DocumentRelationIds = SOAAdapter.Transform(model.DocumentRelationIds);
        }

        if (model.ParameterTemplates != null)
        {
          ret.ParameterTemplates = TransformToCUDList(model.ParameterTemplates);
        }

        if (model.AdministrativeDossierTemplateId != null && model.AdministrativeDossierTemplateId.HasValue)
        {
          ret.AdministrativeDossierTemplateId = model.AdministrativeDossierTemplateId.Value.Value;
        }

        if (model.FamilyId != null && model.FamilyId.HasValue)
        {
          ret.FamilyId = model.FamilyId.Value.Value;
        }

        if (model.Id != null && model.Id.HasValue)
        {
          // The Id is copied onto the create contract whenever the model carries one.
          ret.Id = model.Id.Value.Value;
        }

        if (model.ActivationState != null && model.ActivationState.HasValue)
        {
          ret.ActivationState = model.ActivationState.Value.Value;
        }

        if (model.Code != null && model.Code.HasValue)
        {
          ret.Code = model.Code.Value;
        }

      }

      return ret;
    }

    /// <summary>
    /// Returns null both for a null tree and for a tree with no child nodes, so callers cannot tell
    /// those cases apart from the result. Only the direct children are converted; for example, a
    /// root with three children gives a list of three items, and any deeper descendants are not
    /// visited.
    /// </summary>
    public static CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract> TransformToCreate(NodeBase<AdministrativeDocumentTemplateModelValueNode> models)
    {
      CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract> ret = null;
      if (models != null && models.HasChildNodes)
      {
        ret = new CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract>();
        ret.Items = new CustomList<AdministrativeDocumentTemplateCreateDataContract>();
        foreach (AdministrativeDocumentTemplateModelValueNode item in models.ChildNodes)
        {
          // A child whose Value is null adds a null entry, because the single-model overload
          // returns null for it.
          ret.Items.Add(TransformToCreate(item.Value));
        }

      }

      return ret;
    }

  }
}
