/*
 * Runs the company search behind a contract-company picker and renders the matching grid and
 * filter rows back to the page. PerformSearch turns the model's criteria, categories, location and
 * optional company-code or usual-supplier filters into one CompanySearchWithInterests request,
 * then stores the converted result in the model. Results are fetched in windows of row indices
 * kept in the model, so paging past the loaded rows asks for the next window and adds it to the
 * rows already held. Actions that search must call PerformSearch before RefreshCompaniesGrid,
 * which renders whichever grid the invitation-search flag selects. Category and location pickers
 * edit the same model state and re-render their table row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Referencedata.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Services.Community.Contracts.BiSupport;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.Services.Marketplace.Contracts.References;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.RequestHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Client;
using System.Web.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.BI.MvcLib.Controls.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ContractCompanySelectionController : ContractCompanySelectionControllerGenerated
    {
        /// <summary>
        /// Size of each fetch window: a fresh search asks for rows 1 to 5, and a page request past
        /// the loaded rows grows the end index by at least this amount.
        /// </summary>
        protected int DEFAULT_DATASOURCE_END_INDEX_SIZE = 5;
        #region Methods

        /// <summary>
        /// Fills Model.ContractCompanySearchResult for the current criteria. With
        /// maintainPreviousValues false, the index window is reset to
        /// 1..DEFAULT_DATASOURCE_END_INDEX_SIZE and the result is rebuilt from null. With true, the
        /// stored indices are kept and the current result is passed to the adapter with the new
        /// rows. There are two routes: a company-code filtered search through the CRM account list,
        /// and a plain search.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            // The filtered route is taken only when the flag exists, has an inner value, and that
            // value is true; every other case falls through to the plain search below.
            if (Model.UseCompanyCodesFilter.HasValue)
            {
                if (Model.UseCompanyCodesFilter.Value != null)
                {
                    if (Model.UseCompanyCodesFilter.Value.Value)
                    {
                        using (CrmServiceClient client = new CrmServiceClient())
                        {
                            // When the current company is the system company, no CRM lookup is
                            // made and the search is not restricted to account codes.
                            Boolean rootCompanyNotEntered = CurrentUserContext.CurrentCompanyCode == CommonSettings.SystemCompanyCode;
                            GetAccountCompanyCodeByOwnerCompanyCodeResponseMessage response = null;
                            if (!rootCompanyNotEntered)
                            {
                                GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage request = new GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage(CurrentUserContext) { OwnerCompanyCode = CurrentUserContext.CurrentCompanyCode };
                                response = client.GetAccountCompanyCodeByOwnerCompanyCode(request);
                            }

                            // The search runs for the system company, or when CRM returned at
                            // least one account company; an empty or missing CRM result shows a
                            // message instead and no search is made.
                            if (rootCompanyNotEntered ||
                                (response != null && response.QueryResult != null && response.QueryResult.Count > 0))
                            {
                                using (InterestsServiceClient client1 = new InterestsServiceClient())
                                {
                                    if (!maintainPreviousValues)
                                    {
                                        Model.ContractCompanySearchStartIndex.Value = 1;
                                        Model.ContractCompanySearchEndIndex.Value = DEFAULT_DATASOURCE_END_INDEX_SIZE;
                                    }

                                    CompanySearchWithInterestsRequestMessage request = new CompanySearchWithInterestsRequestMessage(CurrentUserContext);
                                    request.QueryParameters = new CompanySearchWithInterestsQueryParametersDataContract();
                                    request.QueryParameters.CompanyCodes = new StringListDataRecord();
                                    if (!rootCompanyNotEntered)
                                    {
                                        // Each account company owned by the current company
                                        // becomes an allowed company code, so only those accounts
                                        // can match.
                                        foreach (GetAccountCompanyCodeByOwnerCompanyCodeQueryResultSetDataContract item in response.QueryResult.Items)
                                        {
                                            request.QueryParameters.CompanyCodes.Add(item.AccountCompanyCode);
                                        }

                                        request.QueryParameters.UseCompanyCodesFilter = true;
                                    }
                                    else
                                    {
                                        request.QueryParameters.UseCompanyCodesFilter = false;
                                    }

                                    // FillQueryParameters runs after the filter is set and can
                                    // replace it: when the usual-supplier filter is on, it sets a
                                    // new CompanyCodes list of usual suppliers and turns the
                                    // filter on, so the CRM codes added above are not sent.
                                    this.FillQueryParameters(request.QueryParameters);

                                    CompanySearchWithInterestsResponseMessage resp = client1.CompanySearchWithInterests(request);

                                    if (maintainPreviousValues)
                                    {
                                        // Paging passes the rows already loaded as the adapter's
                                        // first argument, while a fresh search passes null.
                                        Model.ContractCompanySearchResult.Value = InterestsModelsAdapter.Transform(Model.ContractCompanySearchResult.Value, resp.QueryResult);
                                    }
                                    else
                                    {
                                        Model.ContractCompanySearchResult.Value = InterestsModelsAdapter.Transform(null, resp.QueryResult);
                                    }
                                }
                            }
                            else
                            {
                                AddMessageToPanel(MessageType.NegativeFeedback, BusinessLineSentences.TenderingMessages.ContractCompanyNoContractingCompaniesAssociatedToTheCurrentCompany.Value);
                            }
                        }
                        // Returns whether or not the search ran, so the plain search below never
                        // runs once the company-code filter is on.
                        return;
                    }
                }
            }

            // Plain route: no company-code list is set here, though FillQueryParameters may still
            // add one for the usual-supplier filter.
            using (InterestsServiceClient client = new InterestsServiceClient())
            {
                if (!maintainPreviousValues)
                {
                    Model.ContractCompanySearchStartIndex.Value = 1;
                    Model.ContractCompanySearchEndIndex.Value = DEFAULT_DATASOURCE_END_INDEX_SIZE;
                }

                CompanySearchWithInterestsRequestMessage request = new CompanySearchWithInterestsRequestMessage(CurrentUserContext);
                request.QueryParameters = new CompanySearchWithInterestsQueryParametersDataContract();
                request.QueryParameters.UseCompanyCodesFilter = false;
                this.FillQueryParameters(request.QueryParameters);
                CompanySearchWithInterestsResponseMessage response = client.CompanySearchWithInterests(request);

                if (maintainPreviousValues)
                {
                    Model.ContractCompanySearchResult.Value = InterestsModelsAdapter.Transform(Model.ContractCompanySearchResult.Value, response.QueryResult);
                }
                else
                {
                    Model.ContractCompanySearchResult.Value = InterestsModelsAdapter.Transform(null, response.QueryResult);
                }
            }
        }

        /// <summary>
        /// Copies the search criteria, filters and fetch window from the model into the request.
        /// Only criteria with values are set; the others stay at their defaults.
        /// </summary>
        private void FillQueryParameters(CompanySearchWithInterestsQueryParametersDataContract queryParameters)
        {
            if (Model.ContractCompanySearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryParameters.AllWords2Search = Model.ContractCompanySearchCriteria.Value.AllWords2Search.Value;
            }

            if (Model.ContractCompanySearchCriteria.Value.CompanyName.HasValue)
            {
                // Name, VAT and DUNS get a trailing '*', so a name of "Acme" is sent as "Acme*";
                // the all-words text is sent unchanged.
                queryParameters.CompanyName = Model.ContractCompanySearchCriteria.Value.CompanyName.Value + '*';
            }

            if (Model.ContractCompanySearchCriteria.Value.VAT.HasValue)
            {
                queryParameters.VAT = Model.ContractCompanySearchCriteria.Value.VAT.Value + '*';
            }

            if (Model.ContractCompanySearchCriteria.Value.DUNS.HasValue)
            {
                queryParameters.DUNS = Model.ContractCompanySearchCriteria.Value.DUNS.Value + '*';
            }

            // RemoveRegion and CompanyInvitationSearch store a new empty LocationRefDataModel
            // rather than null, so this check still passes after them and the code sent is
            // whatever that empty model holds.
            if (Model.LocationSearch != null && Model.LocationSearch.Value != null)
            {
                queryParameters.CountryCode = Model.LocationSearch.Value.Code.Value;
                // Every descendant location of the chosen one is sent as well; CountryCodeChilds
                // stays unset when the cache returns none.
                IEnumerable<LocationRefDataModel> children = LocationRefDataCache.Instance.GetChildrenByParentLocationRecursively(queryParameters.CountryCode);
                if (children != null && children.Count() > 0)
                {
                    queryParameters.CountryCodeChilds = new StringListDataRecord();
                    foreach (LocationRefDataModel item in children)
                    {
                        queryParameters.CountryCodeChilds.Add(item.Code);
                    }
                }
            }

            if (Model.CompanySearchCategories.HasValue && Model.CompanySearchCategories.Value.ChildNodesCount > 0)
            {
                // Sends the code of every selected category node; with no categories CategoryCodes
                // is left unset.
                queryParameters.CategoryCodes = new StringListDataRecord(Model.CompanySearchCategories.Value.Select(c => c.Value.Code.Value));
            }

            // The usual-supplier filter replaces any earlier company-code list with the current
            // company's usual suppliers from the BI service. If that call returns no items, the
            // list stays empty while the filter is on.
            if (Model.UseUsualSupplierListFilter != null)
            {
                if (Model.UseUsualSupplierListFilter.Value != null)
                {
                    if (Model.UseUsualSupplierListFilter.Value.Value)
                    {
                        queryParameters.UseCompanyCodesFilter = true;
                        queryParameters.CompanyCodes = new StringListDataRecord();
                        using (BiSupportServiceClient client = new BiSupportServiceClient())
                        {
                            CompanyUsualSuppliersListByBuyerCompanyCodeRequestMessage request = new CompanyUsualSuppliersListByBuyerCompanyCodeRequestMessage(CurrentUserContext);
                            request.QueryParameters = new CompanyUsualSuppliersListByBuyerCompanyCodeQueryParametersDataContract();
                            request.QueryParameters.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                            CompanyUsualSuppliersListByBuyerCompanyCodeResponseMessage usualSuppliers = client.CompanyUsualSuppliersListByBuyerCompanyCode(request);
                            if (usualSuppliers != null && usualSuppliers.QueryResult != null && usualSuppliers.QueryResult.Items != null)
                            {
                                usualSuppliers.QueryResult.Items.Each(c => queryParameters.CompanyCodes.Add(c.CompanyUsualSupplier));
                            }
                        }
                    }
                }
            }

            // The window indices come from the model, and the current company is always excluded
            // from its own results.
            queryParameters.StartIdx = Model.ContractCompanySearchStartIndex.Value;
            queryParameters.EndIdx = Model.ContractCompanySearchEndIndex.Value;
            queryParameters.CompanyCode2ExcludeFromResults = CurrentUserContext.CurrentCompanyCode;
        }

        /// <summary>
        /// Prepares the grid that RefreshCompaniesGrid renders: the multi-company grid in
        /// invitation-search mode, otherwise the single-company grid. Each gets the MultiGoToPage
        /// paging style and, when a page number is stored and a paginator exists, that page and
        /// DEFAULT_GRID_PAGE_SIZE.
        /// </summary>
        private void SetGridState()
        {
            if (Model.IsRequestCompanyInvitationSearch.HasValue)
            {
                if (Model.IsRequestCompanyInvitationSearch.Value.Value)
                {
                    this._grdCompaniesMatchingResults.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.MultiGoToPage);
                    if (Model.ContractCompanySearchPageNumber.HasValue && this._grdCompaniesMatchingResults.ActivePaginator != null)
                    {
                        this._grdCompaniesMatchingResults.ActivePaginator.CurrentPage = Model.ContractCompanySearchPageNumber.Value.Value;
                        this._grdCompaniesMatchingResults.ActivePaginator.PageSize = DEFAULT_GRID_PAGE_SIZE;
                    }

                    return;
                }
            }

            this._grdSingleCompaniesMatchingResults.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.MultiGoToPage);

            if (Model.ContractCompanySearchPageNumber.HasValue && this._grdSingleCompaniesMatchingResults.ActivePaginator != null)
            {
                this._grdSingleCompaniesMatchingResults.ActivePaginator.CurrentPage = Model.ContractCompanySearchPageNumber.Value.Value;
                this._grdSingleCompaniesMatchingResults.ActivePaginator.PageSize = DEFAULT_GRID_PAGE_SIZE;
            }
        }

        /// <summary>
        /// Writes the HTML of the active results grid to the response. The page number is stored
        /// before SetGridState, which reads it to place the paginator, and the grid element is
        /// initialized before its state is set.
        /// </summary>
        private void RefreshCompaniesGrid(Int32 pageNumber)
        {
            this.UpdateCurrentContextUrl();
            Model.ContractCompanySearchPageNumber.Value = pageNumber;

            if (Model.IsRequestCompanyInvitationSearch.HasValue)
            {
                if (Model.IsRequestCompanyInvitationSearch.Value.Value)
                {
                    this.InitializeCompaniesMatchingResultsElement();
                    this.SetGridState();
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _grdCompaniesMatchingResults.Render(writer);
                    }
                    return;
                }
            }

            this.InitializeSingleCompaniesMatchingResultsElement();
            this.SetGridState();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdSingleCompaniesMatchingResults.Render(writer);
            }
        }

        #endregion

        #region Controller Actions

        /// <summary>
        /// Starts the page with empty search criteria before the base action runs.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            Model.ContractCompanySearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();

            return base.IndexInternal();
        }

        /// <summary>
        /// Clears the criteria and turns on the company-code filter, so later searches take the CRM
        /// account route in PerformSearch.
        /// </summary>
        protected override ActionResult FilterInternal()
        {
            Model.ContractCompanySearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
            Model.UseCompanyCodesFilter.Value = true;

            return base.FilterInternal();
        }

        /// <summary>
        /// Opens the multi-company invitation search. When an invitation config id is given, that
        /// config's manually entered categories are added to the search categories. The criteria
        /// and location are then reset, invitation mode is set, and a fresh search runs before the
        /// base action.
        /// </summary>
        protected override ActionResult CompanyInvitationSearchInternal()
        {
            if (Model.InvitationConfigId != null)
            {
                if (Model.InvitationConfigId.HasValue)
                {
                    if (Model.InvitationConfigId.Value != null)
                    {
                        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            GetInvitationConfigByIdRequestMessage request = new GetInvitationConfigByIdRequestMessage(CurrentUserContext);
                            request.InvitationId = Model.InvitationConfigId.Value.Value;

                            GetInvitationConfigByIdResponseMessage response = service.GetInvitationConfigById(request);
                            InvitationConfigModel invitationConfig = null;
                            invitationConfig = TenderingModelsAdapter.Transform(null, response.InvitationConfig);

                            if (invitationConfig != null && invitationConfig.ManuallyIntroducedCategories != null && invitationConfig.ManuallyIntroducedCategories.HasValue)
                            {
                                foreach (InvitationCategoryModelValueNode item in invitationConfig.ManuallyIntroducedCategories.Value.ChildNodes)
                                {
                                    // Only nodes with both a category code and a category type
                                    // code are resolved from the cache and added; no duplicate
                                    // check is made here, unlike OnCategorySelectedInternal.
                                    if (item.HasValue && item.Value.CategoryCode.HasValue && item.Value.CategoryTypeCode.HasValue)
                                    {
                                        Model.CompanySearchCategories.Value.AddChildNode(new CategoryRefDataModelValueNode(CategoryRefDataCache.Instance.Get(item.Value.CategoryCode.Value, item.Value.CategoryTypeCode.Value)));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            Model.ContractCompanySearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
            Model.IsRequestCompanyInvitationSearch.Value = true;
            // Clears any location filter with an empty model instead of null.
            Model.LocationSearch.Value = new LocationRefDataModel();


            // When the screen is set to offer usual-supplier filtering, that filter starts off for
            // the first search.
            if (Model.FilterByUsualSupplierList != null)
            {
                if (Model.FilterByUsualSupplierList.Value != null)
                {
                    if (Model.FilterByUsualSupplierList.Value.Value)
                    {
                        Model.UseUsualSupplierListFilter.Value = false;
                    }
                }
            }

            // Runs a fresh search so the first render already holds rows
            // 1..DEFAULT_DATASOURCE_END_INDEX_SIZE.
            PerformSearch(false);

            return base.CompanyInvitationSearchInternal();
        }

        /// <summary>
        /// Runs a fresh search and renders page 0 of the grid. It returns EmptyResult because the
        /// grid HTML has already been written.
        /// </summary>
        protected override ActionResult SearchCompaniesInternal()
        {
            PerformSearch(false);

            RefreshCompaniesGrid(0);

            return new EmptyResult();
        }

        /// <summary>
        /// Moves the invitation grid to a page, fetching more rows first when the page ends past
        /// the loaded rows. Example: 5 rows loaded with window 1..5 and a request with endIdx 10
        /// give start 6 and end max(10, 5+5) = 10. Because 5 &lt; 10, PerformSearch(true) fetches
        /// rows 6..10 and adds them to the loaded result. With endIdx 30 the end would be max(30,
        /// 10) = 30.
        /// </summary>
        protected override ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.ContractCompanySearchResult.Value.ChildNodesCount)
            {
                // Kept so a new search runs only when the window end really moved forward.
                Int32 previousEndIdx = Model.ContractCompanySearchEndIndex.Value.Value;
                Model.ContractCompanySearchStartIndex.Value = Model.ContractCompanySearchEndIndex.Value + 1;
                Model.ContractCompanySearchEndIndex.Value = Math.Max(endIdx, (Model.ContractCompanySearchEndIndex.Value + DEFAULT_DATASOURCE_END_INDEX_SIZE).Value);

                if (previousEndIdx < Model.ContractCompanySearchEndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshCompaniesGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Same window extension as the invitation grid's page action, used for the single-company
        /// grid. For example, 5 loaded rows and endIdx 10 fetch rows 6..10 before page pageNumber
        /// is rendered.
        /// </summary>
        protected override ActionResult SingleCompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.ContractCompanySearchResult.Value.ChildNodesCount)
            {
                Int32 previousEndIdx = Model.ContractCompanySearchEndIndex.Value.Value;
                Model.ContractCompanySearchStartIndex.Value = Model.ContractCompanySearchEndIndex.Value + 1;
                Model.ContractCompanySearchEndIndex.Value = Math.Max(endIdx, (Model.ContractCompanySearchEndIndex.Value + DEFAULT_DATASOURCE_END_INDEX_SIZE).Value);

                if (previousEndIdx < Model.ContractCompanySearchEndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshCompaniesGrid(pageNumber);


            return new EmptyResult();
        }

        /// <summary>
        /// Closes the dialog through the opener callback only when at least one company is
        /// selected; otherwise a message is shown and the dialog stays open.
        /// </summary>
        protected override ActionResult AddCompaniesInternal()
        {
            if (Model.ContractCompanySelection.Value != null && Model.ContractCompanySelection.Value.ChildNodesCount > 0)
            {
                return CloseModalAndCallOpenerCallBackAction();
            }
            else
            {
                this.AddMessageToPanel(MessageType.NegativeFeedback, BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Same selection check as AddCompaniesInternal: with no selected company, a message is
        /// shown instead of closing.
        /// </summary>
        protected override ActionResult AddCompanyInternal()
        {
            if (Model.ContractCompanySelection.Value != null && Model.ContractCompanySelection.Value.ChildNodesCount > 0)
            {
                return CloseModalAndCallOpenerCallBackAction();
            }
            else
            {
                this.AddMessageToPanel(MessageType.NegativeFeedback, BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaSelectCompany.Value);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Called after a company is created in a popup: looks up the new company by code and
        /// searches by its name. Nothing happens when the popup model is missing or the lookup
        /// returns no result.
        /// </summary>
        public ActionResult AddCreatedCompany(string popupModelKey)
        {
            CompanyCreateWithoutResponsibleModel company = this.GetModelInstance<CompanyCreateWithoutResponsibleModel>(popupModelKey);
            if (company != null)
            {
                GetCompanyRefByCodeResponseMessage response = null;
                using (ReferencesServiceClient client = new ReferencesServiceClient())
                {
                    GetCompanyRefByCodeRequestMessage request = new GetCompanyRefByCodeRequestMessage(this.CurrentUserContext);
                    request.Code = company.Company.Value.Code.Value;
                    response = client.GetCompanyRefByCode(request);
                }

                if (response != null && response.QueryResult != null)
                {
                    Model.ContractCompanySearchCriteria.Value = new CompanySearchWithInterestsQueryParametersModel();
                    Model.ContractCompanySearchCriteria.Value.CompanyName.Value = response.QueryResult.Name;
                    if (Model.CompanySearchCategories.HasValue)
                    {
                        // Selected categories are swapped for an empty set during the search, so
                        // the category filter does not apply to it. They are restored afterwards,
                        // so the user's selection survives and the action returns EmptyResult
                        // after the grid is rendered.
                        NodeBase<CategoryRefDataModelValueNode> prevValue = Model.CompanySearchCategories.Value;
                        Model.CompanySearchCategories.Value = new NodeBase<CategoryRefDataModelValueNode>();
                        this.SearchCompaniesInternal();
                        Model.CompanySearchCategories.Value = prevValue;
                    }
                    else
                    {
                        return this.SearchCompaniesInternal();
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds the categories picked in the tree popup, using the popup's extra callback argument
        /// as the category type code. A category whose code is already in the list is skipped. The
        /// category row is re-rendered only when something was selected.
        /// </summary>
        protected override ActionResult OnCategorySelectedInternal()
        {
            CategoryTreeViewModel treeCategories = this.GetModelInstance<CategoryTreeViewModel>(OnCategorySelectedPopupModelKey);
            if (treeCategories != null && treeCategories.SelectedCategories.HasValue && treeCategories.SelectedCategories.Value.ChildNodesCount > 0)
            {
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item in treeCategories.SelectedCategories.Value.ChildNodes)
                {
                    CategoryRefDataModelValueNode newCategory = new CategoryRefDataModelValueNode(CategoryRefDataCache.Instance.Get(item.Value, treeCategories.ExtraCallBackArgument.Value));
                    if (!Model.CompanySearchCategories.Value.Exists(x => x.Value.Code.Value.Equals(newCategory.Value.Code.Value)))
                    {
                        Model.CompanySearchCategories.Value.AddChildNode(newCategory);
                    }
                }

                this.RefreshCategoryInvitationTableRow();
            }

            return new EmptyResult();
        }

        protected override ActionResult OnLocationSelectedInternal()
        {
            LocationTreeViewModel treeLocation = this.GetModelInstance<LocationTreeViewModel>(OnLocationSelectedPopupModelKey);
            if (treeLocation.SelectedLocations != null && treeLocation.SelectedLocations.Value != null)
            {
                // Only the first selected location is used; it replaces any earlier location
                // filter.
                string locCode = (string)treeLocation.SelectedLocations.Value[0];
                Model.LocationSearch.Value = new LocationRefDataModel();
                Model.LocationSearch.Value = LocationRefDataCache.Instance.Get(locCode);
                RefreshRegionInvitationTableGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Removes the first category whose Id matches the posted id; when none matches, nothing is
        /// removed but the row is still re-rendered.
        /// </summary>
        protected override ActionResult RemoveCategoryInternal()
        {
            CategoryRefDataModelValueNode category = Model.CompanySearchCategories.Value.Where(c => c.Value.Id.Value.Value == RemoveCategoryCategoryId).FirstOrDefault();

            if (category != null)
            {
                Model.CompanySearchCategories.Value.RemoveChildNode(category);
            }

            RefreshCategoryInvitationTableRow();

            return new EmptyResult();
        }

        /// <summary>
        /// Clears the location filter with an empty model, as CompanyInvitationSearchInternal does,
        /// and re-renders the region row.
        /// </summary>
        protected override ActionResult RemoveRegionInternal()
        {
            Model.LocationSearch.Value = new LocationRefDataModel();
            RefreshRegionInvitationTableGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the category row element from the current model and writes it to the response,
        /// so it must run after the category list has been changed.
        /// </summary>
        private void RefreshCategoryInvitationTableRow()
        {
            this.InitializeCategoryInvitationTableRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trCategoryInvitationTableRow);
            }
        }

        /// <summary>
        /// Rebuilds the region row from Model.LocationSearch and writes it to the response after a
        /// location change.
        /// </summary>
        private void RefreshRegionInvitationTableGrid()
        {
            this.InitializeRegionInvitationTableRowElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trRegionInvitationTableRow);
            }
        }

        #endregion
    }
}
