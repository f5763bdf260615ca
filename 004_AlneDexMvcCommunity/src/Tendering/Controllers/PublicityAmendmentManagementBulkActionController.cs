/*
 * Customizes a generated publicity amendment bulk-action controller so that its company filter
 * works through a modal company search and a type-ahead lookup. The initialization overrides run
 * the base setup first. They then drop the state selector from the search widget and replace the
 * company button's first click action with a modal dialog that calls back into OnCompanySelected.
 * The autocomplete action fills the model's datasource from a companies service query.
 * OnCompanySelected copies the popup's choice into the search criteria. Both actions render the
 * lookup through an HTML writer and return an empty result.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class PublicityAmendmentManagementBulkActionController : Generated.PublicityAmendmentManagementBulkActionControllerGenerated
    {
        public override void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
            base.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // The field is removed only when the widget exists and actually holds the state
            // selector.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget != null && _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Contains(_selState))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Remove(_selState);
            }
        }

        public override void InitializeCompanyIdButtonElement()
        {
            base.InitializeCompanyIdButtonElement();
            
            // Relies on the base initialization having registered at least one click trigger,
            // because the first one is discarded and replaced by the modal trigger below.
            _btnCompanyIdButton.OnClick.RemoveAt(0);
            
            // The callback URL carries this page's model key, so the selection made in the popup
            // comes back to OnCompanySelected against the same model.
            _btnCompanyIdButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "PublicityAmendmentSearchCompanySearch",
                ScrollBar=false,
                EscClose=false,
                ModalClose=true,
                ShowTitle=true,
                IframeScrollBar=true,
                AreaName="Companies",
                ControllerName="CompanySearchView",
                ActionName="Single",
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "PublicityAmendmentManagementBulkAction", "OnCompanySelected", false)
            });
        }
    
        
        protected override ActionResult CompanyIdAutoCompleteActionInternal()
        {
            // The datasource is reset on every call, so empty input renders an empty suggestion
            // list instead of earlier results.
            Model.CompanyIdAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
            if(!string.IsNullOrEmpty(CompanyIdAutoCompleteActionInputString))
            {
                CompanySearchQueryResponseMessage companySearchQueryResponse = null;
                using (CompaniesServiceClient companiesService = new CompaniesServiceClient())
                {
                    CompanySearchQueryQueryParametersDataContract companySearchQueryQueryParameters = new CompanySearchQueryQueryParametersDataContract();
                    // The query is limited to active companies, with empty marketplace and offer
                    // lists.
                    companySearchQueryQueryParameters.Active = true;
                    companySearchQueryQueryParameters.MarketplaceIds=new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();
                    companySearchQueryQueryParameters.Offers = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
 
                    // Wrapping the input in percent signs asks for a contains-style match, so
                    // "acme" becomes "%acme%".
                    companySearchQueryQueryParameters.QuickSearch = "%" + CompanyIdAutoCompleteActionInputString+"%";


                    
                    CompanySearchQueryRequestMessage companySearchQueryRequest = new CompanySearchQueryRequestMessage(CurrentUserContext);
                    companySearchQueryRequest.QueryParameters = companySearchQueryQueryParameters;
                    // The response is captured inside the using block, so the client is disposed
                    // before the results are read.
                    companySearchQueryResponse= companiesService.CompanySearchQuery(companySearchQueryRequest);
                }
                // No suggestions are added when the response is null, its result is null, or its
                // count is zero.
                if(companySearchQueryResponse!=null && companySearchQueryResponse.QueryResult != null && companySearchQueryResponse.QueryResult.Count > 0)
                {
                    KeyValuePairModelValueNode child;
                    foreach(CompanySearchQueryQueryResultSetDataContract searchedValue in companySearchQueryResponse.QueryResult.Items)
                    {
                        child = new KeyValuePairModelValueNode(new KeyValuePairModel());
                        // Each node's key is the company id as a string and its value is the
                        // company name.
                        child.Value.Key.Value = searchedValue.CompanyId.ToString();
                        child.Value.Value.Value = searchedValue.Name;
                        Model.CompanyIdAutoCompleteDatasource.Value.AddChildNode(child);
                    }
                }
            }

            // The element is initialized after the datasource is filled, and then only its
            // autocomplete part is rendered.
            InitializeCompanyIdElement();
            _lkpCompanyId.AutoComplete.Render(CreateHtmlTextWriter());

            return new EmptyResult();
        }

        public ActionResult OnCompanySelected(string popupModelKey)
        {
            CompanySearchViewModel popupModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            // Nothing is rendered unless the popup model is found, has a selection and carries a
            // non-empty name.
            if(popupModel != null && popupModel.SelectedItem.HasValue && !string.IsNullOrEmpty(popupModel.SelectedItemName.Value))
            {
                // A missing model or missing search criteria is created first, so the assignments
                // below have a target.
                if(Model == null)
                {
                    Model = CreateModel();
                }
                if(Model.SearchCriteria.Value == null)
                {
                    Model.SearchCriteria.Value = new PublicityAmendmentSearchQueryParametersModel();
                }

                Model.SearchCriteria.Value.CompanyId.Value = popupModel.SelectedItemId.Value;
                Model.CompanyIdText.Value = popupModel.SelectedItemName.Value;
                // The lookup is initialized again after the id and text are set, so the rendered
                // element shows the chosen company.
                InitializeCompanyIdElement();
                using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                {
                    _lkpCompanyId.Render(htmlTextWriter);
                }
            }
            return new EmptyResult();
        }
    }
}
