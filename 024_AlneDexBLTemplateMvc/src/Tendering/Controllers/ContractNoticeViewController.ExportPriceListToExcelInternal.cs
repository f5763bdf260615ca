/*
 * Handles the Contract Notice Detail screen: exporting the notice's price list, paging its
 * document grid, gating the page on company membership and a certificate check, opening the
 * interest and not-interested popups, and redirecting to a dossier step. Most handlers work the
 * same way. They read the shared Model, call a service or check eligibility flags, and queue
 * feedback in Messages or the message panel. Output (a redirect, rendered HTML or a popup script)
 * goes through CreateHtmlTextWriter, and the handler returns EmptyResult. IndexInternal must build
 * the model, elements and search results before it reads Model.CurrentNotice for the certificate
 * check.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DataModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Responsible for control the page  screen: Contract Notice Detail .
    /// </summary>
    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {

        #region Send Contract Notice Invitation Bid Event Handlers

        /// <summary><code>ExportPriceListToExcelInternal()</code> 
        ///  Receives an ajax call from button   to ,  of screen  Contract Notice Detail .
        /// </summary>
        /// <returns> An empty result; the page html is written to the client.</returns>
        protected override ActionResult ExportPriceListToExcelInternal()
        {
            // Reads Model once into a local so the checks and the request below all use the same
            // instance.
            var model = Model;

            // The export needs a loaded notice with both a questionnaire file id and a request
            // identifier. If any of these wrapped values is absent or unset, nothing is sent to
            // the service and the warning in the else branch is shown instead.
            if (model.CurrentNotice != null && model.CurrentNotice.HasValue &&
                model.CurrentNotice.Value.QuestionnaireFileId != null && model.CurrentNotice.Value.QuestionnaireFileId.HasValue &&
                model.CurrentNotice.Value.RequestUniqueIdentifier != null && model.CurrentNotice.Value.RequestUniqueIdentifier.HasValue)
            {
                AlneDex.BLTemplate.Services.Contracts.DataSheet.ContractNoticeExportPriceListToExcelResponseMessage exportPriceListToExcel;
                // The client lives only for the one call; the response is kept in the outer
                // variable so it can be examined after the client is disposed.
                using (var serviceLink = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient())
                {
                    // The request is built from the current user context, and the export format
                    // comes from that user's settings further down.
                    var exportPriceListToExcelRequestMessage = new AlneDex.BLTemplate.Services.Contracts.DataSheet.ContractNoticeExportPriceListToExcelRequestMessage(UserContext.CurrentUserContext);
                    exportPriceListToExcelRequestMessage.QuestionnaireFileId = model.CurrentNotice.Value.QuestionnaireFileId.Value;
                    exportPriceListToExcelRequestMessage.ProcedureRequestUniqueIdentifier = model.CurrentNotice.Value.RequestUniqueIdentifier.Value;
                    // A null or empty request reference is sent as an empty string; any other
                    // value is cast to string.
                    exportPriceListToExcelRequestMessage.ProcedureRequestReference = string.IsNullOrEmpty(model.CurrentNotice.Value.RequestReference.Value) ? "" : (string)model.CurrentNotice.Value.RequestReference.Value;
                    exportPriceListToExcelRequestMessage.ExportSaveFormat = this.CurrentUserContext.ExportFormat;
                    // The service result is cast to the DataSheet response type so
                    // ErrorsDuringExport, ErrorMessage and ExportedFileUri can be read.
                    exportPriceListToExcel = (AlneDex.BLTemplate.Services.Contracts.DataSheet.ContractNoticeExportPriceListToExcelResponseMessage)serviceLink.ContractNoticeExportPriceListToExcel(exportPriceListToExcelRequestMessage);
                }

                // On failure, the message type depends on whether the service returned error text.
                // With no text, a generic export error is shown. With text, the user sees a
                // warning that no price list was found; the service's own text is used only to
                // choose this branch and is not displayed.
                if (exportPriceListToExcel.ErrorsDuringExport)
                {
                    if (string.IsNullOrEmpty(exportPriceListToExcel.ErrorMessage))
                    {
                        Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                        {
                            Text = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.DataSheetMessages.ExportAdvancedPriceListQuestionError.Value,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.ERROR
                        });
                    }
                    else
                    {
                        // The configured sentence is used when it has a value; otherwise its
                        // DefaultValue supplies the text.
                        Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                        {
                            Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.NoPriceListFoundToExport.HasValue ? AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.NoPriceListFoundToExport.Value : AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.NoPriceListFoundToExport.DefaultValue.Value,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.WARNING
                        });
                    }
                }
                else
                {
                    // On success an info message is queued, and then a redirect to the exported
                    // file's URI is written to the client.
                    Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                    {
                        Text = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.DataSheetMessages.ExportAdvancedPriceListQuestionSuccess.Value,
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.INFO
                    });

                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(writer, exportPriceListToExcel.ExportedFileUri, true, false, false);
                    }
                }
            }
            else
            {
                // Reached when the notice or either required identifier is missing. The message
                // uses the export-error sentence, with its default as a fallback, but at warning
                // level.
                Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                {
                    Text = AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.DataSheetMessages.ExportAdvancedPriceListQuestionError.HasValue ? AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.DataSheetMessages.ExportAdvancedPriceListQuestionError.Value : AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.DataSheetMessages.ExportAdvancedPriceListQuestionError.DefaultValue.Value,
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.WARNING
                });
            }

            // The action returns no view; the client receives only the queued messages and any
            // redirect written above.
            return new EmptyResult();
        }
        #endregion

        #region Dynamic grid - GridDocumentList Event Handlers

        /// <summary><code>GridDocumentListGoToPageInternal(int startIdx, int endIdx, int pageNumber)</code> 
        ///  Receives an ajax call from QGrid   to ,  of screen  Contract Notice Detail .
        /// </summary>
        /// <returns> An empty result; the page html is written to the client.</returns>
        protected override ActionResult GridDocumentListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The grid element must be initialized before its paginator exists to set. startIdx
            // and endIdx are not read here; only pageNumber selects the page.
            InitializeGridDocumentListElement();
            _grdGridDocumentList.ActivePaginator.CurrentPage = pageNumber;

            using (var writer = CreateHtmlTextWriter())
            {
                // Re-renders the whole grid at the selected page into the ajax response.
                _grdGridDocumentList.Render(writer);
            }

            return new EmptyResult();
        }
        #endregion

        #region Custom View Code
        /// <param name="contractNoticeUniqueIdentifier"> Represents the Item Unique Identifier </param>
        /// <param name="currentControllerName"> Represents the controller that is being called </param>
        /// <param name="currentAction"> Represents the action that is being called </param>
        /// <param name="currentQueryString"> The current querystring parameters when certificates are not valid, used to be redirected to the current page</param>
        /// <returns> A <code>Boolean</code> value representing if a certificate is valid </returns>
        private bool ContractNoticeCertificateAuthenticationValidator(String contractNoticeUniqueIdentifier, String currentControllerName, String currentAction, String currentQueryString)
        {
            // Asks the tendering service whether the caller's certificate is valid for the given
            // notice. If it is invalid, the method writes a redirect to the certificate error page
            // and reports false.
            using (var serviceLink = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var certificateValidationRequest =
                    new BLTemplate.Services.Contracts.Tendering.ContractNoticeCertificateAuthenticationValidatorRequestMessage((IRequestCaller)
                        CurrentUserContext);
                certificateValidationRequest.ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;

                var certificateValidationResponse =
                    serviceLink.ContractNoticeCertificateAuthenticationValidator(certificateValidationRequest);

                if (!certificateValidationResponse.IsValid)
                {
                    using (var writer = CreateHtmlTextWriter())
                    {
                        // Rebuilds the address of the current screen so the error page can send
                        // the user back to it.
                        string url = GetScreenLink(currentControllerName, currentAction);
                        // For example, a screen link "/x/Index" and the query "notice=42" become
                        // "/x/Index?notice=42".
                        string previousUrl = string.Format("{0}?{1}", url, currentQueryString);

                        // The return address is wrapped in UrlValueWrapper before it is placed in
                        // the ReturnPage parameter of the certificate error page link.
                        WriteRedirectToUrl(writer, string.Format("{0}?ReturnPage={1}", GetScreenLink("CommonLibrary.Common.CertificateErrorPage", "Index"), new UrlValueWrapper(previousUrl)), true, false, false);

                        // Returns false straight after the redirect is written; the using blocks
                        // still dispose the writer and the client.
                        return false;
                    }
                }
            }
            // Only a valid certificate response reaches this point.
            return true;
        }

        #endregion

        #region Controller Action Methods

        /// <summary>
        /// Action that is responsible for receive the request from the screen and redirect to the view.
        /// </summary>
        /// <returns>The result that contains the View object that is going to be renderer.</returns>
        protected override ActionResult IndexInternal()
        {

            // A user with no companies is not allowed to view the notice. A warning is queued and
            // a redirect to the notice management screen is written before any model work is done.
            if (this.CurrentUserContext.CompanyList.Count == 0)
            {
                AddMessageToPanel(MessageType.WARNING, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.CompaniesMessages.CompanyMembershipRequiredForOpportuniyAccess.Value);
                string redirect = GetScreenLink("Public.Tendering.ContractNoticeManagement", "Index");
                WriteRedirectToUrl(CreateHtmlTextWriter(), redirect, true, false, false);
                return new EmptyResult();
            }

            // The order matters: the model is built first, the elements are built unless
            // suppressed, and the search runs last. Only after that is CurrentNotice available to
            // read below.
            InitModel();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            PerformProcessSearch();

            // The notice identifier is used twice: once for the certificate check and once in the
            // "notice=" query string that the error page uses to return here.
            var urlNoticeUniqueIdentifier = Model.CurrentNotice.Value.UniqueIdentifier.Value;
            var isCertificateValid = ContractNoticeCertificateAuthenticationValidator(urlNoticeUniqueIdentifier, "BusinessLine.Tendering.ContractNoticeView", "Index", "notice=" + urlNoticeUniqueIdentifier);

            // The view is rendered only when the certificate is valid and no redirect has already
            // been issued. Otherwise an empty result avoids writing the page on top of the
            // redirect.
            return (isCertificateValid == false || Response.IsRequestBeingRedirected) ? (ActionResult)new EmptyResult() : View(ViewName, Model);
        }

        #endregion

        #region Auxiliar Methods

        /// <summary>
        /// Asks ProcedureProfileRuntime for the URL of the given step for this document, with
        /// optional extra arguments. A redirect is written only when that URL is non-empty;
        /// otherwise nothing is output.
        /// </summary>
        protected void RedirectToStep(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel dorviFen, string docUniqueIdentifier, Dictionary<string, object> extraArgs = null)
        {
            var stepUrl = BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.GetStepUrl(dorviFen, docUniqueIdentifier, extraArgs);

            if (!string.IsNullOrEmpty(stepUrl))
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, stepUrl, true, false, false);
                }
            }
        }

        #endregion

        #region OpenShowRequestInterestPopUp Event Handlers

        /// <summary><code>OpenShowRequestInterestPopUpInternal()</code> 
        ///  Receives an ajax call from button   to ,  of screen  Contract Notice Detail .
        /// </summary>
        /// <returns> An empty result; the page html is written to the client.</returns>
        protected override ActionResult OpenShowRequestInterestPopUpInternal()
        {
            // Blocks the popup only when the approval flag is present and explicitly false. A
            // missing or unset flag lets the request continue to the next check.
            if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.HasValue)
            {
                bool? isMVCCompanyOrCompanyGroupApproved = Model.IsCompanyOrCompanyGroupApproved.Value;
                if (isMVCCompanyOrCompanyGroupApproved.HasValue)
                {
                    if (!isMVCCompanyOrCompanyGroupApproved.Value)
                    {
                        AddMessageToPanel(MessageType.WARNING, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToShowInterest.Value);
                        return new EmptyResult();
                    }
                }
            }

            // When replies are limited to small companies, a company whose small-company flag is
            // set to false gets a warning and no popup. If that flag is absent or unset, the check
            // passes.
            if (Model.LimitRepliesToSmallCompanies != null)
            {
                bool? isMVCLimitRepliesToSmallCompanies = Model.LimitRepliesToSmallCompanies.Value;
                if (isMVCLimitRepliesToSmallCompanies.HasValue && isMVCLimitRepliesToSmallCompanies.Value)
                {
                    if (Model.IsSmallCompany != null)
                    {
                        bool? isMVCIsSmallCompany = Model.IsSmallCompany.Value;
                        if (isMVCIsSmallCompany.HasValue)
                        {
                            // Reads the same value as isMVCIsSmallCompany, taken straight from the
                            // model.
                            if (!Model.IsSmallCompany.Value.Value)
                            {
                                AddMessageToPanel(MessageType.WARNING, BusinessLineSentences.TenderingMessages.ProcedureLockedToSmallCompanies.Value);
                                return new EmptyResult();
                            }
                        }
                    }
                }
            }

            // Builds a script trigger that opens the Tendering ShowInterest action in a 550 by 200
            // modal with a title. The notice's UniqueIdentifier is passed as
            // contractNoticeUniqueIdentifier, and the dialog calls back to
            // HandleShowInterestCallback on this controller, using the URL built from the model
            // key.
            using (var writer = CreateHtmlTextWriter())
            {
                var popupTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                popupTrigger.ModalDialogId = "ChangeInterestModal";
                popupTrigger.ControllerName = "ShowInterest";
                popupTrigger.ActionName = "ShowInterest"; popupTrigger.AreaName = "Tendering";
                popupTrigger.WrapWithScriptTags = true; popupTrigger.IframeScrollBar = false;
                popupTrigger.ShowTitle = true;
                popupTrigger.ModalClose = true;
                popupTrigger.DialogHeight = 200;
                popupTrigger.DialogWidth = 550; popupTrigger.Title = BusinessLineSentences.TenderingMessages.ShowInterestOpportunity.Value; popupTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(); popupTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "contractNoticeUniqueIdentifier", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Model.CurrentNotice.Value.UniqueIdentifier });
                popupTrigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ContractNoticeView", "HandleShowInterestCallback", false);

                // Rendering through a span bound to this controller writes the trigger, wrapped in
                // script tags, into the response so the browser opens the dialog.
                popupTrigger.Render(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                }, writer, null);
            }

            return new EmptyResult();
        }
        #endregion

        #region RedirectToDossierStep
        /// <summary><code>RedirectToDossierStep()
        /// </code></summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult RedirectToDossierStep()
        {
            // GET action. It redirects to the interest dossier step only when both the step
            // metadata and the dossier identifier are present.
            if (Model.InterestStepMetaData.Value != null && !string.IsNullOrEmpty(Model.InterestDossierUniqueIdentifier.Value))
            {
                RedirectToStep(Model.InterestStepMetaData.Value, Model.InterestDossierUniqueIdentifier.Value, null);
            }

            // Whether or not a redirect was written, the toolbar and its placeholder are rebuilt
            // and rendered so the client gets their current state.
            InitializeToolBarElement();
            InitializeToolBarPlaceHolderElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _tbToolBar.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);
            }

            return new EmptyResult();
        }
        #endregion

        #region OpenShowRequestNotInterestedPopUp Event Handlers

        /// <summary><code>OpenShowRequestNotInterestedPopUpInternal()</code> 
        ///  Receives an ajax call from button   to ,  of screen  Contract Notice Detail .
        /// </summary>
        /// <returns> An empty result; the page html is written to the client.</returns>
        protected override ActionResult OpenShowRequestNotInterestedPopUpInternal()
        {
            // Same approval check as the show-interest popup, but with the reject-interest
            // message. There is no small-company check on this path.
            if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.HasValue)
            {
                bool? isMVCCompanyOrCompanyGroupApproved = Model.IsCompanyOrCompanyGroupApproved.Value;
                if (isMVCCompanyOrCompanyGroupApproved.HasValue)
                {
                    if (!isMVCCompanyOrCompanyGroupApproved.Value)
                    {
                        AddMessageToPanel(MessageType.WARNING, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToRejectInterest.Value);
                        return new EmptyResult();
                    }
                }
            }

            // Opens the ShowNotInterested action in a modal with its own dialog id. The title
            // comes from the model rather than a sentence, and the callback is the same
            // HandleShowInterestCallback used by the interest popup.
            using (var writer = CreateHtmlTextWriter())
            {
                var popupTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                popupTrigger.ModalDialogId = "NotInterestedModal";
                popupTrigger.ControllerName = "ShowInterest";
                popupTrigger.ActionName = "ShowNotInterested"; popupTrigger.AreaName = "Tendering";
                popupTrigger.WrapWithScriptTags = true; popupTrigger.IframeScrollBar = false;
                popupTrigger.ShowTitle = true;
                popupTrigger.ModalClose = true;
                popupTrigger.DialogHeight = 200;
                popupTrigger.DialogWidth = 550; popupTrigger.Title = Model.ShowNotInterestedModalTitle.Value; popupTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(); popupTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "contractNoticeUniqueIdentifier", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Model.CurrentNotice.Value.UniqueIdentifier });
                popupTrigger.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ContractNoticeView", "HandleShowInterestCallback", false);

                popupTrigger.Render(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                }, writer, null);
            }

            return new EmptyResult();
        }
        #endregion

    }
}
