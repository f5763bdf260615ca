/*
 * Copies the data from an init response message into the controller's edit model for an
 * administrative document template. FillModel walks the response field by field. Single objects
 * are copied when they are not null, and collections are copied only when they are not null and
 * hold at least one item. Each copy goes through a models adapter: the documents one, the
 * administration one or the reference-data core one, depending on the field's type. Each adapter
 * gets the model's current value together with the response value. After every assignment,
 * OriginalValue is set from the new Value. The three selection id lists become trees of
 * Int64ValueNode children. The association flag is always copied, and OnAfterFillModel runs last.
 */
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Mail;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend the mapping. resp is dereferenced
        /// without a null check, so callers must pass a response object.
        /// </summary>
        protected virtual void FillModel(InitAdministrativeDocumentTemplateEditModelResponseMessage resp)
        {
            // Single-object fields are skipped only when null; when that happens the model keeps
            // whatever value it already held.
            if (resp.CurrentAdministrativeDocumentTemplate != null)
            {
                // The adapter receives both the existing model value and the contract object, and
                // its result replaces Value.
                this.Model.CurrentAdministrativeDocumentTemplate.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.CurrentAdministrativeDocumentTemplate.Value, resp.CurrentAdministrativeDocumentTemplate);
                // Assigned after Value so OriginalValue mirrors the freshly transformed data.
                // Swapping these two lines would leave OriginalValue holding the previous value
                // instead.
                this.Model.CurrentAdministrativeDocumentTemplate.OriginalValue = this.Model.CurrentAdministrativeDocumentTemplate.Value;
            }
            // An empty collection is treated like a missing one. A Dossiers list with Count 0
            // leaves the model's earlier Dossiers value untouched rather than clearing it.
            if (resp.Dossiers != null && resp.Dossiers.Count > 0)
            {
                this.Model.Dossiers.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.Dossiers.Value, resp.Dossiers);
                this.Model.Dossiers.OriginalValue = this.Model.Dossiers.Value;
            }
            if (resp.AllMarkets != null && resp.AllMarkets.Count > 0)
            {
                // Markets and portals use the administration adapter rather than the documents
                // adapter, because their model types live in the Administration namespace.
                this.Model.AllMarkets.Value = Administration.Models.AdministrationModelsAdapter.Transform(this.Model.AllMarkets.Value, resp.AllMarkets);
                this.Model.AllMarkets.OriginalValue = this.Model.AllMarkets.Value;
            }
            if (resp.DocumentMarkets != null && resp.DocumentMarkets.Count > 0)
            {
                this.Model.DocumentMarkets.Value = Administration.Models.AdministrationModelsAdapter.Transform(this.Model.DocumentMarkets.Value, resp.DocumentMarkets);
                this.Model.DocumentMarkets.OriginalValue = this.Model.DocumentMarkets.Value;
            }
            if (resp.AllPortals != null && resp.AllPortals.Count > 0)
            {
                this.Model.AllPortals.Value = Administration.Models.AdministrationModelsAdapter.Transform(this.Model.AllPortals.Value, resp.AllPortals);
                this.Model.AllPortals.OriginalValue = this.Model.AllPortals.Value;
            }
            if (resp.DocumentPortals != null && resp.DocumentPortals.Count > 0)
            {
                this.Model.DocumentPortals.Value = Administration.Models.AdministrationModelsAdapter.Transform(this.Model.DocumentPortals.Value, resp.DocumentPortals);
                this.Model.DocumentPortals.OriginalValue = this.Model.DocumentPortals.Value;
            }
            if (resp.TimeMeasurementList != null && resp.TimeMeasurementList.Count > 0)
            {
                // Time measurements follow the same rule: they are copied only when the response
                // holds at least one entry.
                this.Model.TimeMeasurementList.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.TimeMeasurementList.Value, resp.TimeMeasurementList);
                this.Model.TimeMeasurementList.OriginalValue = this.Model.TimeMeasurementList.Value;
            }
            if (resp.NationalityType != null && resp.NationalityType.Count > 0)
            {
                this.Model.NationalityType.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.NationalityType.Value, resp.NationalityType);
                this.Model.NationalityType.OriginalValue = this.Model.NationalityType.Value;
            }
            if (resp.AllParameterTypes != null && resp.AllParameterTypes.Count > 0)
            {
                this.Model.AllParameterTypes.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.AllParameterTypes.Value, resp.AllParameterTypes);
                this.Model.AllParameterTypes.OriginalValue = this.Model.AllParameterTypes.Value;
            }
            if (resp.CurrentCountry != null)
            {
                // Country data is mapped by the reference-data core adapter. Like the other single
                // objects, it is copied whenever it is not null.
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
                this.Model.FamilyList.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.FamilyList.Value, resp.FamilyList);
                this.Model.FamilyList.OriginalValue = this.Model.FamilyList.Value;
            }
            if (resp.RelatedDocumentsToDisplay != null && resp.RelatedDocumentsToDisplay.Count > 0)
            {
                this.Model.RelatedDocumentsToDisplay.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.RelatedDocumentsToDisplay.Value, resp.RelatedDocumentsToDisplay);
                this.Model.RelatedDocumentsToDisplay.OriginalValue = this.Model.RelatedDocumentsToDisplay.Value;
            }
            // Template lists, related documents and the current parameter below still go through
            // the documents adapter.
            if (resp.AllDocumentTemplates != null && resp.AllDocumentTemplates.Count > 0)
            {
                this.Model.AllDocumentTemplates.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.AllDocumentTemplates.Value, resp.AllDocumentTemplates);
                this.Model.AllDocumentTemplates.OriginalValue = this.Model.AllDocumentTemplates.Value;
            }
            if (resp.CurrentRelatedDocument != null)
            {
                this.Model.CurrentRelatedDocument.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.CurrentRelatedDocument.Value, resp.CurrentRelatedDocument);
                this.Model.CurrentRelatedDocument.OriginalValue = this.Model.CurrentRelatedDocument.Value;
            }
            if (resp.CurrentParameter != null)
            {
                this.Model.CurrentParameter.Value = Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.CurrentParameter.Value, resp.CurrentParameter);
                this.Model.CurrentParameter.OriginalValue = this.Model.CurrentParameter.Value;
            }
            if (resp.ParametersSelected != null && resp.ParametersSelected.Count > 0)
            {
                // A brand-new node replaces any earlier tree, so ids selected before this call do
                // not carry over when the response has selections.
                this.Model.ParametersSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is taken from the new, still-empty node before the loop below adds
                // children to Value.
                this.Model.ParametersSelected.OriginalValue = this.Model.ParametersSelected.Value;
                // Each id in Items becomes one Int64ValueNode child, in the order Items yields
                // them. For example, Items 5 and 9 give two children holding 5 and 9. Repeated ids
                // are added again as separate children, because nothing here filters them.
                foreach (var item in resp.ParametersSelected.Items)
                    this.Model.ParametersSelected.Value.AddChildNode(new Int64ValueNode(item));
            }
            // Same rebuild as for parameters; an empty or null CountriesSelected leaves the old
            // tree in place.
            if (resp.CountriesSelected != null && resp.CountriesSelected.Count > 0)
            {
                this.Model.CountriesSelected.Value = new NodeBase<Int64ValueNode>();
                this.Model.CountriesSelected.OriginalValue = this.Model.CountriesSelected.Value;
                foreach (var item in resp.CountriesSelected.Items)
                    this.Model.CountriesSelected.Value.AddChildNode(new Int64ValueNode(item));
            }
            // Related-document selections follow the identical pattern, again skipped when the
            // list is null or empty.
            if (resp.RelatedSelected != null && resp.RelatedSelected.Count > 0)
            {
                this.Model.RelatedSelected.Value = new NodeBase<Int64ValueNode>();
                this.Model.RelatedSelected.OriginalValue = this.Model.RelatedSelected.Value;
                foreach (var item in resp.RelatedSelected.Items)
                    this.Model.RelatedSelected.Value.AddChildNode(new Int64ValueNode(item));
            }
            // Unlike every other field, this flag is copied with no guard, so a false in the
            // response always overwrites an earlier true.
            this.Model.IsAssociatedWithAnotherDocument.Value = resp.IsAssociatedWithAnotherDocument;
            this.Model.IsAssociatedWithAnotherDocument.OriginalValue = this.Model.IsAssociatedWithAnotherDocument.Value;
            // Called only after every field has been assigned, so an override of this hook sees
            // the fully populated model.
            this.OnAfterFillModel();
        }

    
    }
}
