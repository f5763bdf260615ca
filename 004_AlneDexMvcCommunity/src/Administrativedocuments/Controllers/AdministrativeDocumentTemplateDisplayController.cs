/*
 * Customizes a read-only display screen for an administrative document template on top of a
 * generated base controller. FillInitModelRequestMessage adds the selected template id to the init
 * request, and FillModel then disables the template and its lookup lists and works out field
 * visibility from the nullable AllCountries and AllMarketsAndPortals flags. InitializeElements
 * reads the IsVisible values that FillModel set, so its label visibility only follows the flags
 * once FillModel has run. The dossier and family dropdowns are built once each, with the option
 * whose id matches the template's current id marked as selected.
 */
using System;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Response;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
    public class AdministrativeDocumentTemplateDisplayController : AdministrativeDocumentTemplateDisplayControllerGenerated
    {
        /// <summary>
        /// Calls the base first so Model is populated from the response before its nodes are
        /// changed here.
        /// </summary>
        protected override void FillModel(Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Turning IsEnabled off on the template and on every lookup list keeps all of them
            // from being edited on this screen.
            Model.CurrentAdministrativeDocumentTemplate.IsEnabled = false;
            Model.DocumentMarkets.IsEnabled = false;
            Model.DocumentPortals.IsEnabled = false;
            Model.Dossiers.IsEnabled = false;
            Model.FamilyList.IsEnabled = false;
            Model.ForeignCountriesToDisplay.IsEnabled = false;
            Model.RelatedDocumentsToDisplay.IsEnabled = false;

            // With a nullable flag, exactly one of each pair is shown: unset or true shows
            // AllCountries and hides ForeignCountries, and false does the reverse.
            Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.IsVisible = !Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.HasValue || Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.Value.Value;
            Model.CurrentAdministrativeDocumentTemplate.Value.ForeignCountries.IsVisible = Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.HasValue && !Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.Value.Value;
            // Same rule as for countries; MarketsIds and PortalsIds share one condition, so they
            // are always shown or hidden together, opposite to AllMarketsAndPortals.
            Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.IsVisible = !Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.HasValue || Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.Value.Value;
            Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.IsVisible = Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.HasValue && !Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.Value.Value;
            Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.IsVisible = Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.HasValue && !Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.Value.Value;

            // The time measurement list is disabled only when the template already holds a value;
            // otherwise its enabled state is left as the base set it.
            if (Model.CurrentAdministrativeDocumentTemplate.Value.TimeMeasurement.Value.HasValue)
            {
                Model.TimeMeasurementList.IsEnabled = false;
            }
        }

        /// <summary>
        /// Builds the dossier select lazily; once _selAdministrativeDossier exists, later calls
        /// change nothing, including the node identifier below.
        /// </summary>
        public override void InitializeAdministrativeDossierElement()
        {
            // One empty wrapper serves as both HelpText and Title.
            StringValueWrapper emptyStringWrapper = new StringValueWrapper("");

            if (_selAdministrativeDossier == null)
            {
                // Options come from Model.Dossiers, showing each Name with its Id as value; an
                // option is selected only when the template has a dossier id equal to the item's
                // id, so an unset id leaves none selected.
                _selAdministrativeDossier = new MVCViewSelect("") { Controller = this, Id = "selAdministrativeDossier", Name = "selAdministrativeDossier", ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId, ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell2, HelpText = emptyStringWrapper, Title = emptyStringWrapper, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdministrativeDossierTemplateModelValueNode, AdministrativeDossierTemplateModel>(Model.Dossiers, new MVCViewOptionValueNodeCreator<AdministrativeDossierTemplateModelValueNode, AdministrativeDossierTemplateModel>((item) => new MVCViewOption(null)
                {
                    Text = item.Value.Name,
                    Value = item.Value.Id,
                    Selected = Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.HasValue == true && Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.Value.Equals(item.Value.Id.Value)
                })) };

                _selAdministrativeDossier.AssociatedLabel = _lblAdministrativeDossierLabel;

                // The node identifier is attached only when the template exists and its dossier id
                // node is present and enabled.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId != null && Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.IsEnabled)
                {
                    // Links the model node to the element named selAdministrativeDossier with a
                    // fixed label text.
                    MVCViewElementNodeIdentifier currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId) { Name = "selAdministrativeDossier", Label = new StringValueWrapper("Administrative Dossier:") };
                    Model.CurrentAdministrativeDocumentTemplate.Value.AdministrativeDossierTemplateId.NodeId = currentNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Same lazy pattern as the dossier select, but options come from Model.FamilyList and show
        /// each family's Description.
        /// </summary>
        public override void InitializeFamilyElement()
        {
            StringValueWrapper emptyStringWrapper = new StringValueWrapper("");

            if (_selFamily == null)
            {
                // Selection compares the template's FamilyId with each family's Id, so no option
                // is selected while FamilyId has no value.
                _selFamily = new MVCViewSelect("") { Controller = this, Id = "selFamily", Name = "selFamily", ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId, ParentElement = _tdCTC1FdsGeneralInformationFieldSetTblGeneralInformationTableTrRow3TdCell2, HelpText = emptyStringWrapper, Title = emptyStringWrapper, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdministrativeDocumentTemplateFamilyModelValueNode, AdministrativeDocumentTemplateFamilyModel>(Model.FamilyList, new MVCViewOptionValueNodeCreator<AdministrativeDocumentTemplateFamilyModelValueNode, AdministrativeDocumentTemplateFamilyModel>((item) => new MVCViewOption(null)
                {
                    Text = item.Value.Description,
                    Value = item.Value.Id,
                    Selected = Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.HasValue == true && Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.Value.Equals(item.Value.Id.Value)
                })) };

                _selFamily.AssociatedLabel = _lblFamilyLabel;

                // As with the dossier, the identifier is only set when the FamilyId node exists
                // and is enabled.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId != null && Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.IsEnabled)
                {
                    MVCViewElementNodeIdentifier currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId) { Name = "selFamily", Label = new StringValueWrapper("Family") };
                    Model.CurrentAdministrativeDocumentTemplate.Value.FamilyId.NodeId = currentNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Adds the template id to the init request that the base sends to load this screen.
        /// </summary>
        protected override void FillInitModelRequestMessage(
            Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            // Assigned after the base call, so this id is what the request carries even if the
            // base filled the field.
            req.AdministrativeDocumentTemplateId = IndexAdministrativeDocumentTemplateID;
        }

        /// <summary>
        /// Replaces the text of the parameters grid's Required cell with a translated Yes or No.
        /// </summary>
        public override MVCViewSpan InitializeParameterRequiredColP2GenMatchingResultParameterRequiredElement(MVCViewElement parameterRequiredColColumn, ParameterTemplateModelValueNode item, int rowIdxParametersGrid)
        {
            MVCViewSpan parameterRequiredColP2 = base.InitializeParameterRequiredColP2GenMatchingResultParameterRequiredElement(parameterRequiredColColumn, item, rowIdxParametersGrid);
            // For example, Required true gives the translation of Global.Actions.Yes, falling back
            // to "Yes", and false gives Global.Actions.No with fallback "No"; a row without a
            // value or with Required unset gets null text, leaving the cell blank.
            parameterRequiredColP2.Text.Value = item.HasValue && item.Value.Required.HasValue ? (item.Value.Required.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Buttons, DefaultValue = new StringValueWrapper("Yes") } : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Buttons, DefaultValue = new StringValueWrapper("No") }).Value : null;
            return parameterRequiredColP2;
        }

        public override void InitializeElements()
        {
            // Base elements must exist before their visibility can be overridden below.
            base.InitializeElements();

            // The foreign countries fieldset appears only for a Foreign company type and is hidden
            // for any other value.
            if (Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value.Value == Services.Community.Contracts.Administrativedocuments.NationalityDataContract.Foreign)
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.IsVisible = new BooleanValueWrapper(true);
            }
            else
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsForeignCountriesFieldSet.IsVisible = new BooleanValueWrapper(false);
            }

            // The related documents fieldset needs both the document type and the company type to
            // be National; any other combination hides it.
            if (Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.Value == Services.Community.Contracts.Administrativedocuments.NationalityDataContract.National && Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value.Value == Services.Community.Contracts.Administrativedocuments.NationalityDataContract.National)
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.IsVisible = new BooleanValueWrapper(true);
            }
            else
            {
                _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.IsVisible = new BooleanValueWrapper(false);
            }

            // These labels copy the visibility that FillModel computed for the matching fields, so
            // they stay in step with them.
            _lblThisDocumentAppliesToAllMarketGen.IsVisible = new BooleanValueWrapper(Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.IsVisible);
            _lblUseInAllForeignLabel.IsVisible = new BooleanValueWrapper(Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.IsVisible);
            // The markets and portals labels use the same condition as MarketsIds and PortalsIds:
            // shown only when the flag is set and false.
            _lblMarketsGen.IsVisible = new BooleanValueWrapper(Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.HasValue && !Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.Value.Value);
            _lblPortalsGen.IsVisible = new BooleanValueWrapper(Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.HasValue && !Model.CurrentAdministrativeDocumentTemplate.Value.AllMarketsAndPortals.Value.Value);
            // The country grid is hidden whenever the template applies to all countries or the flag is unset.
            _grdCountryGrid.IsVisible = new BooleanValueWrapper(Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.HasValue && !Model.CurrentAdministrativeDocumentTemplate.Value.AllCountries.Value.Value);
        }
    }
}
