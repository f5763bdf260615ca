/*
 * Holds the hand-written half of a buyer dossier work-area controller. It chooses what is printed,
 * builds translation labels for receipt-event and document-type values, and handles actions for
 * messages, message filtering, team changes and creating dossiers or requests. Most handlers
 * update the page model or call a service. They then write markup or a redirect through an
 * HtmlTextWriter from CreateHtmlTextWriter and return an EmptyResult, so the output comes from
 * those writes and not from a view. Message filtering depends on an earlier select-change action
 * that stored the chosen request identifier in the model.
 */
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using ProcedureProfileRuntime = AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Export;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ReferenceData.Mvc.Client.ViewElements;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
   public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
   {



      /// <summary>
      /// Returns a list of all the elements that are to be rendered when printing is requested
      /// </summary>
      public override CustomList<MVCViewElement> PrintElements
      {
         // A new list is built on every read and holds only the main form, so printing renders
         // that form and everything nested inside it.
         get
         {
            return new CustomList<MVCViewElement>
                       {
                          this._frmMainForm
                       };
         }
      }

      #region Additional Mvc stuff

      #region Boilerplate protected methods from base BuyerWorkArea overrides

      /// <summary>
      /// Builds the translation key by appending the event value's ToString to a fixed prefix and
      /// uses the same text as the default value. For example, a value X gives the key
      /// "CommonLibrary.Vortalreceiver.ReceiptEvent.X" with the default "X".
      /// </summary>
      protected override TranslatorValueWrapper GetEventTypeLabelTranslation(object arg0)
      {
         ReceiptEventValueNode valueNode = arg0 as ReceiptEventValueNode;
         // Returns null when the argument is null or not a ReceiptEventValueNode, or when the node
         // or its inner nullable value is unset, so callers get no label instead of an exception.
         if (valueNode == null || !valueNode.HasValue || (!valueNode.Value.HasValue))
         {
            return null;
         }
         return new TranslatorValueWrapper
         {
            ScreenCode = "CommonLibrary.Vortalreceiver.ReceiptEvent." + valueNode.Value.Value.ToString(),
            ScopeCode = SentenceTypeDataContract.Screen,
            DefaultValue = new StringValueWrapper(valueNode.Value.Value.ToString())
         };
      }

      /// <summary>
      /// Follows the same pattern as the receipt-event label, with the DocumentType prefix and the
      /// same null rules for a missing or unset DocumentTypeValueNode.
      /// </summary>
      protected override TranslatorValueWrapper GetDocumentTypeLabelTranslation(object arg0)
      {
         DocumentTypeValueNode valueNode = arg0 as DocumentTypeValueNode;
         if (valueNode == null || !valueNode.HasValue || (!valueNode.Value.HasValue))
         {
            return null;
         }
         return new TranslatorValueWrapper
         {
            ScreenCode = "CommonLibrary.Vortalreceiver.DocumentType." + valueNode.Value.Value.ToString(),
            ScopeCode = SentenceTypeDataContract.Screen,
            DefaultValue = new StringValueWrapper(valueNode.Value.Value.ToString())
         };
      }

      /// <summary>
      /// Hands the work to the base clarification creation, passing the action's identifiers, the
      /// current company and user codes, the dossier name, and both the raw request URL and the
      /// model's current URL. It assumes the model already holds the current dossier and its name.
      /// </summary>
      protected override ActionResult CreateMessageInternal()
      {
         return base.CreateClarificationForBuyer(
            this.CreateMessageBuyerDossierUniqueIdentifier,
            this.CreateMessagePPI,
            this.CreateMessageMessageBoxName,
            this.CurrentUserContext.CurrentCompanyCode,
            this.CurrentUserContext.UserCode,
            this.Model.CurrentDossier.Value.Name.Value,
            this.Request.RawUrl,
            this.Model.CurrentUrl.Value,
            this.CreateMessagePrevCtxLbl);
      }

      #endregion

      #region MVC methods

      public override string GetInitActionName()
      {
         // ToString is called directly, so InitAction must not be null when this runs.
         return this.Model.InitAction.ToString();
      }

      public override void RefresPageElements()
      {
         // Elements are rebuilt from the current model before rendering, so the main form reflects
         // model changes made earlier in the request.
         InitializeElements();
         using (HtmlTextWriter writer = CreateHtmlTextWriter())
         {
            this._frmMainForm.Render(writer);
         }
      }

      #endregion

      #endregion

      #region Protected methods

      protected override ActionResult OnTeamChangedInternal()
      {
         // A team change produces no content of its own. It writes a redirect back to the buyer
         // work area for the same dossier.
         RedirectToThisPage();
         return new EmptyResult();
      }

      private void RedirectToThisPage()
      {
         // The dossier identifier is always passed, so the Index action reopens the same dossier.
         Dictionary<string, object> pars = new Dictionary<string, object>();
         pars.Add("DocUniqueIdentifier", this.Model.CurrentDossier.Value.UniqueIdentifier.Value);
         // Only the first message is checked. If it is not informational, no message is passed,
         // even when later ones are. Its text gets "|Success|Success" appended, so "Saved" becomes
         // "Saved|Success|Success".
         if (this.Messages != null && this.Messages.Count > 0 && this.Messages.First().MessageType == MessageType.Information)
         {
            pars.Add("Messages", this.Messages.First().Text + "|Success|Success");
         }
         using (HtmlTextWriter writer = CreateHtmlTextWriter())
         {
            WriteRedirectToAction(writer, "Tendering", "BuyerWorkArea", "Index", pars);
         }

      }

      /// <summary>
      /// Asks the procedure profile service for the marketplace code tied to an opportunity PPI. It
      /// throws instead of returning null when the response, its result or the code is missing or
      /// empty, so any returned value is non-empty.
      /// </summary>
      private string GetRelatedPPIMarketplaceCode(string opportunityPPI)
      {
         string result = null;
         using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient())
         {
            GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage request = new GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage(this.CurrentUserContext)
            {
               OpportunityPPI = opportunityPPI
            };
            GetRelatedPPIMarketplaceForOpportunityPPIResponseMessage response = client.GetRelatedPPIMarketplaceForOpportunityPPI(request);
            if (response != null && response.QueryResult != null && !String.IsNullOrEmpty(response.QueryResult.MarketplaceCode))
            {
               result = response.QueryResult.MarketplaceCode;
            }
            else
            {
               throw new Exception("Unable to find related ppi for opportunity ppi \"" + opportunityPPI + "\".");
            }
         }

         return result;
      }

      protected override ActionResult FilterMessageChangeInternal()
      {
         FilterDossierMessagesResponseMessage response;
         FilterDossierMessagesRequestMessage request;

         // The request is built before the message type is examined. Its PPI comes from the
         // model's current PPI, and the request identifier is filled in per branch.
         request = new FilterDossierMessagesRequestMessage(this.CurrentUserContext);
         request.MessageType = this.FilterMessageChangeMessageType.Value;
         request.PPI = this.Model.CurrentPPI.Value.UniqueIdentifier;
         
         bool executeMessageFilter = false;

         using (TenderingServiceClient client = new TenderingServiceClient())
         {
            // Only the Clarification and Information types are handled. Any other type makes no
            // service call and renders nothing, yet still returns an EmptyResult.
            switch (this.FilterMessageChangeMessageType)
            {
               case MessageTypeDataContract.Clarification:
                  // The stored filter identifier must match a request in RequestList. If it does
                  // not, for example when no selection was made, the service is not called and the
                  // list stays unchanged.
                  if (this.Model.RequestList.Value.FirstOrDefault(obj => obj.UniqueIdentifier.Value == this.Model.FilterClarificationsUniqueIdentifier.Value) != null)
                  {
                     request.RequestUniqueIdentifier = this.Model.FilterClarificationsUniqueIdentifier.Value;
                     response = client.FilterDossierMessages(request);
                     // The filtered result replaces the whole Clarifications list instead of
                     // merging into it.
                     this.Model.Clarifications.Value = MessagesModelsAdapter.Transform(null, response.MessageQueryResult);
                     executeMessageFilter = true;
                  }
                  break;
               case MessageTypeDataContract.Information:
                  if (this.Model.RequestList.Value.FirstOrDefault(obj => obj.UniqueIdentifier.Value == this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value) != null)
                  {
                     request.RequestUniqueIdentifier = this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value;
                     response = client.FilterDossierMessages(request);
                     // Errors and omissions come from the Information message type and replace the
                     // ErrorsAndOmissions list.
                     this.Model.ErrorsAndOmissions.Value = MessagesModelsAdapter.Transform(null, response.MessageQueryResult);
                     executeMessageFilter = true;
                  }
                  break;
            }
         }

         // Only after a filter call is the widgets form re-initialized, and only its table is
         // rendered, not the whole page.
         if(executeMessageFilter)
         {
            this.InitializeWidgetsFormElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
               this._frmWidgetsFormTblTableWidgets.Render(writer);
            }
         }
         
         return new EmptyResult();
      }

      protected override ActionResult FilterMessageSelectChangeInternal()
      {
         // Remembers the selected request per message type for the next FilterMessageChange call.
         // Other types are ignored, and no output is written in either case.
         switch (this.FilterMessageSelectChangeMessageType)
         {
            case MessageTypeDataContract.Clarification:
               this.Model.FilterClarificationsUniqueIdentifier.Value = this.FilterMessageSelectChangeRequestUniqueIdentifier;
               break;
            case MessageTypeDataContract.Information:
               this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value = this.FilterMessageSelectChangeRequestUniqueIdentifier;
               break;
         }

         return new EmptyResult();
      }

      protected override ActionResult CreateNewBuyerDossierInternal()
      {
         // The popup model is looked up by the key supplied with the action, so it must be the one
         // the catalog selection filled.
         SelectProcedureProfileCatalogModel popupModel = this.GetModelInstance<SelectProcedureProfileCatalogModel>(this.CreateNewBuyerDossierPopupModelKey);
         if (popupModel.SelectedProfile.HasValue && !String.IsNullOrEmpty(popupModel.SelectedProfile.Value))
         {
            // A redirect is written only when a profile was selected and the runtime returns a
            // non-empty first-step URL. Otherwise nothing is written, and an EmptyResult is
            // returned either way.
            string url = ProcedureProfileRuntime.GetProcedureFirstStepUrl(popupModel.SelectedProfile.Value, null);

            if (!String.IsNullOrEmpty(url))
            {
               using (HtmlTextWriter ctx = CreateHtmlTextWriter())
               {
                  this.WriteRedirectToUrl(ctx, url, true, false, false);
               }
            }
         }
         return new EmptyResult();
      }

      protected override ActionResult CreateRequestInternal()
      {
         // The default language is copied only when the wrapper exists and has a value. Otherwise
         // the request carries null.
         CreateProcedureRequestRequestMessage request = new CreateProcedureRequestRequestMessage(this.CurrentUserContext) 
         {
            PPCDefaultLanguage = this.Model.PPCDefaultLanguage != null && this.Model.PPCDefaultLanguage.HasValue ? this.Model.PPCDefaultLanguage.Value : null
         };

         // Before delegating, the runtime fills in business transaction process information for
         // the request, marked as buyer-side and based on the current document.
         ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(
            request,
            ProcedureOriginSideDataContract.Buyer,
            this.CurrentDocument,
            null);

         // The request is then passed on with the dossier identifier, the current step's PPI, the
         // step, the URL and the page name, so the dossier must already be loaded in the model.
         return this.CreateRequestForBuyer(
            request,
            this.Model.CurrentDossier.Value.UniqueIdentifier.Value,
            this.CurrentStep.PPI.Value,
            this.Model.CurrentStep.Value,
            this.Model.CurrentUrl.Value, 
            this.Model.CurrentPageName.Value);
      }

      #endregion
   }
}
