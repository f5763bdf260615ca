/*
 * Handles the add-country modal for an administrative document template. AddInternal prepares the
 * model before the base add action runs, and AddCountryInternal adds the selected country to the
 * template's foreign countries and to the displayed list. Both methods work on the shared Model:
 * CurrentCountry holds the selection that AddCountryInternal reads and then resets after a
 * successful add. For one pairing of document type and company type, AddInternal also asks the
 * administrative documents service for a dossier template and copies its country code onto the
 * model.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers 
{
	public class AddCountrySupportViewSupportController : AddCountrySupportViewSupportControllerGenerated
    {
        /// <summary>
        /// Adds the country in Model.CurrentCountry to the template at most once. A missing
        /// ForeignCountries list is created empty, and a code that is already present stops the
        /// add; the codes are compared with object.Equals, so two null codes also match. A
        /// duplicate still closes the modal and shows no message. Only a selection without a code
        /// gets the validation message and an EmptyResult in place of closing the modal.
        /// </summary>
        protected override ActionResult AddCountryInternal(FormCollection frmData)
        {
            //First check if this relation already exists
            bool toAdd = true;
            if (!Model.CurrentAdministrativeDocumentTemplate.Value.ForeignCountries.HasValue)
            {
                // A new empty list holds nothing to clash with, so toAdd stays true.
                Model.CurrentAdministrativeDocumentTemplate.Value.ForeignCountries.Value = new NodeBase<AdministrativeDocumentTemplateCountryModelValueNode>();
            }
            else if (Model.CurrentAdministrativeDocumentTemplate.Value.ForeignCountries.Value.FirstOrDefault(childNode => object.Equals(childNode.Value.CountryCode.Value, Model.CurrentCountry.Value.Code.Value)) != null)
            {
                toAdd = false;
            }

            if (toAdd && Model.CurrentCountry.Value.Code.HasValue)
            {
                // The same wrapped country feeds both the template's country record and the
                // display grid, so both get the same code.
                var locationRefDataModelValueNode = new LocationRefDataModelValueNode(Model.CurrentCountry.Value);
                // add also into administrativeTemplate countries matrix
                var administrativeTemplateCountry = new AdministrativeDocumentTemplateCountryModel();
                // Code, version and norm are copied together. For example, a country with code X,
                // version 2 and norm N is stored as one AdministrativeDocumentTemplateCountryModel
                // holding X, 2 and N.
                administrativeTemplateCountry.CountryCode.Value = locationRefDataModelValueNode.Value.Code.Value;
                administrativeTemplateCountry.CountryVersion.Value = locationRefDataModelValueNode.Value.Version.Value;
                administrativeTemplateCountry.CountryNorm.Value = locationRefDataModelValueNode.Value.Norm.Value;

                Model.CurrentAdministrativeDocumentTemplate.Value.ForeignCountries.Value.AddChildNode(new AdministrativeDocumentTemplateCountryModelValueNode(administrativeTemplateCountry));
                Model.ForeignCountriesToDisplay.Value.AddChildNode(locationRefDataModelValueNode);
            }

            if (Model.CurrentCountry.Value.Code.HasValue)
            {
                // Resetting the selection to an empty model stops the next add from reusing this
                // country. After that, the opener's RefreshCountryGrid action is called so the
                // grid is redrawn.
                Model.CurrentCountry.Value = new LocationRefDataModel();
                return CloseModalAndCallOpenerAction("AdministrativeDocumentTemplateEdit", "RefreshCountryGrid");
            }

            this.AddMessageToPanel(MessageType.Validation,
                CommunitySentences.AdministrativeDocumentsMessages.AddCountrySupportAddCountrySelectionValidation.Value);
            return new EmptyResult();
        }
        /// <summary>
        /// Makes sure CurrentCountry is not null before the base add action runs. The method keeps
        /// the base result and changes the model only after that call.
        /// </summary>
        protected override ActionResult AddInternal()
        {
            if (Model.CurrentCountry.Value == null)
            {
                Model.CurrentCountry.Value = new LocationRefDataModel();
            }
            var addInternal = base.AddInternal();

            // The dossier lookup runs only for the NequalsReg document type with the YequalsEU
            // company type while AddAdministrativeDossier is set. Any other value, or a missing
            // document type or company type, skips it.
            if (Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.HasValue)
            {
                switch (Model.CurrentAdministrativeDocumentTemplate.Value.DocumentType.Value)
                {
                    case NationalityDataContract.NequalsReg:
                        if (Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.HasValue)
                        {
                            switch (Model.CurrentAdministrativeDocumentTemplate.Value.CompanyType.Value)
                            {
                                case NationalityDataContract.YequalsEU:
                                    if (AddAdministrativeDossier != null)
                                    {
                                        TryAndRemoveAdministrativeDossierCountryFromList(AddAdministrativeDossier.Value);
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
            return addInternal;
        }

        /// <summary>
        /// Loads the dossier template with the given id through the service client under the
        /// current user context and copies its CountryCode onto Model. The using block disposes the
        /// client before the response is read. A null response or a null QueryResult leaves
        /// Model.CountryCode as it was.
        /// </summary>
        private void TryAndRemoveAdministrativeDossierCountryFromList(long p_administrativeDossierTemplateId)
        {
            AdministrativeDossierTemplateGetByIdResponseMessage response = null;
            using (var proxy = new AdministrativedocumentsServiceClient())
            {
                var requestMessage = new AdministrativeDossierTemplateGetByIdRequestMessage(this.CurrentUserContext);
                requestMessage.Id = p_administrativeDossierTemplateId;
                response = proxy.AdministrativeDossierTemplateGetById(requestMessage);
            }

            if (response != null && response.QueryResult != null)
            {
                Model.CountryCode = response.QueryResult.CountryCode;
            }
        }
        /// <summary>
        /// Appends a message of the given type and text straight to Messages.
        /// </summary>
        private void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }
    }
}
