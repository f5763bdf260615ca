/*
 * Copies the data in the initialisation response into the display controller's model, one model
 * property at a time. Each property gets its new Value from an adapter's Transform, which is given
 * both the current model value and the response value. OriginalValue is then set to that same
 * result, so the two start out equal. Single objects are copied only when not null, and
 * collections only when not null and holding at least one item, so a missing or empty response
 * field leaves that model property as it was. The three selection lists of Int64 identifiers are
 * rebuilt as fresh node trees instead of going through an adapter, and the OnAfterFillModel hook
 * runs last.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
    {
        /// <summary>
        /// The method is virtual, so a derived controller can replace the whole mapping. resp is
        /// dereferenced at once, so it must not be null. Each block touches only its own model
        /// property, so the blocks do not depend on one another's order.
        /// </summary>
        protected virtual void FillModel(InitAdministrativeDocumentTemplateDisplayModelResponseMessage resp)
        {
            if (resp.CurrentAdministrativeDocumentTemplate != null)
            {
                // Transform receives the existing model value as its first argument, so the result
                // can depend on both the model's prior content and the response. The returned
                // value replaces Value.
                this.Model.CurrentAdministrativeDocumentTemplate.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.CurrentAdministrativeDocumentTemplate.Value, resp.CurrentAdministrativeDocumentTemplate);
                // Setting OriginalValue right after Value makes both hold the same result,
                // recording the freshly loaded state as this property's baseline.
                this.Model.CurrentAdministrativeDocumentTemplate.OriginalValue = this.Model.CurrentAdministrativeDocumentTemplate.Value;
            }
            // Collections use a stricter guard than single objects: a list with Count 0 is treated
            // like null. For example, an empty Dossiers list keeps whatever Value and
            // OriginalValue the model already had instead of clearing them.
            if (resp.Dossiers != null && resp.Dossiers.Count > 0)
            {
                this.Model.Dossiers.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.Dossiers.Value, resp.Dossiers);
                this.Model.Dossiers.OriginalValue = this.Model.Dossiers.Value;
            }
            // Markets and portals are mapped by AdministrationModelsAdapter rather than
            // AdministrativedocumentsModelsAdapter, which matches the Administration models
            // namespace imported above.
            if (resp.AllMarkets != null && resp.AllMarkets.Count > 0)
            {
                this.Model.AllMarkets.Value = AdministrationModelsAdapter.Transform(this.Model.AllMarkets.Value, resp.AllMarkets);
                this.Model.AllMarkets.OriginalValue = this.Model.AllMarkets.Value;
            }
            if (resp.DocumentMarkets != null && resp.DocumentMarkets.Count > 0)
            {
                this.Model.DocumentMarkets.Value = AdministrationModelsAdapter.Transform(this.Model.DocumentMarkets.Value, resp.DocumentMarkets);
                this.Model.DocumentMarkets.OriginalValue = this.Model.DocumentMarkets.Value;
            }
            if (resp.AllPortals != null && resp.AllPortals.Count > 0)
            {
                this.Model.AllPortals.Value = AdministrationModelsAdapter.Transform(this.Model.AllPortals.Value, resp.AllPortals);
                this.Model.AllPortals.OriginalValue = this.Model.AllPortals.Value;
            }
            if (resp.DocumentPortals != null && resp.DocumentPortals.Count > 0)
            {
                this.Model.DocumentPortals.Value = AdministrationModelsAdapter.Transform(this.Model.DocumentPortals.Value, resp.DocumentPortals);
                this.Model.DocumentPortals.OriginalValue = this.Model.DocumentPortals.Value;
            }
            if (resp.TimeMeasurementList != null && resp.TimeMeasurementList.Count > 0)
            {
                this.Model.TimeMeasurementList.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.TimeMeasurementList.Value, resp.TimeMeasurementList);
                this.Model.TimeMeasurementList.OriginalValue = this.Model.TimeMeasurementList.Value;
            }
            if (resp.NationalityType != null && resp.NationalityType.Count > 0)
            {
                this.Model.NationalityType.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.NationalityType.Value, resp.NationalityType);
                this.Model.NationalityType.OriginalValue = this.Model.NationalityType.Value;
            }
            if (resp.AllParameterTypes != null && resp.AllParameterTypes.Count > 0)
            {
                this.Model.AllParameterTypes.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.AllParameterTypes.Value, resp.AllParameterTypes);
                this.Model.AllParameterTypes.OriginalValue = this.Model.AllParameterTypes.Value;
            }
            // Country data is mapped by the reference-data CoreModelsAdapter, named here with its
            // full namespace.
            if (resp.CurrentCountry != null)
            {
                this.Model.CurrentCountry.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CurrentCountry.Value, resp.CurrentCountry);
                this.Model.CurrentCountry.OriginalValue = this.Model.CurrentCountry.Value;
            }
            if (resp.AllCountriesList != null && resp.AllCountriesList.Count > 0)
            {
                this.Model.AllCountriesList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.AllCountriesList.Value, resp.AllCountriesList);
                this.Model.AllCountriesList.OriginalValue = this.Model.AllCountriesList.Value;
            }
            if (resp.ForeignCountriesToDisplay != null && resp.ForeignCountriesToDisplay.Count > 0)
            {
                this.Model.ForeignCountriesToDisplay.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.ForeignCountriesToDisplay.Value, resp.ForeignCountriesToDisplay);
                this.Model.ForeignCountriesToDisplay.OriginalValue = this.Model.ForeignCountriesToDisplay.Value;
            }
            if (resp.FamilyList != null && resp.FamilyList.Count > 0)
            {
                this.Model.FamilyList.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.FamilyList.Value, resp.FamilyList);
                this.Model.FamilyList.OriginalValue = this.Model.FamilyList.Value;
            }
            if (resp.RelatedDocumentsToDisplay != null && resp.RelatedDocumentsToDisplay.Count > 0)
            {
                this.Model.RelatedDocumentsToDisplay.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.RelatedDocumentsToDisplay.Value, resp.RelatedDocumentsToDisplay);
                this.Model.RelatedDocumentsToDisplay.OriginalValue = this.Model.RelatedDocumentsToDisplay.Value;
            }
            if (resp.AllDocumentTemplates != null && resp.AllDocumentTemplates.Count > 0)
            {
                this.Model.AllDocumentTemplates.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.AllDocumentTemplates.Value, resp.AllDocumentTemplates);
                this.Model.AllDocumentTemplates.OriginalValue = this.Model.AllDocumentTemplates.Value;
            }
            if (resp.CurrentRelatedDocument != null)
            {
                this.Model.CurrentRelatedDocument.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.CurrentRelatedDocument.Value, resp.CurrentRelatedDocument);
                this.Model.CurrentRelatedDocument.OriginalValue = this.Model.CurrentRelatedDocument.Value;
            }
            if (resp.CurrentParameter != null)
            {
                this.Model.CurrentParameter.Value = AdministrativedocumentsModelsAdapter.Transform(this.Model.CurrentParameter.Value, resp.CurrentParameter);
                this.Model.CurrentParameter.OriginalValue = this.Model.CurrentParameter.Value;
            }
            if (resp.ParametersSelected != null && resp.ParametersSelected.Count > 0)
            {
                // Selections are plain Int64 lists, so no adapter is used. A new root node
                // replaces any previous tree instead of being merged with it.
                this.Model.ParametersSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned before the loop adds children. When NodeBase is a
                // reference type, both properties point at one node, so the children added below
                // appear in both.
                this.Model.ParametersSelected.OriginalValue = this.Model.ParametersSelected.Value;
                // Each identifier becomes one child node, in the order the response enumerates
                // them. For Items of 5 then 9, the root ends up with two children holding 5 and 9.
                // Duplicate identifiers are not filtered out.
                foreach (Int64 val in resp.ParametersSelected.Items)
                {
                    this.Model.ParametersSelected.Value.AddChildNode(new Int64ValueNode(val));
                }
            }
            // This is the same rebuild as for ParametersSelected, applied to the selected country
            // identifiers.
            if (resp.CountriesSelected != null && resp.CountriesSelected.Count > 0)
            {
                this.Model.CountriesSelected.Value = new NodeBase<Int64ValueNode>();
                this.Model.CountriesSelected.OriginalValue = this.Model.CountriesSelected.Value;
                foreach (Int64 val in resp.CountriesSelected.Items)
                {
                    this.Model.CountriesSelected.Value.AddChildNode(new Int64ValueNode(val));
                }
            }
            // This is the same rebuild again, for the selected related-document identifiers.
            if (resp.RelatedSelected != null && resp.RelatedSelected.Count > 0)
            {
                this.Model.RelatedSelected.Value = new NodeBase<Int64ValueNode>();
                this.Model.RelatedSelected.OriginalValue = this.Model.RelatedSelected.Value;
                foreach (Int64 val in resp.RelatedSelected.Items)
                {
                    this.Model.RelatedSelected.Value.AddChildNode(new Int64ValueNode(val));
                }
            }
            // The hook is called only after every property has been filled, so an override can
            // rely on the complete model. It runs even when every response field was null or
            // empty.
            this.OnAfterFillModel();
        }
    }
}
