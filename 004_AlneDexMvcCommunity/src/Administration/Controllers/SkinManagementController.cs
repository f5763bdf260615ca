/*
 * Customizes a generated search page controller by replacing its company and market lookup buttons
 * with modal search dialogs, accepting the dialogs' selections, filling the lookups' autocomplete
 * lists from service queries, and resetting paging when the result list is re-ordered. Every
 * action works on the shared Model and on lookup fields set up by the base class's Initialize
 * methods. A button initializer builds a callback URL from the current model key. The matching
 * On…Selected action later uses its popup key to read the chosen item, copies the id and name into
 * Model, and re-renders the lookup.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System.Configuration;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
  /// <summary>
  /// See <see cref="Generated.SkinManagementControllerGenerated"/> for more hints.
  /// </summary>
  public class SkinManagementController : SkinManagementControllerGenerated
  {
    public override void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
    {
      base.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
      // When the PortalCode app setting equals "Colombia", the market lookup is taken out of the
      // search widget's bottom section. With any other value, or with no setting, the comparison
      // is false and the field stays.
      if (System.Configuration.ConfigurationManager.AppSettings["PortalCode"] == "Colombia") _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Remove(_lkpMarketId);
    }
    public override void InitializeCompanyIdButtonElement()
    {
      base.InitializeCompanyIdButtonElement();

      // The first click trigger set by the base initializer is dropped, so that the modal trigger
      // added next replaces it instead of running beside it.
      _btnCompanyIdButton.OnClick.RemoveAt(0);

      // The callback URL carries the current model key, which lets OnCompanySelected work on this
      // page's model once the user picks a company in the dialog.
      _btnCompanyIdButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
      {
        ModalDialogId = "CompanyModal",
        ScrollBar = false,
        EscClose = false,
        ModalClose = true,
        ShowTitle = true,
        IframeScrollBar = true,
        AreaName = "Companies",
        ControllerName = "CompanySearchView",
        ActionName = "Single",
        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Administration", "SkinManagement", "OnCompanySelected", false)
      });
    }
    /// <summary>
    /// Called when a user selects a record in the popup window.
    /// </summary>
    /// <param name="popupModelKey">The model key of the popup.</param>
    public ActionResult OnCompanySelected(string popupModelKey)
    {
      // The popup's model is fetched by the key the dialog passes back. If there is no popup
      // model, no selected item, or an empty selected name, nothing changes and an empty result is
      // returned.
      var model = GetModelInstance<CompanySearchViewModel>(popupModelKey);

      if (model != null && model.SelectedItem.HasValue && !String.IsNullOrEmpty(model.SelectedItemName.Value))
      {
        // A missing Model or a missing SearchCriteria is created first, so the assignments below
        // cannot hit a null.
        if (Model == null)
          Model = CreateModel();
        if (Model.SearchCriteria.Value == null)
          Model.SearchCriteria.Value = new SkinSearchQueryParametersModel();
        // The chosen id goes into the search criteria and the chosen name into the text shown in
        // the lookup.
        Model.SearchCriteria.Value.CompanyId.Value = model.SelectedItemId.Value;
        Model.CompanyIdText.Value = model.SelectedItemName.Value;

        // The lookup is rebuilt from the updated Model before rendering, so its markup and modal
        // items show the new selection.
        InitializeCompanyIdElement();
        using (var textWriter = CreateHtmlTextWriter())
        {
          _lkpCompanyId.Render(textWriter);
          _lkpCompanyId.RenderModalItems(textWriter);
        }
      }

      return new EmptyResult();
    }
    protected override System.Web.Mvc.ActionResult CompanyIdAutoCompleteActionInternal()
    {
      // The datasource is reset on every call, so empty input or an empty result renders an empty
      // list instead of leftover entries.
      Model.CompanyIdAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();

      if (!String.IsNullOrEmpty(CompanyIdAutoCompleteActionInputString))
      {
        CompanySearchQueryResponseMessage result = null;

        using (var soaProxyClient = new CompaniesServiceClient())
        {
          // Only active companies are searched, with empty marketplace and offer lists. The input
          // is wrapped in percent wildcards, for example "abc" becomes "%abc%".
          var parameters = new CompanySearchQueryQueryParametersDataContract
          {
            Active = true,
            MarketplaceIds = new EntityIdListDataRecord(),
            Offers = new StringListDataRecord(),
            QuickSearch = "%" + CompanyIdAutoCompleteActionInputString + "%"
          };

          var request = new CompanySearchQueryRequestMessage(this.CurrentUserContext)
          {
            QueryParameters = parameters
          };

          result = soaProxyClient.CompanySearchQuery(request);
        }

        // Each returned record becomes one key/value node, for example company 42 named "Acme"
        // gives key "42" and value "Acme". A null result, a null QueryResult or a count of zero
        // adds nothing.
        if (result != null && result.QueryResult != null && result.QueryResult.Count > 0)
          foreach (var record in result.QueryResult.Items)
          {
            var valueNode = new KeyValuePairModelValueNode(new KeyValuePairModel());

            valueNode.Value.Key.Value = record.CompanyId.ToString();
            valueNode.Value.Value.Value = record.Name;
            Model.CompanyIdAutoCompleteDatasource.Value.AddChildNode(valueNode);
          }
      }

      // The lookup is re-initialized so that its autocomplete reads the datasource filled above
      // before it writes itself out.
      InitializeCompanyIdElement();

      // autocomplete renders itself
      _lkpCompanyId.AutoComplete.Render(CreateHtmlTextWriter());

      return new EmptyResult();     // (must return some value required in the contract)
    }

    public override void InitializeMarketIdButtonElement()
    {
      base.InitializeMarketIdButtonElement();

      // As with the company button, the base's first click trigger is swapped for a modal market
      // search whose callback is OnMarketSelected.
      _btnMarketIdButton.OnClick.RemoveAt(0);

      _btnMarketIdButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
      {
        ModalDialogId = "MarketModal",
        ScrollBar = false,
        EscClose = false,
        ModalClose = true,
        ShowTitle = true,
        IframeScrollBar = true,
        AreaName = "Administration",
        ControllerName = "MarketSearchView",
        ActionName = "Single",
        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Administration", "SkinManagement", "OnMarketSelected", false)
      });
    }
    /// <summary>
    /// Called when a user selects a record in the popup window.
    /// </summary>
    /// <param name="popupModelKey">The model key of the popup.</param>
    public ActionResult OnMarketSelected(string popupModelKey)
    {
      // This follows the same steps as OnCompanySelected, but reads a MarketSearchViewModel and
      // fills MarketId and MarketIdText.
      var model = GetModelInstance<MarketSearchViewModel>(popupModelKey);

      if (model != null && model.SelectedItem.HasValue && !String.IsNullOrEmpty(model.SelectedItemName.Value))
      {
        if (Model == null)
          Model = CreateModel();
        if (Model.SearchCriteria.Value == null)
          Model.SearchCriteria.Value = new SkinSearchQueryParametersModel();
        Model.SearchCriteria.Value.MarketId.Value = model.SelectedItemId.Value;
        Model.MarketIdText.Value = model.SelectedItemName.Value;

        InitializeMarketIdElement();
        using (var textWriter = CreateHtmlTextWriter())
        {
          _lkpMarketId.Render(textWriter);
          _lkpMarketId.RenderModalItems(textWriter);
        }
      }

      return new EmptyResult();
    }
    protected override System.Web.Mvc.ActionResult MarketIdAutoCompleteActionInternal()
    {
      // The datasource is cleared first, so a blank input renders an empty suggestion list.
      Model.MarketIdAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();

      if (!String.IsNullOrEmpty(MarketIdAutoCompleteActionInputString))
      {
        MarketSearchQueryResponseMessage result = null;

        using (var soaProxyClient = new AdministrationServiceClient())
        {
          // Unlike the company query, the only filter here is the wildcard quick search, for
          // example "eu" becomes "%eu%".
          var parameters = new MarketSearchQueryQueryParametersDataContract
          {
            QuickSearch = "%" + MarketIdAutoCompleteActionInputString + "%"
          };

          var request = new MarketSearchQueryRequestMessage(this.CurrentUserContext)
          {
            QueryParameters = parameters
          };

          result = soaProxyClient.MarketSearchQuery(request);
        }

        // Each market becomes a node keyed by its id as a string, with its name as the value.
        if (result != null && result.QueryResult != null && result.QueryResult.Count > 0)
          foreach (var record in result.QueryResult.Items)
          {
            var valueNode = new KeyValuePairModelValueNode(new KeyValuePairModel());

            valueNode.Value.Key.Value = record.MarketId.ToString();
            valueNode.Value.Value.Value = record.Name;
            Model.MarketIdAutoCompleteDatasource.Value.AddChildNode(valueNode);
          }
      }

      // The market lookup is re-initialized so that its autocomplete renders the list just built.
      InitializeMarketIdElement();

      // autocomplete renders itself
      _lkpMarketId.AutoComplete.Render(CreateHtmlTextWriter());

      return new EmptyResult();     // (must return some value required in the contract)
    }

    protected override System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, AlneDex.Mvc.Community.Administration.Models.SkinManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
    {
      // Changing the sort order moves the model back to the first page. For example, with
      // DefaultGridPageSize set to 20 the indices become 1 and 20. int.Parse throws if that
      // setting is missing or not numeric.
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      Model.PageNumber.Value = 0; //hides footer always
      // The base call receives the request's own paging arguments unchanged. The overrides above
      // change only the Model values.
      return base.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, name, description, state, companyId, companyIdText, marketId, marketIdText, portalName);
    }
  }
}
