/*
 * Serves the company-code lookup field of the opportunities widget: each action updates the
 * controller's Model from the companies service and then renders part of the lookup straight into
 * the response. CompanyCodeSingleSelected takes the item chosen in a company search popup, looks
 * that company up by code and stores its code and display name. CompanyCodeAutoCompleteAction runs
 * a quick search on typed text and rebuilds the suggestion list. In both actions the Model is
 * changed first, then InitializeCompanyCodeElement runs, then the markup is rendered, so the
 * output shows the new values and EmptyResult is returned.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class OpportunitiesWidgetManagementController : OpportunitiesWidgetManagementControllerGenerated
    {

        /// <summary>
        /// Puts the company's code into the search criteria and its name into the visible text
        /// field; an empty code leaves the Model untouched and makes no service call.
        /// </summary>
        private void CompanyUpdateModel(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                GetCompanyByCodeRequestMessage request = new GetCompanyByCodeRequestMessage(CurrentUserContext);
                request.Code = value;
                GetCompanyByCodeResponseMessage response = client.GetCompanyByCode(request);
                Model.SearchCriteria.Value.CompanyCode.Value = response.QueryResult.Code;
                Model.CompanyCodeText.Value = response.QueryResult.Name;
            }
        }

        private void CompanyUpdateAutoCompleteDatasource(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                CompanySearchQueryRequestMessage request = new CompanySearchQueryRequestMessage(CurrentUserContext);
                request.QueryParameters = new CompanySearchQueryQueryParametersDataContract();
                // The typed text is wrapped in percent signs, so "acme" is sent as "%acme%".
                request.QueryParameters.QuickSearch = "%" + value + "%";
                CompanySearchQueryResponseMessage response = client.CompanySearchQuery(request);
                // The service result set is converted into Model value nodes so each row exposes
                // CompanyCode and Name for the loop below.
                var queryReponse = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanySearchQueryQueryResultSetModelValueNode>)null, response.QueryResult);
                List<KeyValuePairModelValueNode> nodeList = new List<KeyValuePairModelValueNode>();
                foreach (CompanySearchQueryQueryResultSetModelValueNode c in queryReponse)
                {
                    KeyValuePairModelValueNode kvpValueNode = new KeyValuePairModelValueNode();
                    kvpValueNode.Value = new KeyValuePairModel();
                    // The key is the company code and the value is the company name shown to the user.
                    kvpValueNode.Value.Key.Value = c.Value.CompanyCode.Value;
                    kvpValueNode.Value.Value.Value = c.Value.Name.Value;
                    nodeList.Add(kvpValueNode);
                }
                // A new node replaces the datasource, so suggestions from an earlier keystroke are
                // dropped instead of piling up.
                Model.CompanyCodeAutoCompleteDatasource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<KeyValuePairModelValueNode>();
                Model.CompanyCodeAutoCompleteDatasource.Value.AddRange(nodeList);
            }
        }

        public ActionResult CompanyCodeSingleSelected(string popupModelKey)
        {
            CompanySearchViewModel popupModel = this.GetModelInstance<CompanySearchViewModel>(popupModelKey);
            // If no popup model is stored under the key or nothing was selected, no service call
            // is made and nothing is rendered, giving an empty response.
            if (popupModel != null && popupModel.SelectedItem.HasValue)
            {
                CompanyUpdateModel(popupModel.SelectedItem.Value);
                using (var writer = this.CreateHtmlTextWriter())
                {
                    InitializeCompanyCodeElement();
                    _lkpCompanyCode.Render(writer);
                }
            }
            return new EmptyResult();
        }

        public ActionResult CompanyCodeAutoCompleteAction(string inputString)
        {
            // Empty input skips the search, but the autocomplete part is still rendered from
            // whatever datasource the Model already holds.
            CompanyUpdateAutoCompleteDatasource(inputString);
            using (var writer = this.CreateHtmlTextWriter())
            {
                InitializeCompanyCodeElement();
                _lkpCompanyCode.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
