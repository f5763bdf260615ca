/*
 * Backs a modal lookup in TSA rule editing where the user searches one of six entity kinds and
 * picks a row. SearchInternal queries the service that matches the model's current perspective,
 * stores the results on the model and renders only that perspective's grid to an HTML writer.
 * SelectInternal then walks the same model list for the row whose id equals SelectElementId,
 * copies its key fields into the matching Current entry and closes the modal, naming an opener
 * action to call. Selecting therefore relies on the model still holding the list that a search
 * stored.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
    /// <summary>
    /// Overrides the search and select hooks of its generated base; the grid fields, Model,
    /// SearchInputText, SelectElementId and the writer and modal helpers used here are not declared
    /// in this class.
    /// </summary>
    public class SelectTSARuleLookupsSupportController : Generated.SelectTSARuleLookupsSupportControllerGenerated
    {
        /// <summary>
        /// Works in two passes keyed by the same perspective: the first fills one model list from a
        /// service call, and the second initializes and renders the grid bound to that kind. A
        /// perspective with no case in either switch makes no call and renders nothing, but an
        /// EmptyResult is still returned.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SearchInternal()
        {
            switch (Model.CurrentPerspective_SelectTSARuleLookups)
            {
                case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Portal:
                    // Each case opens its own service client in a using block, so the client is
                    // disposed after its single call, and the response is read and transformed
                    // before disposal.
                    using (Services.Community.Contracts.Administration.AdministrationServiceClient client = 
                            new Services.Community.Contracts.Administration.AdministrationServiceClient())
                    {
                        Services.Community.Contracts.Administration.PortalSearchQueryParametersDataContract fdc =
                            new Services.Community.Contracts.Administration.PortalSearchQueryParametersDataContract();

                        // Wraps the typed text in percent signs, the SQL LIKE wildcard, so typing
                        // abc sends %abc%; a null SearchInputText concatenates to %% in C#.
                        fdc.AllWords2Search = "%" + SearchInputText + "%";
                        // The request names the window from index 1 to 10, and SelectInternal can
                        // only pick from rows that came back in this window.
                        fdc.StartIdx = 1;
                        fdc.EndIdx = 10;

                        Services.Community.Contracts.Administration.PortalSearchRequestMessage message = new
                             Services.Community.Contracts.Administration.PortalSearchRequestMessage(CurrentUserContext);

                        message.QueryParameters = fdc;

                        // The request message is built from CurrentUserContext, and the reply's
                        // QueryResult goes to the adapter with a null first argument; the
                        // resulting list is what the Portal branch of SelectInternal scans.
                        Services.Community.Contracts.Administration.PortalSearchResponseMessage response = client.PortalSearch(message);

                        Model.Portals.Value = Administration.Models.AdministrationModelsAdapter.Transform(null, response.QueryResult);
                    }
                    break;
                // Market repeats the Portal pattern against the same administration client but
                // fills Model.Markets.
                case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Market:
                    using (Services.Community.Contracts.Administration.AdministrationServiceClient client =
                                new Services.Community.Contracts.Administration.AdministrationServiceClient())
                    {
                        Services.Community.Contracts.Administration.MarketSearchQueryParametersDataContract fdc =
                            new Services.Community.Contracts.Administration.MarketSearchQueryParametersDataContract();

                        fdc.AllWords2Search = "%" + SearchInputText + "%";
                        fdc.StartIdx = 1;
                        fdc.EndIdx = 10;

                        Services.Community.Contracts.Administration.MarketSearchRequestMessage message = new
                             Services.Community.Contracts.Administration.MarketSearchRequestMessage(CurrentUserContext);

                        message.QueryParameters = fdc;

                        Services.Community.Contracts.Administration.MarketSearchResponseMessage response = client.MarketSearch(message);

                        Model.Markets.Value = Administration.Models.AdministrationModelsAdapter.Transform(null, response.QueryResult);
                    }
                    break;
                // The tendering contract takes the wildcard pattern through QuickSearch rather
                // than AllWords2Search, with the same 1 to 10 window.
                case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.PPCatalog:
                    using (Services.Community.Contracts.Tendering.TenderingServiceClient client =
                            new Services.Community.Contracts.Tendering.TenderingServiceClient())
                    {
                        Services.Community.Contracts.Tendering.PPCatalogSearchQueryParametersDataContract fdc =
                            new Services.Community.Contracts.Tendering.PPCatalogSearchQueryParametersDataContract();

                        fdc.EndIdx = 10;
                        fdc.StartIdx = 1;
                        fdc.QuickSearch = "%" + SearchInputText + "%";

                        Services.Community.Contracts.Tendering.PPCatalogSearchRequestMessage message = new
                             Services.Community.Contracts.Tendering.PPCatalogSearchRequestMessage(CurrentUserContext);

                        message.QueryParameters = fdc;

                        Services.Community.Contracts.Tendering.PPCatalogSearchResponseMessage response = client.PPCatalogSearch(message);

                        Model.PPCatalogs.Value = Tendering.Models.TenderingModelsAdapter.Transform(null, response.QueryResult);
                    }
                    break;
                case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Company:
                    using (Services.Community.Contracts.Companies.CompaniesServiceClient client =
                            new Services.Community.Contracts.Companies.CompaniesServiceClient())
                    {
                        Services.Community.Contracts.Companies.CompanySearchQueryQueryParametersDataContract fdc =
                            new Services.Community.Contracts.Companies.CompanySearchQueryQueryParametersDataContract();
                        // Company adds an Active flag to the query, and its result rows carry
                        // CompanyId and CompanyCode, which SelectInternal maps onto the
                        // differently named Id and Code.
                        fdc.Active = true;
                        fdc.EndIdx = 10;
                        fdc.StartIdx = 1;
                        fdc.QuickSearch = "%" + SearchInputText + "%";

                        Services.Community.Contracts.Companies.CompanySearchQueryRequestMessage message = new
                             Services.Community.Contracts.Companies.CompanySearchQueryRequestMessage(CurrentUserContext);

                        message.QueryParameters = fdc;

                        Services.Community.Contracts.Companies.CompanySearchQueryResponseMessage response = client.CompanySearchQuery(message);

                        Model.Companies.Value = Companies.Models.CompaniesModelsAdapter.Transform(null, response.QueryResult);
                    }
                    break;
                case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Event:
                    using (Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient client =
                            new Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient())
                    {
                        Services.Community.Contracts.Tsaproxy.TSAEventSearchQueryParametersDataContract fdc =
                            new Services.Community.Contracts.Tsaproxy.TSAEventSearchQueryParametersDataContract();
                        // Event sets only the search text, so StartIdx and EndIdx keep whatever
                        // values the data contract starts with; it is the one request here without
                        // the explicit 1 to 10 window.
                        fdc.AllWords2Search = "%" + SearchInputText + "%";

                        Services.Community.Contracts.Tsaproxy.TSAEventSearchRequestMessage message = new
                             Services.Community.Contracts.Tsaproxy.TSAEventSearchRequestMessage(CurrentUserContext);

                        message.QueryParameters = fdc;

                        Services.Community.Contracts.Tsaproxy.TSAEventSearchResponseMessage response = client.TSAEventSearch(message);

                        Model.TSAEvents.Value = Tsaproxy.Models.TsaproxyModelsAdapter.Transform(null, response.QueryResult);
                    }
                    break;
                case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Provider:
                    using (Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient client =
                            new Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient())
                    {
                        Services.Community.Contracts.Tsaproxy.TSAProviderSearchQueryParametersDataContract fdc =
                            new Services.Community.Contracts.Tsaproxy.TSAProviderSearchQueryParametersDataContract();
                        fdc.AllWords2Search = "%" + SearchInputText + "%";
                        fdc.StartIdx = 1;
                        fdc.EndIdx = 10;
                        // Provider narrows the query to the Active value of the common base state
                        // contract, on top of the same text and window.
                        fdc.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;

                        Services.Community.Contracts.Tsaproxy.TSAProviderSearchRequestMessage message = new
                             Services.Community.Contracts.Tsaproxy.TSAProviderSearchRequestMessage(CurrentUserContext);

                        message.QueryParameters = fdc;

                        Services.Community.Contracts.Tsaproxy.TSAProviderSearchResponseMessage response = client.TSAProviderSearch(message);

                        Model.TSAProviders.Value = Tsaproxy.Models.TsaproxyModelsAdapter.Transform(null, response.QueryResult);
                    }
                    break;
            }

            // One writer is opened for whichever grid gets rendered and is disposed when the block
            // ends.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The cases are in a different order than in the fetch switch, but each one
                // matches by enum value, so each perspective renders the grid whose list it just
                // filled; each Initialize call runs before that grid's Render.
                switch (Model.CurrentPerspective_SelectTSARuleLookups)
                {
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Portal:
                        InitializePortalsElement();
                        _grdPortals.Render(writer);
                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.PPCatalog:
                        InitializePPCatalogsElement();
                        _grdPPCatalogs.Render(writer);
                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Market:
                        InitializeMarketsElement();
                        _grdMarkets.Render(writer);
                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Company:
                        InitializeCompaniesElement();
                        _grdCompanies.Render(writer);
                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Event:
                        InitializeEventsElement();
                        _grdEvents.Render(writer);
                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Provider:
                        InitializeProvidersElement();
                        _grdProviders.Render(writer);
                        break;
                }
            }

            // The action result carries no content of its own; the only output produced here is
            // the grid rendered above.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Looks up the clicked row by id in the list that the last search stored for the current
        /// perspective. On a match it copies that row's identifying fields into the perspective's
        /// Current model entry and returns CloseModalAndCallOpenerAction with a controller and
        /// action name. If nothing matches, the list is empty or the perspective has no case, it
        /// falls through to a plain CloseModal.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SelectInternal()
        {
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                switch (Model.CurrentPerspective_SelectTSARuleLookups)
                {
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Portal:
                        // The loop returns on the first row whose id matches, so if ids repeat,
                        // only the earliest one in list order is copied.
                        foreach (Administration.Models.PortalSearchQueryResultSetModelValueNode portal in Model.Portals.Value)
                        {
                            if (portal.Value.Id.Value == SelectElementId.Value)
                            {
                                // Values are written into the existing CurrentPortal fields rather
                                // than replacing the object, so only Id and Name change.
                                Model.CurrentPortal.Value.Id.Value = portal.Value.Id.Value;
                                Model.CurrentPortal.Value.Name.Value = portal.Value.Name.Value;

                                // Portal, PPCatalog, Market and Company selections name
                                // TSARuleEdit as the opener, with a SetLookup action for each
                                // kind.
                                return CloseModalAndCallOpenerAction("TSARuleEdit", "SetLookupPortal");
                            }
                        }

                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.PPCatalog:
                        foreach (Tendering.Models.PPCatalogSearchQueryResultSetModelValueNode ppcatalog in Model.PPCatalogs.Value)
                        {
                            if (ppcatalog.Value.Id.Value == SelectElementId.Value)
                            {
                                Model.CurrentPPCatalog.Value.Id.Value = ppcatalog.Value.Id.Value;
                                Model.CurrentPPCatalog.Value.Name.Value = ppcatalog.Value.Name.Value;

                                return CloseModalAndCallOpenerAction("TSARuleEdit", "SetLookupPPCatalog");
                            }
                        }

                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Market:
                        foreach (Administration.Models.MarketSearchQueryResultSetModelValueNode market in Model.Markets.Value)
                        {
                            if (market.Value.Id.Value == SelectElementId.Value)
                            {
                                Model.CurrentMarket.Value.Id.Value = market.Value.Id.Value;
                                Model.CurrentMarket.Value.Name.Value = market.Value.Name.Value;

                                return CloseModalAndCallOpenerAction("TSARuleEdit", "SetLookupMarket");
                            }
                        }

                        break;                   
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Company:
                        foreach (Companies.Models.CompanySearchQueryQueryResultSetModelValueNode company in Model.Companies.Value)
                        {
                            if (company.Value.CompanyId.Value == SelectElementId.Value)
                            {
                                Model.CurrentCompany.Value.Id.Value = company.Value.CompanyId.Value;
                                Model.CurrentCompany.Value.Name.Value = company.Value.Name.Value;
                                // Company is the only branch that also copies a code, taken from
                                // CompanyCode.
                                Model.CurrentCompany.Value.Code.Value = company.Value.CompanyCode.Value;

                                return CloseModalAndCallOpenerAction("TSARuleEdit", "SetLookupCompany");
                            }
                        }

                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Event:
                        foreach (Tsaproxy.Models.TSAEventSearchQueryResultSetModelValueNode tsaevent in Model.TSAEvents.Value)
                        {
                            if (tsaevent.Value.Id.Value == SelectElementId.Value)
                            {
                                // Event copies three fields, Id, UniqueIdentifier and Description,
                                // where most other branches copy an id and a name.
                                Model.CurrentTSAEvent.Value.Id.Value = tsaevent.Value.Id.Value;
                                Model.CurrentTSAEvent.Value.UniqueIdentifier.Value = tsaevent.Value.UniqueIdentifier.Value;
                                Model.CurrentTSAEvent.Value.Description.Value = tsaevent.Value.Description.Value;

                                // Event and Provider name AddRuleParameterSupport as the opener
                                // instead of TSARuleEdit.
                                return CloseModalAndCallOpenerAction("AddRuleParameterSupport", "SetLookupEvent");
                            }
                        }
                        break;
                    case Models.TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Provider:
                        foreach (Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode tsaprovider in Model.TSAProviders.Value)
                        {
                            if (tsaprovider.Value.Id.Value == SelectElementId.Value)
                            {
                                Model.CurrentTSAProvider.Value.Id.Value = tsaprovider.Value.Id.Value;
                                // Provider copies its ProviderName field in place of the Name used
                                // by Portal, PPCatalog, Market and Company.
                                Model.CurrentTSAProvider.Value.ProviderName.Value = tsaprovider.Value.ProviderName.Value;

                                return CloseModalAndCallOpenerAction("AddRuleParameterSupport", "SetLookupProvider");
                            }
                        }
                        break;
                }
            }

            // Reached when no row matched or the perspective had no case, so the modal closes
            // without naming any opener action.
            return CloseModal();
        }
    }
}
