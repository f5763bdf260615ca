/*
 * Serves the two asynchronous requests of a portal code lookup field on a company registry
 * configuration screen: a popup selection and typed autocomplete. Each action fills a fresh Model
 * through a private helper that calls the administration service. It then initializes the portal
 * code element and renders either the whole element or only its autocomplete part through the
 * writer from CreateHtmlTextWriter. The helper has to run before InitializePortalCodeElement,
 * because the element is built from the Model the helper sets. Both actions return an empty
 * result, so the response content is only what the render writes.
 */
using AlneDex.CommonBusiness.Mvc.Components;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Services.Community.Contracts.CompanyRegistry;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common.ComboBox;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common.AutoComplete;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Extensions;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Common.Configuration;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompanyRegistryConfigManagementController : CompanyRegistryConfigManagementControllerGenerated
    {
        /// <summary>
        /// Reads the popup's lookup model stored under the given key; when none is found or no item
        /// was chosen, nothing is rendered and the response stays empty.
        /// </summary>
        public ActionResult PortalSelected(string popupModelKey)
        {
            var model = GetModelInstance<Administration.Models.PortalLookupModel>(popupModelKey);
            if (model != null && model.SelectedItemName.HasValue)
            {
                // The chosen item's name is passed on and looked up as a portal code.
                PortalCodeUpdateModel(model.SelectedItemName.Value);

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    InitializePortalCodeElement();
                    _lkpPortalCode.Render(writer);
                }
            }
            return new EmptyResult();
        }

        public ActionResult PortalCodeAutoCompleteAction(string inputString)
        {
            // On empty input the helper returns early and leaves Model unchanged, yet the
            // autocomplete part is still rendered from the current Model.
            PortalCodeAutoCompleteDatasource(inputString);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                InitializePortalCodeElement();
                _lkpPortalCode.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }

        private void PortalCodeUpdateModel(string value)
        {
            // Null or empty input makes no service call and leaves the current Model untouched.
            if (String.IsNullOrEmpty(value))
            {
                return;
            }

            using (var client = new Services.Community.Contracts.Administration.AdministrationServiceClient())
            {
                var req = new PortalGetByCodeRequestMessage(CurrentUserContext);
                req.PortalCode = value;

                var resp = client.PortalGetByCode(req);

                // A new Model replaces any earlier state, holding the portal's code in the search
                // criteria and its name as the field's display text.
                Model = new CompanyRegistryConfigManagementModel(
                    CompanyRegistryConfigManagementInitActionEnum.Index,
                    CompanyRegistryConfigManagementPerspectiveEnum.Default);
                Model.SearchCriteria.Value = new CompanyRegistryConfigSearchQueryParametersModel();
                Model.SearchCriteria.Value.PortalCode.Value = resp.QueryResult.Code;
                Model.PortalCodeText.Value = resp.QueryResult.Name;
            }
        }

        private void PortalCodeAutoCompleteDatasource(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return;
            }

            using (var client = new Services.Community.Contracts.Administration.AdministrationServiceClient())
            {
                var req = new PortalLookupSearchRequestMessage(CurrentUserContext);
                // Wraps the typed text in % on both sides, so "ab" becomes "%ab%", a pattern that
                // matches values containing the text anywhere.
                req.AutocompleteText = "%" + value + "%";

                var resp = client.PortalLookupSearch(req);

                // Converts the service result into model items; each item in the returned page
                // becomes one suggestion below.
                var page = Administration.Models.AdministrationModelsAdapter.Transform(null, resp.QueryResult);

                var list = new List<KeyValuePairModelValueNode>();
                foreach (var item in page)
                {
                    KeyValuePairModelValueNode pair = new KeyValuePairModelValueNode();
                    pair.Value = new KeyValuePairModel();
                    // Key is the portal code and the shown value is the portal name, so choosing a
                    // suggestion yields a code.
                    pair.Value.Key.Value = item.Value.Code.Value;
                    pair.Value.Value.Value = item.Value.Name.Value;

                    list.Add(pair);
                }

                // A new Model carries only the suggestion list, held in a new datasource node, and
                // SearchCriteria is reset to empty parameters.
                Model = new CompanyRegistryConfigManagementModel(
                    CompanyRegistryConfigManagementInitActionEnum.Index,
                    CompanyRegistryConfigManagementPerspectiveEnum.Default);
                Model.PortalCodeAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                Model.PortalCodeAutoCompleteDatasource.Value.AddRange(list);
                Model.SearchCriteria.Value = new CompanyRegistryConfigSearchQueryParametersModel();
            }
        }
    }
}
