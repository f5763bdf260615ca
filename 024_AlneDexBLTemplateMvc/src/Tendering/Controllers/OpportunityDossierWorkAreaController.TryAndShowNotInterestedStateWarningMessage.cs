/*
 * Drives the opportunity dossier work area page. The index action loads the model, then takes one
 * of two paths. If the dossier's procedure demands a certificate and the user did not sign in with
 * one, it writes a redirect to a certificate error page. Otherwise it builds the page elements,
 * adds an interest-state warning or button highlight, and renders the view. The copy action asks
 * the tendering service to copy a reply and reloads the dossier's reply list with a second service
 * client; on success it re-renders the reply grid and posts a success message.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for the OpportunityDossierWorkArea.
    /// </summary>
    public partial class OpportunityDossierWorkAreaController : OpportunityDossierWorkAreaControllerGenerated
    {
        /// <summary>
        /// Attempts to show a warning message if the user is in NotInterested state.
        /// </summary>
        /// <returns>True when the interest state or the contract notice access still needs the user's attention.</returns>
        private bool TryAndShowNotInterestedStateWarningMessage()
        {
            // Incomplete only when interest confirmation is allowed and the current dossier has a
            // known interest state other than Interested; a missing dossier or missing state
            // leaves it false.
            bool isInComplete = Model.CanConfirmInterest.Value == true && Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.InterestState.HasValue && Model.CurrentDossier.Value.InterestState.Value != RelatedPPIStateDataContract.Interested;

            // Something was not provided - show a message asking user to provide it.
            if (isInComplete || Model.HasAccessToContractNotice.Value != true)
            {
                // Missing contract notice access takes precedence: the else-if chain adds at most
                // one warning, so a user without access who is also NotInterested sees only the
                // purchase warning. If isInComplete holds with a state other than NotInterested or
                // PendingInterest, no warning is added but true is still returned.
                if (Model.HasAccessToContractNotice.Value != true)
                {
                    Messages.Add(new MVCViewMessage
                                     {
                                         MessageType = MessageType.Warning,
                                         Text =
                                             BusinessLineSentences.TenderingMessages.
                                             OpportunityDossierWorkAreaRequiredContractNoticePurchase.Value
                                     });
                }
                else if (Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.NotInterested)
                {
                    Messages.Add(
                        new MVCViewMessage
                            {
                                MessageType = MessageType.Warning,
                                Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaImNotInterestedWarningMessage.Value
                            });
                    // The button field is null when the element was not created, so the class
                    // append is guarded; the appended classes style it as the main action beside
                    // the warning.
                    if (_btnImInterestedGen != null)
                        _btnImInterestedGen.CssClass += " btn btn-sm btn-main";
                }
                else if (Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.PendingInterest)
                {
                    Messages.Add(
                        new MVCViewMessage
                            {
                                MessageType = MessageType.Warning,
                                Text =
                                    BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaPendingInterestWarningMessage.Value
                            });
                    // Same guarded highlight, here for the confirm-interest button that matches
                    // the pending-interest warning.
                    if (_btnConfirmInterestGen != null)
                        _btnConfirmInterestGen.CssClass += " btn btn-sm btn-main";
                }
                return true;
            }
            else
            {
                // Reached only when access exists and interest needs no action. The delivery panel
                // button is preferred: an Interested user with the panel available gets that
                // button highlighted and the create reply button is left plain. Each level of the
                // nullable flag is checked, so a missing value counts as unavailable.
                if (Model.IsDeliveryPanelAvailable != null && Model.IsDeliveryPanelAvailable.Value != null && Model.IsDeliveryPanelAvailable.Value.Value)
                {
                    if (_btnDeliveryPanel != null)
                        _btnDeliveryPanel.CssClass += " btn btn-sm btn-main";
                }
                // If user is interested put create reply button highlighted
                else if (Model.CurrentDossier.Value.InterestState.Value != null && Model.CurrentDossier.Value.InterestState.Value.Value == RelatedPPIStateDataContract.Interested && _btnCreateReply != null)
                    _btnCreateReply.CssClass += " btn btn-sm btn-main";
            }
            // False means no access or interest warning path was taken.
            return false;
        }

        /// <summary>
        /// Render the html to be returned
        /// </summary>
        /// <returns>Returns valid action for the MVC platform (normally this will mean to return output for the view)</returns>
        protected override ActionResult IndexInternal()
        {
            // The model must be populated first because the certificate check reads the current
            // dossier's PPI from it.
            base.InitModel();

            //If certificate mandatory redirect to error page
            if (ProcedureProfileRuntime.CheckIfCertificateIsMandatory(Model.CurrentDossier.Value.PPI.Value)
                && this.CurrentUserContext.AuthenticationMethod != "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/x509")
            {
                // The current absolute URL is URL-encoded so that its own query string stays
                // inside the single ReturnPage parameter.
                string link = string.Format("{0}?ReturnPage={1}",
                    GetScreenLink("CommonLibrary.Common.CertificateErrorPage", "Index"),
                    Server.UrlEncode(Request.Url.AbsoluteUri));


                using (var tw = CreateHtmlTextWriter())
                {
                    // The redirect is written through the HTML writer instead of being returned as
                    // an action result.
                    WriteRedirectToUrl(tw, link, true, false, false);
                }
                // Nothing else is produced, because the written redirect is the whole output.
                return new EmptyResult();
            }
            else
            {
                // Elements are built unless suppressed; the warning step checks each button field
                // for null, so it still works when initialization is skipped.
                if (!this.AvoidInitializingElements)
                    this.InitializeElements();

                // The returned flag is ignored here; only the messages and button classes it sets
                // reach the view.
                TryAndShowNotInterestedStateWarningMessage();

                return this.View(this.ViewName, this.Model);
            }
        }
        /// <summary>
        /// Action to copy a reply and update the reply list.
        /// </summary>
        /// <param name="frmData">Posted form data.</param>
        /// <returns>Valid action for the MVC platform (normally this will mean to return output for the view).</returns>
        protected override ActionResult CopyReplyInternal(FormCollection frmData)
        {
            bool copyReplySucess = false;
            string replyReference = "";

            // The reply to copy is identified by CopyReplyUniqueIdentifier.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var request = new CopyReplyRequestMessage(CurrentUserContext)
                {
                    CopyUniqueIdentifier = CopyReplyUniqueIdentifier
                };
                var response = client.CopyReply(request);
                // Success needs both the service flag and a non-empty new reference. For example,
                // CopySucess true with reference "R-7" fills the success sentence's {0}
                // placeholder with "R-7", while an empty reference counts as a failure.
                if(response.CopySucess && !string.IsNullOrEmpty(response.ReplyReference))
                {
                    copyReplySucess = true;
                    replyReference = BusinessLineSentences.TenderingMessages.CopyOfReplySuccess.Value;
                    replyReference = string.Format(replyReference, response.ReplyReference);
                }
                else
                {
                    string replyMessageError = BusinessLineSentences.TenderingMessages.CopyOfReplyError.Value;                    
                    replyMessageError = string.Format(replyMessageError, response.ReplyReference);
                    // The failure is reported immediately, but the reply list is still reloaded
                    // below.
                    AddMessageToPanel(MessageType.Error, replyMessageError);

                }                
            }

            // A second client reloads the replies for the current dossier's PPI whether or not the
            // copy worked; an empty result leaves Model.ReplyList as it was.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var request = new GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessage(this.CurrentUserContext);
                request.CurrentPPIUniqueIdentifier = Model.CurrentDossier.Value.PPI.Value;

                var response = client.GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossier(request);
                // Check if the user has replies
                if (response.ReplysResult.Count > 0)
                {
                    // Transform the data contract collection's elements to ModelValueNodes
                    Model.ReplyList.Value = TenderingModelsAdapter.Transform(null, response.ReplysResult);
                }
            }

            if (copyReplySucess)
            {
                // The grid is rendered from the freshly reloaded Model.ReplyList before the
                // success message is queued.
                RefreshGrid();
                this.AddMessageToPanel(MessageType.Success, replyReference);
            }

            // The output is produced through the writer and the message panel rather than a view,
            // hence EmptyResult.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Refresh the reply list grid after copy.
        /// </summary>
        private void RefreshGrid()
        {
            using(var tw = CreateHtmlTextWriter())
            {
                // If the table is not initialized do it now
                if(_tblReplyList == null)
                {
                    // A null table means the elements were not built in this request; rendering
                    // without this step would throw.
                    InitializeReplyListElement();
                }
                _tblReplyList.Render(tw);
            }
        }
    }
}
