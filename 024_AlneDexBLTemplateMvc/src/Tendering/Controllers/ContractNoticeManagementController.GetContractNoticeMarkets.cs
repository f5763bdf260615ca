/*
 * Builds the query parameters for the contract-notice search and handles two popup callbacks that
 * feed that search. FillQueryParameters copies the search criteria into the service query. When
 * IsCCE() is true and no market is chosen, it takes the first active market that
 * GetContractNoticeMarkets loads from the administration service. CompanySelected merges companies
 * picked in a popup into Model.SelectedCompanyCodes, which FillQueryParameters later turns into a
 * list of company codes. MainCategorySingleSelected passes the first picked category to
 * SelectMainObject.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProductCatalog.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        /// <summary>
        /// Returns a collection whose Value is set only if the service answers with a non-null
        /// QueryResult. Value then gets one child per returned market, in service order, holding
        /// its name and code. The service client is disposed when the block ends.
        /// </summary>
        private MVCModelValueNodeCollectionBase<MarketRefModelValueNode, MarketRefModel> GetContractNoticeMarkets()
        {
            var result = new MVCModelValueNodeCollectionBase<MarketRefModelValueNode, MarketRefModel>();

            using (var marketplaceRefsClient = new AdministrationServiceClient())
            {
                var getMarketsActiveAndPerMenu = marketplaceRefsClient.MarketGetActiveMarkets(new MarketGetActiveMarketsRequestMessage(this.CurrentUserContext));
                if (getMarketsActiveAndPerMenu != null && getMarketsActiveAndPerMenu.QueryResult != null)
                {
                    result.Value = new NodeBase<MarketRefModelValueNode>();

                    foreach (var market in getMarketsActiveAndPerMenu.QueryResult.Items)
                    {
                        var model = new MarketRefModel();
                        model.Name.Value = market.MarketName;
                        model.MarketCode.Value = market.MarketCode;

                        result.Value.AddChildNode(new MarketRefModelValueNode(model));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The base parameters are filled first, so every assignment below overrides what the base
        /// set for the same property. CompanyCode is always taken from the user context, whatever
        /// the criteria say.
        /// </summary>
        protected override void FillQueryParameters(ContractIndexedSearchQueryQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);

            queryPrms.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;

            // Each optional criterion is copied only when it has a value; otherwise the query
            // keeps whatever the base set.
            if (Model.SearchCriteria.Value.RequestType.HasValue)
                queryPrms.RequestType = Model.SearchCriteria.Value.RequestType.Value;

            if (Model.SearchCriteria.Value.ProcedureData.HasValue)
                queryPrms.ProcedureData = Model.SearchCriteria.Value.ProcedureData.Value;

            if (Model.SearchCriteria.Value.CompanyData.HasValue)
                queryPrms.CompanyData = Model.SearchCriteria.Value.CompanyData.Value;

            // There are three cases. A market chosen in the criteria is used as it stands. With
            // none chosen and IsCCE() true, the first active market becomes the default. With none
            // chosen and IsCCE() false, queryPrms.Market is not touched.
            if (Model.SearchCriteria.Value.Market.HasValue || IsCCE())
            {
                if (IsCCE() && !Model.SearchCriteria.Value.Market.HasValue)
                {
                    // Value is set only when the service returned a result, so it stays unset when
                    // the call yields nothing, and no market is then taken.
                    var contractNoticeMarkets = GetContractNoticeMarkets().Value;
                    var loggedInUserMarket = contractNoticeMarkets != null ? contractNoticeMarkets.FirstOrDefault() : null;
                    if (loggedInUserMarket != null && loggedInUserMarket.HasValue)
                    {
                        // The chained assignment also stores the default market code in the search
                        // criteria, not only in the query.
                        queryPrms.Market = Model.SearchCriteria.Value.Market.Value = (string)loggedInUserMarket.Value.MarketCode;
                    }
                }
                else
                {
                    queryPrms.Market = Model.SearchCriteria.Value.Market.Value;
                }
            }

            if (Model.SearchCriteria.Value.MainCategory.HasValue)
                queryPrms.MainCategory = Model.SearchCriteria.Value.MainCategory.Value.Trim();

            // Each level can be null or empty, so all three are checked before the child nodes are
            // read.
            if (Model.SelectedCompanyCodes != null && Model.SelectedCompanyCodes.HasValue && Model.SelectedCompanyCodes.Value != null)
            {
                var companyCodes = new StringListDataRecord();
                Model.SelectedCompanyCodes.Value.ChildNodes.Each(a => companyCodes.Add(a.Value.CompanyCode.Value));

                // The list is never null at this point. The count check leaves
                // SelectedCompanyCodes unset when the node holds no children, so no empty list is
                // sent.
                if (companyCodes != null && companyCodes.Count > 0)
                {
                    queryPrms.SelectedCompanyCodes = companyCodes;
                }
            }
        }

        public ActionResult MainCategorySingleSelected(string popupModelKey)
        {
            var categoryModel = base.GetModelInstance<CategoryTreeViewModel>(popupModelKey);

            var selection = new StringValueNode();

            if (categoryModel != null && categoryModel.SelectedCategories.HasValue)
            {
                categoryModel.SelectedCategories.Value.Each((StringValueNode item) => selection.AddChildNode(item));
            }
            if (selection.ChildNodesCount < 1)
            {
                return new EmptyResult();
            }

            SelectMainObject(selection[0].ToString(), categoryModel.ExtraCallBackArgument.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Reads the company popup model stored under popupModelKey and adds each selected company
        /// to Model.SelectedCompanyCodes. The node is created on first use.
        /// </summary>
        public ActionResult CompanySelected(string popupModelKey)
        {
            var clsModel = base.GetModelInstance<CompanyDataSearchBLViewModel>(popupModelKey);

            if (clsModel.SelectedItems != null && clsModel.SelectedItems.Value.ChildNodesCount > 0)
            {
                if (Model.SelectedCompanyCodes.Value == null)
                {
                    Model.SelectedCompanyCodes.Value = new NodeBase<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>();
                }

                foreach (var selCompanyId in clsModel.SelectedItems.Value.ChildNodes)
                {
                    // Selected items hold company ids as strings, so each is matched against the
                    // string form of the CompanyId of the popup's companies.
                    var compSelected = clsModel.Companies.Value.FirstOrDefault(comp => comp.Value.CompanyId.Value.Value.ToString() == selCompanyId.Value);
                    // A company whose CompanyId is already present is skipped, so picking the same
                    // company twice adds it once.
                    if (!Model.SelectedCompanyCodes.Value.ChildNodes.Any(compNode => compNode.Value.CompanyId.Value == compSelected.Value.CompanyId.Value))
                        Model.SelectedCompanyCodes.Value.AddChildNode(compSelected);
                }

                // Both elements are initialized again after the merge and then rendered through
                // the HTML writer. The action itself returns an empty result.
                this.InitializeCompanyDataVatsTagElement();
                this.InitializeCompanyDataElement();

                using (var writer = this.CreateHtmlTextWriter())
                {
                    this._lkpCompanyData.Render(writer);
                    this._tagCompanyDataVatsTag.Render(writer);
                }
            }

            return new EmptyResult();
        }
    }
}
