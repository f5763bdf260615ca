/*
 * Decides whether a tender reply may be submitted, handles the edit-reply action, builds the
 * initial model request and sets up the Edit Reply page when it loads. ValidateIfCanSubmit runs
 * its checks in a fixed order and stops at the first that fails: encryption finished, the
 * prepare-to-submit action not enabled, questionnaire locked, reply not sent, and signatures on
 * the original documents in signed envelopes. EditReplyInternal saves the model and writes a
 * redirect to the Update action before it unlocks the questionnaire. FillInitModelRequestMessage
 * sets create mode from the UpdateVal and UpdateODUnique values, and InitializeElements adjusts
 * the model around the base initialization.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Auto-generated controller class representing the Edit Reply page
    /// </summary>
    public partial class ProcedureReplyEditController : Generated.ProcedureReplyEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        private bool ValidateIfCanSubmit()
        {
            bool isSignedEncrypted;
            // As in EditReplyInternal, a missing EnvelopeFinshedEncryption value counts as
            // finished.
            if (!this.Model.EnvelopeFinshedEncryption.Value.GetValueOrDefault(true))
            {
                return false;
            }

            // Because of the null-conditional, a missing PrepareToSubmitReply action or an Enabled
            // without a value does not block submission; only an action explicitly marked enabled
            // returns false.
            if (this.Model.CurrentStep.Value.GetActionByName(ActionTypeName.PrepareToSubmitReply)?.Enabled.HasValue == true &&
                 this.Model.CurrentStep.Value.GetActionByName(ActionTypeName.PrepareToSubmitReply).Enabled.Value.Value)
            {
                return false;
            }

            // A QuestionnaireLocked with no value counts as unlocked, so it blocks submission just
            // as false does.
            if (!(this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue &&
                this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value == true))
            {
                return false;
            }

            // Only the NotSent state passes; a missing BaseState also returns false.
            if (!(this.Model.CurrentReply.Value.BaseState.HasValue &&
                this.Model.CurrentReply.Value.BaseState.Value == ReplyStateDataContract.NotSent))
            {
                return false;
            }

            // Check that values to sign are changed
            if (this.Model.CurrentReply.Value.ReplyEnvelopes.HasValue)
            {
                foreach (ReplyEnvelopeModelValueNode envelope in this.Model.CurrentReply.Value.ReplyEnvelopes.Value)
                {
                    // Recomputed for each envelope; an IsSigned with no value counts as unsigned,
                    // which turns off the signature check for every document in that envelope.
                    isSignedEncrypted = envelope.Value.IsSigned.HasValue && envelope.Value.IsSigned.Value == true;

                    if (envelope.Value.Items.HasValue)
                    {
                        // Check that hidden on screen were not changed that has no version
                        foreach (ReplyEnvelopeItemModelValueNode envelopeItem in envelope.Value.Items.Value)
                        {
                            if (envelopeItem.Value.Documents.HasValue)
                            {
                                foreach (ReplyEnvelopeItemDocModelValueNode checkDoc in envelopeItem.Value.Documents.Value)
                                {
                                    // Documents hidden on screen are skipped entirely, whatever
                                    // their signature state.
                                    if (checkDoc.Value.HideOnScreen.HasValue && checkDoc.Value.HideOnScreen.Value.Value)
                                    {
                                        continue;
                                    }

                                    // Only documents that point to an original document are
                                    // checked; others never cause a failure.
                                    if (checkDoc.Value.OriginalDocumentId.HasValue)
                                    {
                                        // The check applies only when the envelope is signed and
                                        // the item is not hidden on prepare-to-submit.
                                        if (isSignedEncrypted && !envelopeItem.Value.IsHiddenOnPrepareToSubmit())
                                        {
                                            // The original must be marked signed and carry at
                                            // least one signature node; for example, IsSigned true
                                            // with zero signatures reaches the return false below.
                                            if (checkDoc.Value.OriginalDocumentAux.Value.IsSigned.HasValue &&
                                                checkDoc.Value.OriginalDocumentAux.Value.IsSigned.Value == true &&
                                                checkDoc.Value.OriginalDocumentAux.Value.Signatures.HasValue &&
                                                checkDoc.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodesCount > 0)
                                            {
                                                continue;
                                            }

                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }

            // Also reached when ReplyEnvelopes has no value, so a reply with no envelopes passes
            // once the earlier checks pass.
            return true;
        }

        /// <summary>
        /// When encryption is not finished, this returns an empty result before any save or
        /// redirect, the same test ValidateIfCanSubmit uses.
        /// </summary>
        protected override ActionResult EditReplyInternal()
        {
            if (!this.Model.EnvelopeFinshedEncryption.Value.GetValueOrDefault(true))
            {
                return new EmptyResult();
            }
            //Set the document executed for this action on the current document only
            this.OnDocumentExecutedAction(ActionTypeName.EditReply);

            // The save comes before the redirect is written, so the Update page loads the saved
            // state.
            this.Save(false, null);
            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The Update action finds the reply by its DocUniqueIdentifier route value.
                var routeValues = new System.Collections.Generic.Dictionary<string, object>()
                {
                    {
                        "DocUniqueIdentifier",
                        this.Model.CurrentReply.Value.UniqueIdentifier.Value
                    }
                };
                this.WriteRedirectToAction(writer, AreaName, ControllerName, "Update", routeValues, false);
            }
            // The redirect is already written to the response; the returned result comes from the
            // questionnaire unlock.
            return UnlockQuestionnaireInternalAux();
        }

        public override string GetInitActionName()
        {
            // The init action name is the string form of the model's InitAction value.
            return this.Model.InitAction.ToString();
        }

        /// <summary>
        /// Method to be overriden by controller if is necessary a special operations on initial load
        /// </summary>
        public override void RefresPageElements()
        {
            RefreshQuestionnaireAndEnvelopesInternal();
        }

        protected override void FillInitModelRequestMessage(InitProcedureReplyEditModelRequestMessage req)
        {
            // The base fills the request first, so the InCreateMode and
            // OpportunityDossierUniqueIdentifier values set here override anything it set.
            base.FillInitModelRequestMessage(req);

            // Create mode is on only when both values are non-blank and UpdateVal is the Base64
            // form of the ASCII text of DocUniqueIdentifier; an UpdateVal that is not valid Base64
            // makes FromBase64String throw a FormatException.
            if (!String.IsNullOrWhiteSpace(this.UpdateVal) && !String.IsNullOrWhiteSpace(this.UpdateODUnique))
            {
                byte[] encodedBytes = System.Convert.FromBase64String(this.UpdateVal);
                // ASCII decoding turns any byte above 127 into '?', so such a value never matches
                // an identifier that has non-ASCII characters.
                string decodedString = System.Text.Encoding.ASCII.GetString(encodedBytes);
                req.InCreateMode = req.DocUniqueIdentifier.Equals(decodedString);
                req.OpportunityDossierUniqueIdentifier = this.UpdateODUnique;
            }
            else
            {
                req.InCreateMode = false;
            }

        }

        private string ClearInvalidQueryStringParameters(string currentUrl)
        {
            // Check if the URL contains the specified parameters
            string finalUrl = currentUrl;

            // This is a plain substring test, so a name such as UpdateVal= also matches; the URL
            // is returned unchanged unless both substrings appear.
            bool ContainsInvalidQueryStringParameters = currentUrl.Contains("Val=") && currentUrl.Contains("ODUnique=");

            if (ContainsInvalidQueryStringParameters)
            {
                // System.Uri needs an absolute URL here; the rebuilt result keeps only the path
                // and the remaining query, dropping scheme, host and fragment. For example, path
                // /p with query Val=x&ODUnique=y&a=1 gives /p?a=1.
                var uri = new System.Uri(currentUrl);
                var queryParameters = System.Web.HttpUtility.ParseQueryString(uri.Query);

                queryParameters.Remove("Val");
                queryParameters.Remove("ODUnique");

                var newUri = new System.Text.StringBuilder(uri.AbsolutePath);
                bool first = true;

                // The first remaining parameter gets "?" and later ones "&"; values are
                // URL-encoded again while keys are appended as parsed.
                foreach (string key in queryParameters.Keys)
                {
                    if (first)
                    {
                        newUri.Append("?");
                        first = false;
                    }
                    else
                    {
                        newUri.Append("&");
                    }

                    newUri.Append(key);
                    newUri.Append("=");
                    newUri.Append(System.Web.HttpUtility.UrlEncode(queryParameters[key]));
                }

                finalUrl = newUri.ToString();
            }
            return finalUrl;
        }

        public override void InitializeElements()
        {
            // IsEnabled is cleared before base initialization so that the base sees the read-only
            // state in the ViewReply perspective.
            if (this.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.ViewReply)
            {
                this.Model.IsEnabled = false;
            }
            base.InitializeElements();

            bool? hasUnappliedAmendmens = this.Model.HasUnappliedAmendments.Value;
            // A null HasUnappliedAmendments value hides the step as well.
            if (!hasUnappliedAmendmens.GetValueOrDefault())
            {
                this.Model.StepManager.GetStep("stpAmendments").IsVisible = false;
            }

            // When the request is suspended, the warning text is formatted with the model's
            // SuspensionReason.
            bool? isReplyRequestSuspended = this.Model.IsRequestSuspended.Value;
            if (isReplyRequestSuspended.Value == true)
            {
                this.AddMessageToPanel(MessageType.Warning,
                    String.Format(TenderingMessages.ProcedureReplyEditInitializeSuspenedMsg.Value,
                    this.Model.SuspensionReason.Value));
            }
            // The amendments warning appears only for an explicit true; a missing or null value
            // adds no message, matching the hidden amendments step above.
            if (this.Model.HasUnappliedAmendments.HasValue)
            {
                bool? hasUnappliedAmendments = this.Model.HasUnappliedAmendments.Value;
                if (hasUnappliedAmendments.HasValue)
                {
                    if (this.Model.HasUnappliedAmendments.Value.Value)
                    {
                        this.AddMessageToPanel(MessageType.Warning, TenderingMessages.ProcedureReplyEditInitializeAmendmentsMsg.Value);
                    }
                }
            }

        }
    }
}
