/*
 * Lets a user add event parameters to the rule being edited, in a dialog whose actions return
 * rendered HTML fragments rather than views. The lookup actions query the Tsaproxy service by
 * typed text, store the results on the model, and render only the autocomplete part of the event
 * or provider control. The Set actions render the whole control after a choice, and RefreshForm
 * renders the form. AddRP and AddAll append parameters to the current rule, skipping events the
 * rule already holds. Both then clear the stored event results and the chosen event's description
 * before handing back to the TSARuleEdit AddRP action.
 */
using System;


using System.Web;
using System.Web.UI;

using

 System.Web.Mvc;

/* INCLUDED NAMESPACES */
using

 Fenlalio.CommonLibrary.Common;
using

 Fenlalio.CommonLibrary.Messages;
using

 Fenlalio.CommonLibrary.DocumentsManager;

using

 Fenlalio.CommonLibrary.MetaModels;

using

 Fenlalio.CommonLibrary.MvcLib;
using

 Fenlalio.CommonLibrary.MvcLib.TreeModel;

using

 Fenlalio.CommonLibrary.MvcLib.ViewElements;

using

 Fenlalio.CommonLibrary.SOA;

using

 Fenlalio.CommonLibrary.Services.Contracts.Common;

using

 AlneDex.Services.Community.Contracts.Tsaproxy;

using

 AlneDex.Services.Community.Contracts.Tsaproxy.Generated;

using

 AlneDex.Mvc.Community.Helpers;

using

 AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
