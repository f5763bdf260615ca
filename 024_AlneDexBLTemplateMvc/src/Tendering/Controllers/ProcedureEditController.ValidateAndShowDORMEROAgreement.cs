/*
 * Partial controller code for a buyer dossier's edit flow. ValidateAndShowDORMEROAgreement asks
 * the marketplace tendering service for active DORMERO catalog mappings that match the dossier's
 * categories and stores them in the model. If any are found, it writes a script that opens a modal
 * listing them; if none are found, it saves the document and changes the dossier state.
 * CreateProcedureRequest asks the BLTemplate tendering service to create a procedure request. When
 * that succeeds, it may also create an e-auction request and then redirects to the new request.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
  using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.CommonLibrary.SOA;
  using AlneDex.Services.Marketplace.Contracts.Tendering;
  using System.Web.Mvc;
  using System.Web.UI;
  using AlneDex.CommonBusiness.Mvc.Categories.Models;
  using AlneDex.ReferenceData.Mvc.Client;
  using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
  using AlneDex.Mvc.Marketplace.ProcedureProfile;
  using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
  using AlneDex.ProcurementProcedureDocuments.MetaModel;
  using AlneDex.BLTemplate.Services.Contracts.Tendering;
  using AlneDex.BLTemplate.Mvc.ProcedureProfile;
  using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
  using System.Collections.Generic;
  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using System.Linq;
  using System;
  using AlneDex.BLTemplate.Services.Contracts.Eauctions;
  using System.Configuration;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.Filtering;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filtering;

  public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController {

    /// <summary>
    /// Always returns EmptyResult; the visible outcome is either the script written through the
    /// HTML writer or the save and state change.
    /// </summary>
    ActionResult ValidateAndShowDORMEROAgreement(FormCollection frmData) {
      using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient()) {
        CustomListDataContract<BuyerCatalogCategoryMappingQueryResultSetDataContract> queryResult = null;
        var request = new BuyerCatalogCategoryMappingRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

        request.QueryParameters = new BuyerCatalogCategoryMappingQueryParametersDataContract();

        // The start and end indexes bound the page of mappings returned; a start index the model
        // has not set falls back to 1.
        if (Model.FoundFrameworkAgreementStartIndex.HasValue)
          request.QueryParameters.StartIdx = Model.FoundFrameworkAgreementStartIndex.Value;
        else
          request.QueryParameters.StartIdx = 1;

        // A missing end index falls back to the DefaultGridDatasourceSize app setting, and
        // int.Parse throws if that setting is absent or not an integer.
        if (Model.FoundFrameworkAgreementEndIndex.HasValue)
          request.QueryParameters.EndIdx = Model.FoundFrameworkAgreementEndIndex.Value;
        else
          request.QueryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

        request.QueryParameters.CategoryCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

        // CurrentDossier and VirtualCategory are read through Value directly, so both must already
        // be set before this action runs.
        var mainCat = Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory();
        if (mainCat != null) {
          request.QueryParameters.CategoryCodes.Add(mainCat.CategoryRefDataCode);
        }

        // Additional category codes are appended after the main one without any duplicate check,
        // so the service gets every code in order.
        var additional = Model.CurrentDossier.Value.VirtualCategory.Value.GetAdditionalCategories();
        if (additional != null && additional.Count > 0) {
          foreach (var item in additional) {
            request.QueryParameters.CategoryCodes.Add(item.CategoryRefDataCode);
          }
        }

        // Only the main category supplies the norm; without a main category the norm is null while
        // the additional codes are still sent.
        request.QueryParameters.CategoryNorm = mainCat != null ? (string)mainCat.CategoryRefDataNorm : null;
        request.QueryParameters.CatalogType = BuyerCatalogTypeDataContract.DORMERO;

        request.QueryParameters.State = BaseStateDataContract.isActive;

        var response = client.BuyerCatalogCategoryMapping(request);

        queryResult = response.QueryResult;
        // The transformed result replaces whatever list the model held from an earlier query.
        Model.FoundFrameworkAgreements.Value = TenderingModelsAdapter.Transform(null, queryResult);
      }

      // The button is never shown on its own; it only serves as the element the modal trigger
      // renders against.
      var activeFrameworkAgreementsElement = new MVCViewButton();
      activeFrameworkAgreementsElement.Controller = this;

      
      // Any match at all opens the modal, for example a single agreement. An empty or unset list
      // skips the modal and goes straight to saving.
      if (this.Model.FoundFrameworkAgreements.HasValue && this.Model.FoundFrameworkAgreements.Value.Count() > 0) {
        MVCViewElement element = activeFrameworkAgreementsElement;

        // The trigger opens the Tendering area's ActiveFrameworkAgreementsSupport Index action in
        // a modal with an iframe scrollbar; Esc does not close it, but the modal close control
        // does.
        var trigger = new MVCViewElementOpenNewModalSupportViewTrigger();
        trigger.ModalDialogId = "ActiveFrameworkAgreementModal";
        trigger.ScrollBar = false;
        trigger.EscClose = false;
        trigger.ModalClose = true;
        trigger.ShowTitle = true;
        trigger.IframeScrollBar = true;

        trigger.AreaName = "Tendering";
        trigger.ControllerName = "ActiveFrameworkAgreementsSupport";
        trigger.ActionName = "Index";

        Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger currentTrigger = trigger;

        // The trigger output is wrapped in a script element so the browser runs it when the
        // response is inserted into the page.
        using (HtmlTextWriter w = this.CreateHtmlTextWriter()) {
          w.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
          currentTrigger.Render(element, w);
          w.Write("</script>");
        }
      } else {
        // The document is saved before the dossier state changes, so the state change works on the
        // saved document.
        OnDocumentExecutedAction(ActionTypeName.SaveDocument);
        ChangeBuyerDossierState();
      }

      return new EmptyResult();
    }

    protected override ActionResult CreateDossierRedirectToCreateRequestInternal(FormCollection frmData) {
      CreateDossierAndRedirect();
      return new EmptyResult();
    }

    /// <summary>
    /// Creates the procedure request for the current dossier. On success it optionally creates an
    /// e-auction and then redirects; on failure it only adds an error message.
    /// </summary>
    private void CreateProcedureRequest(StepMetaDataModel step) {
      using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
        CreateProcedureRequestRequestMessage request = new CreateProcedureRequestRequestMessage(this.CurrentUserContext);

        // The document name comes from the CreateNewFlow action parameters of CurrentStep, while
        // the step passed in supplies the transformed CurrentStep payload.
        request.DocUniqueName = this.CurrentStep.GetActionParameterValue(ActionTypeName.CreateNewFlow, "DocUniqueName");
        request.PPI = this.CurrentStep.PPI.Value;

        request.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;

        request.CurrentStep = ProcedureProfileModelsAdapter.Transform(step);

        request.PPCDefaultLanguage = Model.PPCDefaultLanguage.Value;

        var documentService = request;

        // documentService is the same request object, so this call fills in the request's business
        // transaction information with Buyer as the origin side.
        AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(documentService, ProcedureOriginSideDataContract.Buyer, this.CurrentDocument, null);

        CreateProcedureRequestResponseMessage response = client.CreateProcedureRequest(request);

        // A non-empty error message stops the flow here: no e-auction is attempted and no redirect
        // happens.
        if (!string.IsNullOrEmpty(response.ErrorMessage)) {
          this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() {
            Text = response.ErrorMessage,
            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
          });
        } else {
          StepMetaDataRegionModel eauctionRegion = Model.CurrentRequestStep.Value.GetRegionByName(RegionTypeName.CreateEauction);

          bool createEauction = false;
          // Visible wraps a nullable flag, so an absent region, an unset Visible or a null or
          // false inner value all mean no e-auction.
          if (eauctionRegion != null && eauctionRegion.Visible.HasValue) {

            if (eauctionRegion.Visible.Value.GetValueOrDefault()) {
              createEauction = true;
            }
          }
          if (createEauction) {
            using (var eAuctionService = new EauctionsServiceClient()) {
              var createEAuctionRequest = new CreateEAuctionRequestRequestMessage(this.CurrentUserContext);
              createEAuctionRequest.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
              createEAuctionRequest.CurrentStep = ProcedureProfileModelsAdapter.Transform(step);
              createEAuctionRequest.DocUniqueName = "EAuction";
              createEAuctionRequest.PPI = this.CurrentStep.PPI.Value;
              createEAuctionRequest.ImportQuestionaire = false;

              var eAuctionResponse = eAuctionService.CreateEAuctionRequest(createEAuctionRequest);

              // An e-auction failure is shown only as a warning and does not block the redirect
              // below.
              if (!string.IsNullOrEmpty(eAuctionResponse.ErrorMessage)) {
                Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() {
                  Text = eAuctionResponse.ErrorMessage,
                  MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning
                });
              }
            }
          }
          // Redirects to the newly created request in Update mode whether or not an e-auction was
          // created.
          RedirectToProcedureEdit(response.CreatedRequestUniqueIdentifier, "Update");
        }
      }
    }
  }
}
