/*
 * Changes the company lookup of the publicity amendment controller. After the base initializes the
 * company button, its first click trigger is swapped for one that opens the Companies area's
 * CompanySearchView Single page in a modal dialog. The modal's callback is OnCompanySelected,
 * which loads the popup's model by key, copies the chosen company's id and name into this model,
 * then re-initializes and renders the lookup element. CompanyIdAutoCompleteActionInternal runs an
 * active-company quick search on the typed text and fills the autocomplete datasource with id and
 * name pairs. Both actions write their HTML through a writer and return an EmptyResult.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Query;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using System.ServiceModel;
    

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	public partial class PublicityAmendmentManagementController : PublicityAmendmentManagementControllerGenerated
	{
        public override void InitializeCompanyIdButtonElement()
        {
            // The base call must run first, because it builds the trigger collection that the next
            // line edits.
            base.InitializeCompanyIdButtonElement();
            // Drops the trigger at index zero so that the modal trigger added below handles the
            // click instead. This assumes the base call left at least one trigger in the
            // collection.
            _btnCompanyIdButton.OnClick.RemoveAt(0);
            
            MVCViewElementTriggerCollection onClick = _btnCompanyIdButton.OnClick;

            MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
            trigger.ModalDialogId = "CompanyModal";
            trigger.ScrollBar = false;
            trigger.EscClose = false;
            trigger.ModalClose = true;
            trigger.ShowTitle = true;
            trigger.IframeScrollBar = true;
            trigger.AreaName = "Companies";
            trigger.ControllerName = "CompanySearchView";
            trigger.ActionName = "Single";
            // The callback URL carries this model's key, so that after a selection the popup calls
            // OnCompanySelected in the Tendering area against the same model instance.
            trigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "PublicityAmendmentManagement", "OnCompanySelected", false);

            onClick.Add(trigger);                    
        }


        /// <summary>
        /// Always returns an EmptyResult. Any output is the lookup HTML that is rendered to the
        /// writer inside the if block.
        /// </summary>
        public ActionResult OnCompanySelected(string popupModelKey)
        {
            //get the model from the popup
            CompanySearchViewModel popupResult = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            // If the popup model is missing, has no selected item or has an empty selected name,
            // nothing is changed and nothing is rendered.
            if (popupResult != null && popupResult.SelectedItem.HasValue && !String.IsNullOrEmpty(popupResult.SelectedItemName.Value))
            {
                // The model and its search criteria may not exist yet, so each is created on
                // demand before any value is written into it.
                if (Model == null)
                    Model = CreateModel();

                if (Model.SearchCriteria.Value == null)
                    Model.SearchCriteria.Value = new PublicityAmendmentSearchQueryParametersModel();
                
                Model.SearchCriteria.Value.CompanyId.Value = popupResult.SelectedItemId.Value;
                Model.CompanyIdText.Value = popupResult.SelectedItemName.Value;


                // The element is re-initialized after the values are set, so the rendered lookup
                // shows the new id and text.
                InitializeCompanyIdElement();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    this._lkpCompanyId.Render(writer);
                }
            }

            return new EmptyResult();
        }


        protected override ActionResult CompanyIdAutoCompleteActionInternal()
        {
            // The datasource is reset on every call, so results from earlier keystrokes do not
            // pile up, and empty input yields an empty list.
            Model.CompanyIdAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
            if (!String.IsNullOrEmpty(CompanyIdAutoCompleteActionInputString))
            {
                CompanySearchQueryResponseMessage response = null;
                // The service proxy is disposed by the using block before the response is read, so
                // only the returned message is used after that point.
                using (CompaniesServiceClient proxy = new CompaniesServiceClient())
                {
                    CompanySearchQueryQueryParametersDataContract queryParameters = new CompanySearchQueryQueryParametersDataContract();
                    // Limits the search to active companies and sends empty marketplace and offer
                    // lists.
                    queryParameters.Active = true;
                    queryParameters.MarketplaceIds = new EntityIdListDataRecord();
                    queryParameters.Offers = new StringListDataRecord();
                    // The input is wrapped in % on both sides, for example "acme" becomes
                    // "%acme%", so a match can occur anywhere in the searched text.
                    queryParameters.QuickSearch = "%" + CompanyIdAutoCompleteActionInputString + "%";
                    CompanySearchQueryRequestMessage request = new CompanySearchQueryRequestMessage(this.CurrentUserContext);
                    request.QueryParameters = queryParameters;
                    response = proxy.CompanySearchQuery(request);
                }
                // A null response, a null result or a zero count leaves the datasource empty.
                if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
                {
                    
                    foreach (CompanySearchQueryQueryResultSetDataContract company in response.QueryResult.Items)
                    {
                        KeyValuePairModelValueNode child = new KeyValuePairModelValueNode(new KeyValuePairModel());
                        // Each node's key is the company id as a string and its value is the
                        // company name, so id 42 named Acme becomes the pair "42" and "Acme".
                        child.Value.Key.Value = company.CompanyId.ToString();
                        child.Value.Value.Value = company.Name;
                        Model.CompanyIdAutoCompleteDatasource.Value.AddChildNode(child);
                    }

                }
            }

            // Re-initialized after the datasource is filled, so the autocomplete renders the new
            // list.
            InitializeCompanyIdElement();
            _lkpCompanyId.AutoComplete.Render(CreateHtmlTextWriter());
            return new EmptyResult();
        }


        
    }
}