using

 AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex
{
    namespace Mvc.Community.Tsaproxy.Controllers
    {
        public class AddRuleParameterSupportController : AddRuleParameterSupportControllerGenerated
        {
          protected override ActionResult IndexInternal()
          {
             
			// Starts each dialog with an empty parameter, so fields filled in by an earlier AddRP
			// do not carry over into the next one.
			Model.RuleParameter.Value = new TSARuleParameterModel();
		
            return base.IndexInternal();
          }

          protected override ActionResult LookupEventInternal()
          {
            
			using (TsaproxyServiceClient svcTsaproxy = new TsaproxyServiceClient())
            {
				//Get data
				TSAEventSearchQueryParametersDataContract tSAEventSearchQueryParameters = new TSAEventSearchQueryParametersDataContract();
				// Wraps the typed text in percent signs on both sides, so the search matches it
				// anywhere in an event and not only at the start.
				tSAEventSearchQueryParameters.AllWords2Search = "%"+LookupEventInputText+"%";
				// Asks the service for the range from index 1 to 10, which keeps the autocomplete
				// list short.
				tSAEventSearchQueryParameters.StartIdx = 1;
				tSAEventSearchQueryParameters.EndIdx = 10;
				
				//Create request
				TSAEventSearchRequestMessage tSAEventSearchRequestMessage = new TSAEventSearchRequestMessage(CurrentUserContext);
				tSAEventSearchRequestMessage.QueryParameters = tSAEventSearchQueryParameters;
				
				TSAEventSearchResponseMessage tSAEventSearchResponseMessage = svcTsaproxy.TSAEventSearch(tSAEventSearchRequestMessage);
				// The stored results are what AddRP later checks. Its HasValue test depends on
				// this assignment, and it reads each event's description from here.
				Model.TSAEvents.Value = TsaproxyModelsAdapter.Transform(null, tSAEventSearchResponseMessage.QueryResult);
			}
			
            // The event control must be built after the results are stored, since its autocomplete
            // renders from the model.
            InitializeEventElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Only the autocomplete part is rendered. The markup goes out through the writer,
                // so the action returns an EmptyResult instead of a view.
                this._lkpEvent.AutoComplete.Render(writer);
            }

            return new EmptyResult();
          }

          protected override ActionResult LookupProviderInternal()
          {
            
			using (TsaproxyServiceClient svcTsaproxy = new TsaproxyServiceClient())
            {
				//Get data
				TSAProviderSearchQueryParametersDataContract tSAProviderSearchQueryParameters = new TSAProviderSearchQueryParametersDataContract();
				tSAProviderSearchQueryParameters.AllWords2Search = "%"+LookupProviderInputText+"%";
				tSAProviderSearchQueryParameters.StartIdx = 1;
				tSAProviderSearchQueryParameters.EndIdx = 10;
				// Unlike the event search, this one also limits results to providers in the Active
				// state.
				tSAProviderSearchQueryParameters.State = BaseStateDataContract.Active;
				
				//Create request
				TSAProviderSearchRequestMessage tSAProviderSearchRequestMessage = new TSAProviderSearchRequestMessage(CurrentUserContext);
				tSAProviderSearchRequestMessage.QueryParameters = tSAProviderSearchQueryParameters;
				
				TSAProviderSearchResponseMessage tSAProviderSearchResponseMessage = svcTsaproxy.TSAProviderSearch(tSAProviderSearchRequestMessage);
				Model.TSAProviders.Value = TsaproxyModelsAdapter.Transform(null, tSAProviderSearchResponseMessage.QueryResult);
			}
			
            InitializeProviderElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._lkpProvider.AutoComplete.Render(writer);
            }

            return new EmptyResult();
          }

          protected override ActionResult SetLookupEventInternal(FormCollection frmData)
          {
            
			InitializeEventElement();
			
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // After a choice, the whole lookup control is rendered again instead of only its
                // suggestion list.
                this._lkpEvent.Render(writer);
            }

            return new EmptyResult();
          }

          protected override ActionResult SetLookupProviderInternal(FormCollection frmData)
          {
            
			InitializeProviderElement();
			
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._lkpProvider.Render(writer);
            }

            return new EmptyResult();
          }

          protected override ActionResult RefreshFormInternal(FormCollection frmData)
          {
            
			// The form is built only once per controller instance. A form that has already been
			// built is rendered again as it stands.
			if(_frmARPForm == null) 
	            InitializeARPFormElement();
	
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._frmARPForm.Render(writer);
            }

            return new EmptyResult();
          }

          protected override ActionResult AddRPInternal(FormCollection frmData)
          {
            
			bool changeFound = true;
			// With no stored lookup results, the else path shows the selection warning. This also
			// happens after a successful add, because the results are cleared there.
			if(Model.TSAEvents.HasValue)
			{
				// Rejects the chosen event if the current rule already has a parameter for it,
				// whether or not the last lookup's results still hold it. The warning is shown
				// and nothing is added, so each event appears at most once per rule.
				foreach(TSARuleParameterModelValueNode ruleParameter in Model.CurrentTSARule.Value.TSARuleParameters.Value)
				{
					// For example, if the rule already holds a parameter with the chosen event's
					// identifier, CompareTo returns 0 and the loop reaches the warning.
					if(ruleParameter.Value.EventUniqueId.Value.CompareTo(Model.CurrentTSAEvent.Value.UniqueIdentifier.Value) != 0)
						continue;
					
					AddMessageToPanel(MessageType.Warning,CommunitySentences.TSAProxyMessages.AddRuleParameterAddRPDuplicateValidation.Value);
					changeFound = false;
					break;
				}
				
				foreach(TSAEventSearchQueryResultSetModelValueNode tsaEvent in Model.TSAEvents.Value)
				{
					if(tsaEvent.Value.UniqueIdentifier.Value.CompareTo(Model.CurrentTSAEvent.Value.UniqueIdentifier.Value) != 0)
						continue;
					
					// A duplicate found above leaves the description as it is.
					if(changeFound == false)
						break;
					
					// Copies the description from the matching lookup result onto the chosen
					// event, because the chosen event may carry only its identifier.
					Model.CurrentTSAEvent.Value.Description.Value = tsaEvent.Value.Description.Value;
					
					break;
				}
				
				if(changeFound == false)
					return new EmptyResult();
				
				Model.RuleParameter.Value.EventUniqueId.Value = Model.CurrentTSAEvent.Value.UniqueIdentifier.Value;
				Model.RuleParameter.Value.EventDescription.Value = Model.CurrentTSAEvent.Value.Description.Value;
				// The provider comes from the default provider when UseDefault is set, and
				// otherwise from the provider picked in the lookup.
				if(Model.UseDefault.Value.Value)
					Model.RuleParameter.Value.TSAProviderName.Value = Model.DefualtProvider.Value.ProviderName.Value;
				else
					Model.RuleParameter.Value.TSAProviderName.Value = Model.CurrentTSAProvider.Value.ProviderName.Value;
				// The new node wraps the model's RuleParameter, the one IndexInternal resets when
				// the dialog opens.
				Model.CurrentTSARule.Value.TSARuleParameters.Value.AddChildNode(new TSARuleParameterModelValueNode(Model.RuleParameter.Value));
					
				// Clearing the results and the description means a second AddRP without a fresh
				// lookup gets the selection warning instead of adding the same event again.
				Model.TSAEvents.Value = null;
				Model.CurrentTSAEvent.Value.Description.Value = "";
				
				return CloseModalAndCallOpenerAction("TSARuleEdit","AddRP");
			}

			AddMessageToPanel(MessageType.Warning,CommunitySentences.TSAProxyMessages.AddRuleParameterAddRPSelectionValidation.Value);
            return new EmptyResult();
          }

          protected override ActionResult AddAllInternal(FormCollection frmData)
          {
            
			using (TsaproxyServiceClient svcTsaproxy = new TsaproxyServiceClient())
            {
				//Get data
				TSAEventSearchQueryParametersDataContract tSAEventSearchQueryParameters = new TSAEventSearchQueryParametersDataContract();
				// Two percent signs with no text between them match every event, with no filter
				// applied.
				tSAEventSearchQueryParameters.AllWords2Search = "%"+"%";
				tSAEventSearchQueryParameters.StartIdx = 1;
				// Requests up to the range from index 1 to 100, so events past that range are not
				// added in one call.
				tSAEventSearchQueryParameters.EndIdx = 100;
				
				//Create request
				TSAEventSearchRequestMessage tSAEventSearchRequestMessage = new TSAEventSearchRequestMessage(CurrentUserContext);
				tSAEventSearchRequestMessage.QueryParameters = tSAEventSearchQueryParameters;
				
				TSAEventSearchResponseMessage tSAEventSearchResponseMessage = svcTsaproxy.TSAEventSearch(tSAEventSearchRequestMessage);
				Model.TSAEvents.Value = TsaproxyModelsAdapter.Transform(null, tSAEventSearchResponseMessage.QueryResult);
			}
			
			// Every returned event the rule lacks becomes a parameter. For example, a rule holding
			// A with results A and B gains only B.
			foreach(TSAEventSearchQueryResultSetModelValueNode tsaEvent in Model.TSAEvents.Value)
			{
				bool changeFound = true;
				
				// Parameters added earlier in this same loop are part of this collection, so a
				// repeated identifier in the results is also added only once.
				foreach(TSARuleParameterModelValueNode existingParameter in Model.CurrentTSARule.Value.TSARuleParameters.Value)
				{
					if(existingParameter.Value.EventUniqueId.Value.CompareTo(tsaEvent.Value.UniqueIdentifier.Value) != 0)
						continue;
					
					changeFound = false;
					break;
				}
				
				if(changeFound == false)
					continue;
				
				TSARuleParameterModel ruleParameter = new TSARuleParameterModel();
				// The same provider rule as AddRP is applied to each new parameter, so all events
				// added in one call share a provider.
				if(Model.UseDefault.Value.Value)
					ruleParameter.TSAProviderName.Value = Model.DefualtProvider.Value.ProviderName.Value;
				else
					ruleParameter.TSAProviderName.Value = Model.CurrentTSAProvider.Value.ProviderName.Value;
				ruleParameter.EventUniqueId.Value = tsaEvent.Value.UniqueIdentifier.Value;
				ruleParameter.EventDescription.Value = tsaEvent.Value.Description.Value;
						
				Model.CurrentTSARule.Value.TSARuleParameters.Value.AddChildNode(new TSARuleParameterModelValueNode(ruleParameter));
				
			}
				
			// Performs the same cleanup as AddRP, so the dialog's state matches whichever add path
			// was taken.
			Model.TSAEvents.Value = null;
			Model.CurrentTSAEvent.Value.Description.Value = "";
            
			return CloseModalAndCallOpenerAction("TSARuleEdit","AddRP");
          }
        }
      }
    }
