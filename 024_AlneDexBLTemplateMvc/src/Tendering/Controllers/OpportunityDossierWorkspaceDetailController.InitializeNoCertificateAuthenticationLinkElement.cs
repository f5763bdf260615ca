/*
 * Adds tendering-specific behaviour to the opportunity dossier workspace controller on top of its
 * generated base. Three of its overrides follow the same pattern: they check or prepare state,
 * write client-side script or markup through a writer from CreateHtmlTextWriter, and return an
 * empty result. The interest and no-interest popups first check the company's approval flag on the
 * model. If the company is unapproved, they post a warning instead of opening the modal. Sending a
 * message to the buyer calls the tendering service and then writes a redirect to the new message's
 * editor.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Forms;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceDetailController : OpportunityDossierWorkspaceDetailControllerGenerated
    {
        #region prompts for no certificate authentication

        /// <summary>
        /// Adds a "see you soon" blocking overlay that appears when the no-certificate
        /// authentication link is clicked.
        /// </summary>
        public override void InitializeNoCertificateAuthenticationLinkElement()
        {
            // The generated setup runs first, so the trigger below is added to the click triggers
            // it has already configured.
            base.InitializeNoCertificateAuthenticationLinkElement();

            // Inserting at index 0 runs the overlay script before any trigger already on the link;
            // the text comes from the global sentence, with "See you soon..." as the fallback.
            this._lnkNoCertificateAuthenticationLink.OnClick.Insert(0, new MVCViewElementJavascriptTrigger()
            {
                Javascript = String.Format("BlockMessageWithImage('{0}', true)", this.GetGlobalSentenceValue("Global.Actions.SeeYouSoon", "See you soon..."))
            });
        }

        #endregion

        #region Overriden

        #region Modals
        /// <summary>
        /// Opens the "show interest" modal unless the company or company group is explicitly marked
        /// as not approved.
        /// </summary>
        protected override ActionResult OpenShowRequestInterestedPopUpInternal()
        {
            // The approval value is three-state, and only an explicit false blocks the modal; null
            // or true both fall through, so a model with no approval value still opens it.
            if (this.Model.IsCompanyOrCompanyGroupApproved != null && this.Model.IsCompanyOrCompanyGroupApproved.HasValue)
            {
                bool? isAuthorized = this.Model.IsCompanyOrCompanyGroupApproved.Value;
                if (isAuthorized.HasValue && isAuthorized.Value == false)
                {
                    // A blocked user gets a warning in the message panel and no script is written,
                    // so no modal appears.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToShowInterest.Value);
                    return new EmptyResult();
                }
            }

            // The modal-opening script is rendered into this writer instead of being returned as a
            // view, which is why the action's result is always empty.
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                #region ...

                new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    // A 550 by 200 modal loads the ShowInterest action of ShowInterest in the
                    // Tendering area, passing the selected contract notice; on close it calls
                    // HandleShowInterestCallback on this controller with the model's key.
                    ModalDialogId = "InterestedModal",
                    ControllerName = "ShowInterest",
                    ActionName = "ShowInterest",
                    AreaName = "Tendering",
                    WrapWithScriptTags = true,

                    IframeScrollBar = false,
                    ShowTitle = true,
                    ModalClose = true,

                    DialogHeight = 200,
                    DialogWidth = 550,

                    Title = this.Model.ShowInterestedModalTitle.Value,
                    Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                Name = "ContractNoticeUniqueIdentifier",
                                Value = this.Model.SelectedContractNoticeUniqueIdentifier
                            }
                        },

                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "OpportunityDossierWorkspaceDetail", "HandleShowInterestCallback", false)
                }.Render(new MVCViewSpan(null) { Controller = this }, htmlWriter);
                #endregion
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Mirrors the interest popup but opens the ShowNotInterested action and uses the
        /// reject-interest warning for unapproved companies.
        /// </summary>
        protected override ActionResult OpenShowRequestNotInterestedPopUpInternal()
        {
            if (this.Model.IsCompanyOrCompanyGroupApproved != null && this.Model.IsCompanyOrCompanyGroupApproved.HasValue)
            {
                bool? isAuthorized = this.Model.IsCompanyOrCompanyGroupApproved.Value;
                if (isAuthorized.HasValue && isAuthorized.Value == false)
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToRejectInterest.Value);
                    return new EmptyResult();
                }
            }

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                #region ...

                new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    // It reuses the interest modal's title and the same
                    // HandleShowInterestCallback, so both popups return through one callback
                    // handler.
                    ModalDialogId = "NotInterestedModal",
                    ControllerName = "ShowInterest",
                    ActionName = "ShowNotInterested",
                    AreaName = "Tendering",
                    WrapWithScriptTags = true,

                    IframeScrollBar = false,
                    ShowTitle = true,
                    ModalClose = true,

                    DialogHeight = 200,
                    DialogWidth = 550,

                    Title = this.Model.ShowInterestedModalTitle.Value,
                    Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                Name = "contractNoticeUniqueIdentifier",
                                Value = this.Model.SelectedContractNoticeUniqueIdentifier
                            }
                        },

                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "OpportunityDossierWorkspaceDetail", "HandleShowInterestCallback", false)
                }.Render(new MVCViewSpan(null) { Controller = this }, htmlWriter);

                #endregion
            }

            return new EmptyResult();
        }
        #endregion

        #region Other Actions

        /// <summary>
        /// Creates a general message to the buyer dossier for the selected contract notice, then
        /// redirects the user to edit that message.
        /// </summary>
        protected override ActionResult SendMessageToBuyerDossierInternal()
        {
            saveModelinQueryString();
            long messageId;
            // This starts as Guid.Empty and is overwritten by the service response before use.
            Guid messageUniqueIdentifier = new Guid();

            // Picks the contract notice whose UniqueIdentifier equals the selected one; First
            // throws InvalidOperationException if no notice in the list matches.
            var contractNotice = this.Model.ContractNoticeRefList.Value.Where(o => o.Value.UniqueIdentifier.Value == this.Model.SelectedContractNoticeUniqueIdentifier.Value).First().Value;

            // The using block disposes the service client once the single call returns.
            using (var serviceClient = new TenderingServiceClient())
            {

                // The message is marked as originating from the buyer side; the procedure link is
                // the raw URL of the current request, and the PPIs and references come from the
                // notice and the current opportunity.
                var serviceResponse = serviceClient.OpportunityDossierWorkAreaCreateGeneralMessage(new OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage(this.CurrentUserContext)
                {
                    BuyerDossierMsgBoxAddress = contractNotice.MessageBoxBuyerDossierAddress.Value,
                    DossierUniqueIdentifier = this.Model.CurrentOpportunity.Value.UniqueIdentifier.Value,
                    SupplierPPI = this.Model.CurrentOpportunity.Value.PPI.Value,
                    BuyerPPI = contractNotice.PPI.Value,
                    MessageSide = MessageOriginSideDataContract.Buyer,
                    ProcedureDescrition = this.Model.CurrentOpportunity.Value.Name.Value,
                    ProcedureLink = this.Request.RawUrl,
                    RequestUniqueIdentifier = contractNotice.RequestUniqueIdentifier.Value,
                    ProcedureReference = contractNotice.RequestReference.Value
                });
                // The identifier and id returned here are the only way the redirect below knows
                // which message to open.
                messageUniqueIdentifier = serviceResponse.MessageUniqueIdentifier;
                messageId = serviceResponse.MessageId;
            }

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                // Redirects to the ProcedureMessage Edit action, passing the current page label
                // and context URL as the previous context and the opportunity's identifier.
                base.WriteRedirectToAction(
                        htmlWriter,
                        "Tendering",
                        "ProcedureMessage",
                        "Edit",
                        new Dictionary<string, object>()
                        {
                            {"Id", messageId},
                            {"UniqueIdentifier", messageUniqueIdentifier},
                            {"PrevCtxLbl", this.Model.CurrentPageName.Value},
                            {"PrevCtxUrl", this.CurrentContextUrl.Value},
                            {"OpportunityDossierUniqueIdentifier", this.Model.CurrentOpportunity.Value.UniqueIdentifier.Value}
                        },
                        false
                     );
            }

            // The redirect has already been written to the writer, so nothing else is returned.
            return new EmptyResult();
        }

        #endregion
        #endregion
    }
}
