/*
 * Serves the company lookup on the password policy screen. A company picked in a search popup, or
 * text typed for autocomplete, becomes a call to the companies service. The results are written
 * into the shared Model, then _lkpCompany is initialised and rendered through a writer from
 * CreateHtmlTextWriter. Both actions return EmptyResult, so the action result itself adds no
 * output.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class PasswordPolicyManagementController : PasswordPolicyManagementControllerGenerated
    {
        /// <summary>
        /// Looks up a company by code and stores its id in the search criteria and its name as the
        /// display text. A null or empty code returns before any service call and leaves the model
        /// as it was.
        /// </summary>
        private void CompanyUpdateModel(string value)
        {
            if (String.IsNullOrEmpty(value)) return;
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                var req = new GetCompanyByCodeRequestMessage(CurrentUserContext);
                req.Code = value;
                var resp = client.GetCompanyByCode(req);
                Model.SearchCriteria.Value.Company.Value = resp.QueryResult.Id;
                Model.CompanyText.Value = resp.QueryResult.Name;
            }
        }

        private void CompanyUpdateAutoCompleteDatasource(string value)
        {
            if (String.IsNullOrEmpty(value)) return;
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                var req = new CompanySearchQueryRequestMessage(CurrentUserContext);
                req.QueryParameters = new CompanySearchQueryQueryParametersDataContract();
                // The typed text is sent with a trailing %, so "Ac" is queried as "Ac%".
                req.QueryParameters.QuickSearch = value + "%";
                var resp = client.CompanySearchQuery(req);

                var result = CompaniesModelsAdapter.Transform(null, resp.QueryResult);
                var combodata = new List<KeyValuePairModelValueNode>();
                foreach (var item in result)
                {
                    combodata.Add(new KeyValuePairModelValueNode()
                    {
                        Value = new KeyValuePairModel { Key = { Value = item.Value.Name.Value }, Value = { Value = item.Value.Name.Value } }
                    });
                }
                // A new node replaces the old list on every non-empty input, so earlier results
                // don't pile up. An empty input returns early and keeps the previous list.
                Model.CompanyAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                Model.CompanyAutoCompleteDatasource.Value.AddRange(combodata);
            }
        }

        /// <summary>
        /// Reads the popup's model by its key. The lookup is re-rendered only when that model
        /// exists and has a selected item; otherwise nothing is rendered.
        /// </summary>
        public ActionResult CompanySingleSelected(String popupModelKey)
        {
            CompanySearchViewModel model = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            if (model != null && model.SelectedItem.HasValue)
            {
                CompanyUpdateModel(model.SelectedItem.Value);
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // Runs after CompanyUpdateModel and before rendering, the same order as in the
                    // autocomplete action.
                    InitializeCompanyElement();
                    _lkpCompany.Render(writer);
                }
            }
            return new EmptyResult();
        }

        public ActionResult CompanyAutoCompleteAction(String inputString)
        {
            CompanyUpdateAutoCompleteDatasource(inputString);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                InitializeCompanyElement();
                // Only the autocomplete part of the lookup is rendered here, not the whole
                // element.
                _lkpCompany.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }

    }
}
