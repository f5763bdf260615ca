/*
 * Serves the partial-page requests of a buyer catalog search view: two company lookups (supplier
 * name and contracting authority name) backed by a companies service, two category pickers backed
 * by a category reference data cache, and a formatter for the category column of result rows. Each
 * action first writes the chosen or looked-up values into the controller's Model. It then prepares
 * the matching lookup element and renders it through an HTML text writer. The returned EmptyResult
 * adds no content of its own, so the markup comes only from that rendering. Selection actions read
 * a popup's model by its key, while autocomplete actions query the service with the user's typed
 * text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// This controller is used to handle user requests associated with the BuyerCatalogManagement view element
    /// </summary>
    public class BuyerCatalogManagementController : BuyerCatalogManagementControllerGenerated
    {
        #region SupplierNameAutoCompleteAction

        /// <summary>
        /// Treats the selected value as a company code, fetches that company, and copies its name
        /// into both the search criterion and the displayed text.
        /// </summary>
        private void SupplierNameUpdateModel(string value)
        {
            // A null or empty value returns before any service call, so both model fields keep
            // whatever they held before.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            using (var client = new CompaniesServiceClient())
            {
                var msg = new GetCompanyByCodeRequestMessage(this.CurrentUserContext);
                msg.Code = value;
                // The request carries the current user context along with the code, and the name
                // is read from the single company in the query result.
                var response = client.GetCompanyByCode(msg);
                // The search criterion and the display text both take the name the service
                // returns for the selected value.
                this.Model.SearchCriteria.Value.SupplierName.Value = response.QueryResult.Name;
                this.Model.SupplierNameText.Value = response.QueryResult.Name;
            }
        }

        /// <summary>
        /// Builds the suggestion list for the supplier lookup from a company quick search on the
        /// typed text.
        /// </summary>
        private void SupplierNameUpdateAutoCompleteDatasource(string value)
        {
            // With null or empty input the datasource is not replaced, so the suggestions from the
            // previous request stay in the model.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            using (var client = new CompaniesServiceClient())
            {
                CompanySearchQueryRequestMessage request = new CompanySearchQueryRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new CompanySearchQueryQueryParametersDataContract();
                // A trailing % wildcard is appended to the input, so typing "Ac" sends the quick
                // search "Ac%".
                request.QueryParameters.QuickSearch = value + "%";
                var queryResult = client.CompanySearchQuery(request);

                // The adapter turns the service result into model nodes; only each node's Name is
                // used below.
                var data = CompaniesModelsAdapter.Transform(null, queryResult.QueryResult);
                List<KeyValuePairModelValueNode> itemList = new List<KeyValuePairModelValueNode>();

                foreach (var item in data)
                {
                    var s = new KeyValuePairModelValueNode();
                    s.Value = new KeyValuePairModel();
                    // Key and value are both set to the company name, so the suggestion shown and
                    // the value it submits are the same text.
                    s.Value.Key.Value = item.Value.Name.Value;
                    s.Value.Value.Value = item.Value.Name.Value;
                    itemList.Add(s);
                }

                // A fresh node replaces the old datasource before the items are added, so each
                // search shows only its own results.
                this.Model.SupplierNameAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                this.Model.SupplierNameAutoCompleteDatasource.Value.AddRange(itemList);
            }
        }

        /// <summary>
        /// Handles the company popup's single selection, identified by the key under which its
        /// model is stored.
        /// </summary>
        public ActionResult SupplierNameSingleSelected(string popupModelKey)
        {
            CompanySearchViewModel selectorModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            // When the popup model is missing or has no selected item, nothing is rendered and the
            // response is empty.
            if (selectorModel != null && selectorModel.SelectedItem.HasValue)
            {
                this.SupplierNameUpdateModel(selectorModel.SelectedItem.Value);
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The element is initialized after the model update and then rendered as a
                    // whole.
                    InitializeSupplierNameElement();
                    _lkpSupplierName.Render(writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Triggers a requests for the given text from the server, and 
        /// composes the result as auto complete content for the control.
        /// </summary>
        /// <param name="inputString">The user's input</param>
        /// <returns>An empty result</returns>
        public ActionResult SupplierNameAutoCompleteAction(string inputString)
        {
            // Suggestions are refreshed in the model first; then the lookup element is initialized
            // and only its auto-complete part is rendered.
            SupplierNameUpdateAutoCompleteDatasource(inputString);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                InitializeSupplierNameElement();
                _lkpSupplierName.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion

        #region ContractingAuthNameAutoCompleteAction

        /// <summary>
        /// Same as the supplier case, but the fetched company name goes into the contracting
        /// authority criterion and text.
        /// </summary>
        private void ContractingAuthNameUpdateModel(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            using (var client = new CompaniesServiceClient())
            {
                var msg = new GetCompanyByCodeRequestMessage(this.CurrentUserContext);
                msg.Code = value;
                var response = client.GetCompanyByCode(msg);
                // The criterion and the text box both take the name the service returns.
                this.Model.SearchCriteria.Value.ContractingAuthName.Value = response.QueryResult.Name;
                this.Model.ContractingAuthNameText.Value = response.QueryResult.Name;
            }
        }

        /// <summary>
        /// Same prefix search and name-only key/value list as for suppliers, written to the
        /// contracting authority datasource.
        /// </summary>
        private void ContractingAuthNameUpdateAutoCompleteDatasource(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            using (var client = new CompaniesServiceClient())
            {
                CompanySearchQueryRequestMessage request = new CompanySearchQueryRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new CompanySearchQueryQueryParametersDataContract();
                // Input "Ac" is sent as "Ac%".
                request.QueryParameters.QuickSearch = value + "%";
                var queryResult = client.CompanySearchQuery(request);

                var data = CompaniesModelsAdapter.Transform(null, queryResult.QueryResult);
                List<KeyValuePairModelValueNode> itemList = new List<KeyValuePairModelValueNode>();
                foreach (var item in data)
                {
                    var s = new KeyValuePairModelValueNode();
                    s.Value = new KeyValuePairModel();
                    s.Value.Key.Value = item.Value.Name.Value;
                    s.Value.Value.Value = item.Value.Name.Value;
                    itemList.Add(s);
                }
                // The previous suggestion list is discarded and replaced by this search's results.
                this.Model.ContractingAuthNameAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                this.Model.ContractingAuthNameAutoCompleteDatasource.Value.AddRange(itemList);
            }
        }

        /// <summary>
        /// With no popup model or no selected item, the response is empty and nothing is rendered.
        /// </summary>
        public ActionResult ContractingAuthNameSingleSelected(string popupModelKey)
        {
            CompanySearchViewModel selectorModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            if (selectorModel != null && selectorModel.SelectedItem.HasValue)
            {
                this.ContractingAuthNameUpdateModel(selectorModel.SelectedItem.Value);
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    InitializeContractingAuthNameElement();
                    _lkpContractingAuthName.Render(writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Triggers a requests for the given text from the server, and 
        /// composes the result as auto complete content for the control.
        /// </summary>
        /// <param name="inputString">The user's input</param>
        /// <returns>An empty result</returns>
        public ActionResult ContractingAuthNameAutoCompleteAction(string inputString)
        {
            ContractingAuthNameUpdateAutoCompleteDatasource(inputString);
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                InitializeContractingAuthNameElement();
                _lkpContractingAuthName.AutoComplete.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion

        /// <summary>
        /// Holds the categories picked in the CPV popup for the current request.
        /// </summary>
        StringValueNode selection = new StringValueNode();

        public ActionResult MainCategoryCPVSingleSelected(string popupModelKey)
        {
            var selectorModel = GetModelInstance<CategoryTreeViewModel>(popupModelKey);

            // Reset on every call so that categories from an earlier call on the same instance are
            // not reused.
            selection = new StringValueNode();
            if (selectorModel != null && selectorModel.SelectedCategories.HasValue)
                selectorModel.SelectedCategories.Value.Each(item => selection.AddChildNode(item));

            // No category selected means nothing to render.
            if (selection.ChildNodesCount < 1)
                return new EmptyResult();

            // Only the first selected category is used. ExtraCallBackArgument supplies the
            // category type for the cache lookup. selectorModel cannot be null here, because the
            // selection is filled only when it is not null.
            SelectMainObjectCPV(selection[0].ToString(), selectorModel.ExtraCallBackArgument.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Resolves the category from the cache by code and type, stores it in the model and
        /// renders the CPV lookup.
        /// </summary>
        private void SelectMainObjectCPV(string selection, string categoryType)
        {
            CategoryRefDataModel category = CategoryRefDataCache.Instance.Get(selection, categoryType);

            // The text shows code and description, so code "123" with description "Works" displays
            // "123 - Works", while the criterion keeps only "123".
            this.Model.MainCategoryCPVText.Value = category.Code.Value + " - " + category.Description.Value;
            this.Model.SearchCriteria.Value.MainCategoryCPV.Value = category.Code.Value;
            // Unlike the company lookups, the element is initialized only if it has not been
            // created yet.
            if (_lkpMainCategoryCPV == null) InitializeMainCategoryCPVElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpMainCategoryCPV.Render(writer);
            }
        }

        /// <summary>
        /// Holds the categories picked in the CALVALIO popup, kept apart from the CPV selection.
        /// </summary>
        StringValueNode selectionCALVALIO = new StringValueNode();

        public ActionResult MainCategoryCALVALIOSingleSelected(string popupModelKey)
        {
            var selectorModel = GetModelInstance<CategoryTreeViewModel>(popupModelKey);

            // Reset on every call for the same reason as the CPV selection.
            selectionCALVALIO = new StringValueNode();
            if (selectorModel != null && selectorModel.SelectedCategories.HasValue)
                selectorModel.SelectedCategories.Value.Each(item => selectionCALVALIO.AddChildNode(item));

            // With no category selected the response is empty.
            if (selectionCALVALIO.ChildNodesCount < 1)
                return new EmptyResult();

            // Only the first selected category is used, with its type taken from the popup's extra
            // callback argument.
            SelectMainObjectCALVALIO(selectionCALVALIO[0].ToString(), selectorModel.ExtraCallBackArgument.Value);

            return new EmptyResult();
        }

        private void SelectMainObjectCALVALIO(string selection, string categoryType)
        {
            CategoryRefDataModel category = CategoryRefDataCache.Instance.Get(selection, categoryType);

            // The text reads "code - description", and the criterion receives the code alone.
            this.Model.MainCategoryCALVALIOText.Value = category.Code.Value + " - " + category.Description.Value;
            this.Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = category.Code.Value;
            // The element is initialized lazily, only when it has not been created before.
            if (_lkpMainCategoryCALVALIO == null) InitializeMainCategoryCALVALIOElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpMainCategoryCALVALIO.Render(writer);
            }
        }

        /// <summary>
        /// Builds the category column text for a search result row, which arrives as an untyped
        /// argument and is cast to the result-set node type.
        /// </summary>
        protected override string GetCategoryName(object arg1)
        {
            string ret = string.Empty;

            BuyerCatalogIndexedSearchQueryResultSetModelValueNode item = (BuyerCatalogIndexedSearchQueryResultSetModelValueNode)arg1;

            // Both the category code and the category type code are needed for the cache lookup.
            // If either is empty, the method returns an empty string.
            if (!string.IsNullOrEmpty(item.Value.MainCategoryCode.Value) && !string.IsNullOrEmpty(item.Value.MainCategoryTypeCode.Value))
            {
                CategoryRefDataModel cat = CategoryRefDataCache.Instance.Get(item.Value.MainCategoryCode.Value, item.Value.MainCategoryTypeCode.Value);
                // The format matches the picker text, for example "123 - Works".
                ret = cat.Code.Value + " - " + cat.Description.Value;
            }

            return ret;
        }
    }
}
