/*
 * Customizes a contract notice search screen. It copies optional search criteria, authority VAT
 * numbers and chosen company codes from the model into the query contract, builds the breadcrumb,
 * shows each result row's country as a flag image, and handles the company popup's selection.
 * CompanySelected adds companies to Model.SelectedCompanyCodes, which FillQueryParameters reads,
 * so popup choices carry into later searches. The breadcrumb is built once and then reused through
 * _breadcrumb and ViewData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using System.Configuration;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using System.Text.RegularExpressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        protected override void FillQueryParameters(ContractNoticePublicSearchQueryParametersDataContract queryPrms)
        {
            // The base fill runs first so the assignments below override it. Any criterion without
            // a value leaves the field as the base set it.
            base.FillQueryParameters(queryPrms);
            if (Model.SearchCriteria.Value.ProcedureType.HasValue)
            {
                queryPrms.ProcedureType = Model.SearchCriteria.Value.ProcedureType.Value;
            }
            if (Model.SearchCriteria.Value.MainCategory.HasValue)
            {
                // Only the main category is trimmed, so " 45 " is sent as "45".
                queryPrms.MainCategory = Model.SearchCriteria.Value.MainCategory.Value.Trim();
            }
            if (Model.SearchCriteria.Value.ProcedureData.HasValue)
            {
                queryPrms.ProcedureData = Model.SearchCriteria.Value.ProcedureData.Value;
            }
            if (Model.SearchCriteria.Value.CompanyData.HasValue)
            {
                queryPrms.CompanyData = Model.SearchCriteria.Value.CompanyData.Value;
            }
            // A list is built only when the node exists, has a value and has at least one child.
            if (Model.AuthorityVatNumbersList != null && Model.AuthorityVatNumbersList.HasValue &&
                Model.AuthorityVatNumbersList.Value.ChildNodesCount > 0)
            {
                StringListDataRecord vatNumbers = new StringListDataRecord();
                // Each child adds its VAT value in node order, and duplicates are kept.
                Model.AuthorityVatNumbersList.Value.ChildNodes.Each((a) => vatNumbers.Add(a.Value.VAT));
                // An empty list is not assigned, so the query keeps whatever the base fill left in
                // that field.
                if (vatNumbers != null && vatNumbers.Count > 0)
                {
                    queryPrms.AuthorityVatNumbers = vatNumbers;
                }
            }
            // Unlike the VAT block, there is no child-count test here. An empty selection yields
            // an empty list, which the count check below then discards.
            if (Model.SelectedCompanyCodes != null && Model.SelectedCompanyCodes.HasValue &&
                Model.SelectedCompanyCodes.Value != null)
            {
                StringListDataRecord selectedCompanyCodes = new StringListDataRecord();
                // The company code is read from each node, not its id. The id is only used to
                // match nodes in CompanySelected.
                Model.SelectedCompanyCodes.Value.ChildNodes.Each((a) => selectedCompanyCodes.Add(a.Value.CompanyCode.Value));
                if (selectedCompanyCodes != null && selectedCompanyCodes.Count > 0)
                {
                    queryPrms.SelectedCompanyCodes = selectedCompanyCodes;
                }
            }
        }

        public override void InitializeBreadCrumbElement()
        {
            // Later calls reuse the cached breadcrumb, so a change to FromMarketplace after the
            // first call does not change it.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                MVCViewLabel breadCrumbAreaName = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Contract Notice Management"),
                    CssClass = "BreadCrumbLabel"
                };
                _breadcrumb._list.Add(breadCrumbAreaName);
                // True when FromMarketplace is unset or false. The public trail then ends in a
                // login link, and only a true value takes the Work Area branch.
                if (!Model.FromMarketplace.HasValue || (Model.FromMarketplace.HasValue && !Model.FromMarketplace.Value.Value))
                {
                    _breadcrumb.ScreenCodes.Add("Public.Tendering.ContractNoticeManagement");
                    MVCViewLink breadCrumbAreaLogin = new MVCViewLink("Community.Users.Login.BreadCrumb")
                    {
                        Controller = this,
                        Text = new StringValueWrapper("Login"),
                        CssClass = "BreadCrumbLink"
                    };

                    _breadcrumb._list.Add(breadCrumbAreaLogin);
                    // The href comes from the StsLoginURL app setting. If that key is absent,
                    // ConfigurationManager returns null.
                    breadCrumbAreaLogin.Href = new StringValueWrapper(ConfigurationManager.AppSettings["StsLoginURL"]);
                    _breadcrumb.ScreenCodes.Add("Public.Users.Login");
                }
                else
                {
                    if (Model.FromMarketplace.HasValue && Model.FromMarketplace.Value.Value)
                    {
                        MVCViewLink breadCrumbAreaWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper(" Work Area"),
                            CssClass = "BreadCrumbLink"
                        };

                        _breadcrumb._list.Add(breadCrumbAreaWorkArea);
                        // The link is resolved for the Work Area screen's Index action in the
                        // Marketplace application.
                        breadCrumbAreaWorkArea.Href = new StringValueWrapper(GetScreenLink("Marketplace.Common.WorkArea", "Index", ApplicationNamesEnum.Marketplace));
                        _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                    }
                }
                // The view reads the breadcrumb from ViewData under this key.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Keeps the base textbox but replaces its Value with a flag image tag and its Title with
        /// the country's HtmlCode.
        /// </summary>
        public override MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(
            MVCViewElement countryColumnColumn, ContractNoticePublicSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewTextBox _mainTableRowMiddleCell1FormGridRowCell1ResultListCountryCountry =
                base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCountryColumnCountryElement(countryColumnColumn, item, rowIdxResultList);
            string flagUrl = string.Empty;
            if (item.Value.ProcedureCountryCode.HasValue)
            {
                string countryFlagSrc = LocationRefDataCache.Instance.GetFlagUrl(item.Value.ProcedureCountryCode.Value);
                string flagHtml = LocationRefDataCache.Instance.Get(item.Value.ProcedureCountryCode.Value).HtmlCode.Value;
                // Pulls the first img tag out of the flag source. Groups[0] is the whole match, so
                // "<span><img src='f.png'/></span>" gives "<img src='f.png'/>".
                MatchCollection mc = Regex.Matches(countryFlagSrc, @"(<img[^>]+>)");
                _mainTableRowMiddleCell1FormGridRowCell1ResultListCountryCountry.Title = new StringValueWrapper(flagHtml);
                if (mc.Count > 0 && mc[0].Groups.Count > 0)
                {
                    flagUrl = mc[0].Groups[0].Value;
                }

            }
            // Ends up as an empty string when the row has no country code or the flag source holds
            // no img tag.
            _mainTableRowMiddleCell1FormGridRowCell1ResultListCountryCountry.Value = new StringValueWrapper(flagUrl);
            return _mainTableRowMiddleCell1FormGridRowCell1ResultListCountryCountry;
        }

        /// <summary>
        /// Callback for the company search popup, whose model is fetched by the key it passes.
        /// </summary>
        public ActionResult CompanySelected(string popupModelKey)
        {
            CompanyDataSearchViewModel _model = GetModelInstance<CompanyDataSearchViewModel>(popupModelKey);

            if (_model.SelectedItems != null && _model.SelectedItems.Value.ChildNodesCount > 0)
            {
                // Creates the selection node on the first choice so AddChildNode has a container.
                if (Model.SelectedCompanyCodes.Value == null)
                {
                    Model.SelectedCompanyCodes.Value = new NodeBase<GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>();
                }

                foreach (StringValueNode selCompanyId in _model.SelectedItems.Value.ChildNodes)
                {
                    // Ids are compared as strings, so a CompanyId of 42 matches the selected value
                    // "42".
                    var compSelected = _model.Companies.Value.FirstOrDefault(comp => comp.Value.CompanyId.Value.Value.ToString() == selCompanyId.Value);
                    // Skips ids not found in the popup's company list and companies already
                    // selected, so repeated selections never add duplicates.
                    if (compSelected != null && !Model.SelectedCompanyCodes.Value.ChildNodes.Any(compNode => compNode.Value.CompanyId.Value == compSelected.Value.CompanyId.Value))
                    {
                        Model.SelectedCompanyCodes.Value.AddChildNode(compSelected);
                    }
                }

                // Both elements are rebuilt from the updated selection before being rendered into
                // the same writer, lookup first and tags second.
                InitializeCompanyDataVatsTagElement();
                InitializeCompanyDataElement();

                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                {
                    _lkpCompanyData.Render(tw);
                    _tagCompanyDataVatsTag.Render(tw);
                }
            }

            // The markup is written through the writer rather than returned in the result. Nothing
            // is rendered when the popup had no selected items.
            return new EmptyResult();
        }
    }
}
