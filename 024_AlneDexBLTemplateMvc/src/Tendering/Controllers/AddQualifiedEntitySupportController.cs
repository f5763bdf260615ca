/*
 * Drives a modal where a buyer catalog editor searches for companies and adds them as qualified
 * suppliers or as qualified contracting authorities for chosen lots. A search calls the references
 * service and caches the results in the model. It then drops companies already in the current
 * perspective's list, and loads more rows when the paginator moves past what has been loaded.
 * Adding sends the selected company and lot ids to the tendering service and merges the returned
 * rows into the model's list. It then clears the search and closes the modal, asking the opener
 * page to refresh. CleanSearch resets criteria, results and the index window on opening and after
 * each add, and the grid and confirm button are rendered back as HTML fragments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.References.Generated;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using System.Configuration;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  public class AddQualifiedEntitySupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AddQualifiedEntitySupportControllerGenerated
  {
    /// <summary>
    /// Opening the qualified-authority view first resets any earlier search, so the dialog starts
    /// with empty criteria and results.
    /// </summary>
    protected override ActionResult IndexQualifiedInternal()
    {
      CleanSearch();

      return base.IndexQualifiedInternal();
    }

    /// <summary>
    /// Applies the same search reset as the qualified-authority view, for the supplier view.
    /// </summary>
    protected override ActionResult IndexSupplierInternal()
    {
      CleanSearch();

      return base.IndexSupplierInternal();
    }

    /// <summary>
    /// Adds new companies to the qualified entityes list
    /// </summary>
    protected override ActionResult AddSuppliersInternal()
    {
      // Nothing is sent unless at least one company is selected; otherwise a warning is shown,
      // only the confirm button is re-rendered and an empty result is returned.
      if (Model.SelectedCompaniesToInvite.Value != null
          && Model.SelectedCompaniesToInvite.Value.ChildNodesCount > 0)
      {
        // In the QualfiiedAuthority perspective the lots are not chosen by the user: the selection
        // is replaced by every lot in AllLots, so the lot check below depends on AllLots.
        if (Model.CurrentPerspective_AddQualifiedEntity == BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualfiiedAuthority)
        {
          Model.LotsSelected.Value = new NodeBase<Int64ValueNode>();
          Model.LotsSelected.Value.AddRange(Model.AllLots.Value);
        }

        if (Model.LotsSelected.Value != null
            && Model.LotsSelected.Value.ChildNodesCount > 0)
        {
          // The supplier path returns from inside this branch, so the code after it runs only for
          // contracting authorities.
          if (Model.CurrentPerspective_AddQualifiedEntity == BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier)
          {
            // This ensures CatalogSupplierData exists on the supplier path, since
            // AddCompaniesToSuppliersList itself writes to CatalogSupplierData.
            if (Model.CurrentCatalog.Value.CatalogSupplierData.Value == null)
            {
              Model.CurrentCatalog.Value.CatalogSupplierData.Value = new NodeBase<CatalogSupplierDataModelValueNode>();
            }

            this.AddCompaniesToSuppliersList();

            // The selection and lots are cleared after the add so a later open of the dialog does
            // not resend the same ids.
            Model.SelectedCompaniesToInvite.Value = null;
            Model.LotsSelected.Value = new NodeBase<Int64ValueNode>();

            this.CleanSearch();

            // Closes the modal and calls RefreshSuppliersList on the opener's BuyerCatalogEdit
            // page so it shows the new suppliers.
            return CloseModalAndCallOpenerAction("Tendering", "BuyerCatalogEdit", "RefreshSuppliersList");
                
          }
          else if (Model.CurrentQualifiedCntAuth.Value == null)
          {
                // The authority list must exist before AddCompaniesToContractAuthsList appends the
                // returned rows to it.
                Model.CurrentQualifiedCntAuth.Value = new NodeBase<QualifiedCntAuthModelValueNode>();
          }

          this.AddCompaniesToContractAuthsList();

          Model.SelectedCompaniesToInvite.Value = null;
          Model.LotsSelected.Value = new NodeBase<Int64ValueNode>();

          this.CleanSearch();

          // Closes the modal and asks the opener to run RefreshBuyersList for the authority list.
          return CloseModalAndCallOpenerAction("Tendering", "BuyerCatalogEdit", "RefreshBuyersList");
        }
        else
        {
          // With no lots the dialog stays open: a warning is shown, the company selection and
          // search are reset, and the button is re-rendered.
          this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AddQualifiedEntitySupportCreateAtLeastOneLot.Value);
          Model.SelectedCompaniesToInvite.Value = null;

          this.CleanSearch();

          this.RefreshButton();
        }         
      }
      else
      {
        this.AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AddQualifiedEntitySupportAtLeastOneCompany.Value);

        this.RefreshButton();
      }

      // Both warning paths end here with an empty result, because their fragments were already
      // written through the HTML writer.
      return new EmptyResult();
    }

    /// <summary>
    /// Sends the catalog id, the selected company ids and the lot ids to the tendering service in
    /// one request, converts the returned AddedData into model nodes and appends them to the
    /// catalog's supplier data. CatalogSupplierData must be non-null, which AddSuppliersInternal
    /// ensures before calling.
    /// </summary>
    private void AddCompaniesToSuppliersList()
    {
      NodeBase<CatalogSupplierDataModelValueNode> suppliersListToAdd = null;

      using (var tenderingClient = new TenderingServiceClient())
      {
        var addSuppliersMessage = new AddSuppliersToBuyerCatalogRequestMessage(this.CurrentUserContext);

        addSuppliersMessage.BuyerCatalogId = Model.CurrentCatalog.Value.Id.Value.Value;

          addSuppliersMessage.CompanyIdsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(
                                                   new CustomList<long>(
                                                           Model.SelectedCompaniesToInvite.Value.ChildNodes.Select(o => o.Value.Value)));

          addSuppliersMessage.LotsIdsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(
                                                   new CustomList<long>(
                                                           Model.LotsSelected.Value.ChildNodes.Select(o => o.Value.Value)));

          var addSuppliersResponse = tenderingClient.AddSuppliersToBuyerCatalog(addSuppliersMessage);
        suppliersListToAdd = TenderingModelsAdapter.Transform(null, addSuppliersResponse.AddedData);
      }

        // A null or empty conversion leaves the existing supplier list unchanged.
        if (suppliersListToAdd != null
          && suppliersListToAdd.HasChildNodes)
      {
        Model.CurrentCatalog.Value.CatalogSupplierData.Value.AddChildNodes(suppliersListToAdd);
      }
    }

    /// <summary>
    /// Mirrors the supplier add, calling AddBuyersToBuyerCatalog and appending the returned rows to
    /// CurrentQualifiedCntAuth, which the caller creates when it is null.
    /// </summary>
    private void AddCompaniesToContractAuthsList()
    {
      NodeBase<QualifiedCntAuthModelValueNode> authListToAdd = null;

      using (var tenderingClient = new TenderingServiceClient())
      {
        var addAuthMessage = new AddBuyersToBuyerCatalogRequestMessage(
            this.CurrentUserContext);

          addAuthMessage.BuyerCatalogId = Model.CurrentCatalog.Value.Id.Value.Value;

          addAuthMessage.CompanyIdsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(
                                                   new CustomList<long>(
                                                           Model.SelectedCompaniesToInvite.Value.ChildNodes.Select(o => o.Value.Value)));

          addAuthMessage.LotsIdsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(
                                                   new CustomList<long>(
                                                           Model.LotsSelected.Value.ChildNodes.Select(o => o.Value.Value)));

          var addAuthResponse = tenderingClient.AddBuyersToBuyerCatalog(addAuthMessage);
        authListToAdd = TenderingModelsAdapter.Transform(null, addAuthResponse.AddedData);
      }

        if (authListToAdd != null
          && authListToAdd.HasChildNodes)
      {
          Model.CurrentQualifiedCntAuth.Value.AddChildNodes(authListToAdd);
      }
    }

    /// <summary>
    /// Search companies to invite into a qualified entities list
    /// </summary>
    protected override ActionResult SearchCompaniesInternal()
    {
      // A new search discards the loaded window, so FillQueryParameters restarts it at 1 through
      // the configured DefaultGridDatasourceSize, and the grid is shown from page 0.
      Model.CompaniesToInviteStartIndex.Value = null;
      Model.CompaniesToInviteEndIndex.Value = null;
      this.PerformSearch(false);
      this.RefreshCompaniesGrid(0);

      return new EmptyResult();
    }

    /// <summary>
    /// Grid paginator
    /// </summary>
    protected override ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
    {
      // Pages are served from the cached results, and another batch is fetched only when the
      // requested end index passes the rows already loaded. With DefaultGridDatasourceSize 50 and
      // window 1–50 loaded, a request ending at 60 moves the window to 51–100 (the larger of 60
      // and 50+50).
      if (endIdx > Model.CompaniesToInviteSearchResult.Value.ChildNodesCount)
      {
        Model.CompaniesToInviteStartIndex.Value = Model.CompaniesToInviteEndIndex.Value + 1;
        var previousEndIndex = Model.CompaniesToInviteEndIndex.Value.Value;
        Model.CompaniesToInviteEndIndex.Value = Math.Max(endIdx, (Model.CompaniesToInviteEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);

        // The fetch runs only when the window end actually moved forward.
        if (previousEndIndex < Model.CompaniesToInviteEndIndex.Value.Value)
        {
          // Passing true appends the new batch to the cached results instead of replacing them.
          this.PerformSearch(true);
        }
      }

      // The grid is re-rendered at the requested page whether or not new rows were fetched.
      this.RefreshCompaniesGrid(pageNumber);

      return new EmptyResult();
    }

    /// <summary>
    /// Performs a search on the companies
    /// </summary>
    private void PerformSearch(bool maintainPreviousValues)
    {
      // Builds the query from the model, calls the references service, converts the result set and
      // filters out companies already listed. It then either appends the results to the cache or
      // replaces it.
      using (var search = new ReferencesServiceClient())
      {
        var client = search;
        var references = new CompanyRefSearchQueryRequestMessage(this.CurrentUserContext);
        references.QueryParameters = new CompanyRefSearchQueryQueryParametersDataContract();

        this.FillQueryParameters(references.QueryParameters);
        var response = client.CompanyRefSearchQuery(references);

        NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode> results = ReferencesModelsAdapter.Transform(null, response.QueryResult);

        this.FilterResults(results);

        if (maintainPreviousValues)
        {
          // Appending relies on a result list left by an earlier search in this dialog.
          Model.CompaniesToInviteSearchResult.Value.AddRange(results);
        }
        else
        {
          Model.CompaniesToInviteSearchResult.Value = results;
        }
      }
    }

    /// <summary>
    /// Removes from results each company whose code matches a CompanyCode already in the list for
    /// the current perspective, either contracting authorities or catalog suppliers. The filter is
    /// skipped when that list is absent or empty.
    /// </summary>
    private void FilterResults(NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode> results)
    {
      if (Model.CurrentPerspective_AddQualifiedEntity == BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualfiiedAuthority
          && Model.CurrentQualifiedCntAuth.HasValue
          && Model.CurrentQualifiedCntAuth.Value.ChildNodesCount > 0
          || (Model.CurrentPerspective_AddQualifiedEntity == BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier
          && Model.CurrentCatalog.Value.CatalogSupplierData.HasValue
          && Model.CurrentCatalog.Value.CatalogSupplierData.Value.ChildNodesCount > 0))
      {
        if (results != null
            && results.ChildNodesCount > 0)
        {
          // Matches are collected first and removed afterwards, so results is not modified while
          // it is being enumerated.
          var resultsToRemove = new NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode>();

          foreach (var result in results)
          {
            if (Model.CurrentPerspective_AddQualifiedEntity == BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualfiiedAuthority)
            {
              var temp = Model.CurrentQualifiedCntAuth.Value;

              if (temp.Exists(auth => auth.CompanyCode.Value == result.Code.Value))
              {
                resultsToRemove.AddChildNode(result);
              }
            }
            else if (Model.CurrentPerspective_AddQualifiedEntity == BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.QualifiedSupplier)
            {
              var temp = Model.CurrentCatalog.Value.CatalogSupplierData.Value;

              if (temp.Exists(sup => sup.CompanyCode.Value == result.Code.Value))
              {
                resultsToRemove.AddChildNode(result);
              }
            }
          }

          if (resultsToRemove.ChildNodesCount > 0)
          {
            foreach (var resultToRemove in resultsToRemove)
            {
              results.RemoveChildNode(resultToRemove);
            }
          }
        }
      }
    }

    /// <summary>
    /// The name is wrapped in % on both sides for a contains-style match, so "acme" becomes
    /// "%acme%". Missing start or end indexes are defaulted and written back to the model, so later
    /// paging continues from them.
    /// </summary>
    private void FillQueryParameters(CompanyRefSearchQueryQueryParametersDataContract queryParameters)
    {
      if (Model.CompaniesToInviteSearchCriteria.Value.Name.HasValue)
      {
        queryParameters.Name = string.Concat('%', Model.CompaniesToInviteSearchCriteria.Value.Name.Value, '%');
      }

      if (!Model.CompaniesToInviteStartIndex.HasValue)
      {
        Model.CompaniesToInviteStartIndex.Value = 1;
      }

      queryParameters.StartIdx = Model.CompaniesToInviteStartIndex.Value;

      if (!Model.CompaniesToInviteEndIndex.HasValue)
      {
        Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
      }

      queryParameters.EndIdx = Model.CompaniesToInviteEndIndex.Value;
    }

    /// <summary>
    /// The page number is stored before the grid element is built because SetGridState reads it to
    /// position the paginator; the grid is then rendered through the HTML writer.
    /// </summary>
    private void RefreshCompaniesGrid(int pageNumber)
    {
      this.UpdateCurrentContextUrl();
      Model.CompaniesToInvitePageNumber.Value = pageNumber;

      this.InitializeCompaniesMatchingResultsElement();
      this.SetGridState();

      using (var textWriter = CreateHtmlTextWriter())
      {
        this._grdCompaniesMatchingResults.Render(textWriter);
      }
    }

    private void SetGridState()
    {
      // Uses the Next paging style, and sets the page number and the DefaultGridPageSize page size
      // only when a paginator is active.
      this._grdCompaniesMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Next);

      if (Model.CompaniesToInvitePageNumber.HasValue
        && this._grdCompaniesMatchingResults.ActivePaginator != null)
      {
        this._grdCompaniesMatchingResults.ActivePaginator.CurrentPage = Model.CompaniesToInvitePageNumber.Value.Value;
        this._grdCompaniesMatchingResults.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }
    }

    /// <summary>
    /// The name is set to an empty string rather than null, and nulling the results makes the next
    /// search replace them.
    /// </summary>
    private void CleanSearch()
    {
      Model.CompaniesToInviteSearchCriteria.Value.Name.Value = string.Empty;

      Model.CompaniesToInviteSearchResult.Value = null;

      Model.CompaniesToInviteStartIndex.Value = null;
      Model.CompaniesToInviteEndIndex.Value = null;
    }

    /// <summary>
    /// Rebuilds and renders only the confirm button, letting the warning paths refresh it without
    /// closing the modal.
    /// </summary>
    private void RefreshButton()
    {
      this.InitializeAddSupplierConfirmButtonElement();

      using (var htmlWriter = CreateHtmlTextWriter())
      {
        this._btnAddSupplierConfirmButton.Render(htmlWriter);
      }
    }

  }
}
