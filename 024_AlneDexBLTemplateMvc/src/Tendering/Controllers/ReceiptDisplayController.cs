/*
 * Shows a tender receipt from a model and exports it as PDF or as print HTML, on top of a
 * generated controller base. The model fill step turns access denial into an error redirect, wraps
 * the timestamp token into 30-character lines, and replaces null lists and unset flags with empty
 * nodes and false. InitializeElements then hides rows of the generated form according to the
 * receipt's event and document type, and it relies on the model's FenlalioReceipt already being
 * filled. ViewPDF and DownloadPDF both render the attachments form in print mode and log a success
 * or failure event in a finally block with a short comment built from the receipt. Shared state is
 * this.Model and the generated element fields, which must be initialized before any rendering.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using AlneDex.CommonBusiness.Mvc.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.Common.IO;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ReceiptDisplayController : ReceiptDisplayControllerGenerated
    {
        #region Callbacks

        /// <summary>
        /// After the base builds the toolbar back link, the sentence code of the other back link
        /// field is copied onto it as a data-sentencecode attribute. If that source link is null,
        /// the attribute is not set.
        /// </summary>
        public override void InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderBackElement()
        {
            base.InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderBackElement();
            if (this._frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack!=null)
            {
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencecode"] = this._frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.SentenceCode;
            }
        }

        /// <summary>
        /// Fills the model first, because every later step reads it. A user without access gets an
        /// empty result, so no view is rendered.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            base.InitModel();
            if (!(this.Model.HasAccess.Value.Value))
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements lets a caller skip building the form elements, for example
            // when they are built elsewhere.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
            }
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Runs on the init response after the base has copied it into the model. Everything after
        /// the access check normalizes the model so that the view and the export paths can read it
        /// without null checks.
        /// </summary>
        protected override void FillModel(InitReceiptDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            if (!this.Model.HasAccess.Value.Value)
            {
                this.RedirectToErrorPage("1002");
                return;
            }

            // The receipt is display-only, so the model is marked not enabled before any field is
            // touched.
            this.Model.IsEnabled = false;
            // TimeStampToken
            var sb = new StringBuilder();
            // Breaks the token into 30-character lines. With a 75-character token, the loop writes
            // characters 0-29, then 30-59, and stops at i = 60 because 90 < 75 is false; the last
            // line then holds characters 60-74. With a 60-character token, only the first chunk is
            // written in the loop and the tail holds characters 30-59. Each line ends with a
            // newline.
            var i = 0;
            do
            {
                sb.AppendLine(this.Model.TimeStampToken.Value.Substring(i, 30));
                i += 30;
            }
            while (i + 30 < this.Model.TimeStampToken.Value.Length);
            sb.AppendLine(this.Model.TimeStampToken.Value.Substring(i));
            // The wrapped form replaces the raw token, so DownloadTimestamp later writes these
            // lines rather than the original string.
            this.Model.TimeStampToken.Value = sb.ToString();

            #region Collections

            // Check if lists for the following modelProperties are null
            // if they are null, instantiate new empty lists
            // registered modelProperties are: 
            // AttestationDocuments
            // ContractDocuments
            // InstructionDocuments
            // MessageAttachments
            // ParticipantsList
            // ReplyDocuments
            // Reports
            // BiddersList
            // JuryList
            if (this.Model.AttestationDocuments.Value == null)
            {
                // Each list the service left null becomes an empty node, so rows can be enumerated
                // without a null check. Lists that came back filled are kept as they are.
                this.Model.AttestationDocuments.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            if (this.Model.ContractDocuments.Value == null)
            {
                this.Model.ContractDocuments.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            if (this.Model.InstructionDocuments.Value == null)
            {
                this.Model.InstructionDocuments.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            if (this.Model.MessageAttachments.Value == null)
            {
                this.Model.MessageAttachments.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            if (this.Model.ParticipantsList.Value == null)
            {
                this.Model.ParticipantsList.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            if (this.Model.ReplyDocuments.Value == null)
            {
                this.Model.ReplyDocuments.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            if (this.Model.Reports.Value == null)
            {
                this.Model.Reports.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            if (this.Model.BiddersList.Value == null)
            {
                this.Model.BiddersList.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            if (this.Model.JuryList.Value == null)
            {
                this.Model.JuryList.Value = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
            }
            // Check if the correct value is populated for the following model properties
            // if it isn't -> set it to false
            // registered modelProperties are: 
            // HasAttestationDocuments
            // HasBiddersList
            // HasContractDocuments
            // HasInstructionDocuments
            // HasJuryList
            // HasMessageAttachments
            // HasAttachmentsList
            // HasNotes
            // HasParticipantsList
            // HasAwardedContestants
            // HasReplyDocuments
            // HasReports
            if (!this.Model.HasAttestationDocuments.Value.HasValue)
            {
                // Only flags with no value are set to false. A flag the service set to true or
                // false is never changed here.
                this.Model.HasAttestationDocuments.Value = false;
            }

            if (!this.Model.HasBiddersList.Value.HasValue)
            {
                this.Model.HasBiddersList.Value = false;
            }

            if (!this.Model.HasContractDocuments.Value.HasValue)
            {
                this.Model.HasContractDocuments.Value = false;
            }

            if (!this.Model.HasInstructionDocuments.Value.HasValue)
            {
                this.Model.HasInstructionDocuments.Value = false;
            }

            if (!this.Model.HasJuryList.Value.HasValue)
            {
                this.Model.HasJuryList.Value = false;
            }

            if (!this.Model.HasMessageAttachments.Value.HasValue)
            {
                this.Model.HasMessageAttachments.Value = false;
            }

            if (!this.Model.HasAttachmentsList.Value.HasValue)
            {
                this.Model.HasAttachmentsList.Value = false;
            }

            if (!this.Model.HasNotes.Value.HasValue)
            {
                this.Model.HasNotes.Value = false;
            }

            if (!this.Model.HasParticipantsList.Value.HasValue)
            {
                this.Model.HasParticipantsList.Value = false;
            }

            if (!this.Model.HasAwardedContestants.Value.HasValue)
            {
                this.Model.HasAwardedContestants.Value = false;
            }

            if (!this.Model.HasReplyDocuments.Value.HasValue)
            {
                this.Model.HasReplyDocuments.Value = false;
            }

            if (!this.Model.HasReports.Value.HasValue)
            {
                this.Model.HasReports.Value = false;
            }
            #endregion

            // This comparison is on the nullable event, so a missing event simply does not match.
            // Qualification receipts hide the attachment list and the attachment count.
            if (this.Model.FenlalioReceipt.Value.ReceiptEvent.Value == ReceiptEventDataContract.Qualifications)
            {
                this.Model.FenlalioReceipt.Value.Attachments.IsVisible = false;
                this.Model.FenlalioReceipt.Value.NumberOfAttachements.IsVisible = false;
            }
            // Clarification answers hide the same two fields as qualification receipts and also
            // the signed indicator.
            if (this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value == ReceiptEventDataContract.ClarificationAnswer)
            {
                this.Model.FenlalioReceipt.Value.Attachments.IsVisible = false;
                this.Model.FenlalioReceipt.Value.NumberOfAttachements.IsVisible = false;
                this.Model.FenlalioReceipt.Value.IsSigned.IsVisible = false;
            }
        }

        /// <summary>
        /// Code initialization for the main form form
        /// </summary>
        public override void InitializeElements()
        {
            // The base creates the element fields used below. Each following check is independent,
            // not else-if, so a receipt that matches several conditions collects all of their
            // hides.
            base.InitializeElements();

            // Qualification events hide rows 9 and 10 and every row-11 variant of the action and
            // document table.
            if (this.Model.FenlalioReceipt.Value.ReceiptEvent.Value == ReceiptEventDataContract.Qualifications)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ID.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JL.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N.IsVisible = new BooleanValueWrapper(false);

            }

            // Hides the received-by company row, row 4 and the to-company row, but only when both
            // the document type and the event match.
            if (this.Model.FenlalioReceipt.Value.DocumentType.Value == DocumentTypeDataContract.Qualifications && this.Model.FenlalioReceipt.Value.ReceiptEvent.Value == ReceiptEventDataContract.ToContractingEntity)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow.IsVisible = new BooleanValueWrapper(false);
            }

            // Row 9B stays visible only for Award events. Because the comparison is lifted, a
            // receipt with no event also hides it.
            if (this.Model.FenlalioReceipt.Value.ReceiptEvent.Value != ReceiptEventDataContract.Award)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B.IsVisible = new BooleanValueWrapper(false);
            }

            // Text documents hide row 2 of the attachments form.
            if (this.Model.FenlalioReceipt.Value.DocumentType.Value == DocumentTypeDataContract.Texts)
            {
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2.IsVisible = new BooleanValueWrapper(false);
            }

            // Clarification requests hide row 2 and rows 9 and 10, and they switch row 10NB on.
            // This is the only place in the method that makes a row visible, and no other block
            // touches 10NB, so the order of the checks does not affect it.
            if(this.Model.FenlalioReceipt.Value.DocumentType.Value == DocumentTypeDataContract.ClarificationRequest)
            {
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB.IsVisible = new BooleanValueWrapper(true);
            }

            // Documents sent to the contracting entity and cancellation documents also hide row 2.
            if(this.Model.FenlalioReceipt.Value.DocumentType.Value == DocumentTypeDataContract.ToContractingEntity || this.Model.FenlalioReceipt.Value.DocumentType.Value == DocumentTypeDataContract.TenderProcessCancellation)
            {
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2.IsVisible = new BooleanValueWrapper(false);
            }

            if (this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value == ReceiptEventDataContract.ClarificationAnswer)
            {
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9.IsVisible = new BooleanValueWrapper(false);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.IsVisible = new BooleanValueWrapper(false);
            }

            // An ex-post evaluation report hides row 2 only when it has no procedure unique
            // identifier. With an identifier, the row stays.
            if(this.Model.FenlalioReceipt.Value.DocumentType.Value == DocumentTypeDataContract.ExPostEvaluationReport && !this.Model.FenlalioReceipt.Value.ProcedureUniqueIdentifier.HasValue)
            {
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2.IsVisible = new BooleanValueWrapper(false);
            }

            // The lot markers in LotsRepliedTo replace the name of the first proposal detail entry
            // with a translated sentence. The text in quotes is the fallback when no translation
            // exists.
            if (this.Model.HasProposalDetail.Value.Value)
            {
                if (this.Model.FenlalioReceipt.Value.LotsRepliedTo.Value.Contains(".AllLots"))
                {
                    this.Model.ProposalDetail.Value[0].Value.Name.Value = this.GetGlobalSentenceValue("BusinessLine.Tendering.TenderingMessages.ReceiptAllLots", "All Lots");
                }
                // This check is not an else-if, so a value containing both markers ends up as "No
                // Lots".
                if (this.Model.FenlalioReceipt.Value.LotsRepliedTo.Value.Contains(".NoLots"))
                {
                    this.Model.ProposalDetail.Value[0].Value.Name.Value = this.GetGlobalSentenceValue("BusinessLine.Tendering.TenderingMessages.ReceiptNoLots", "No Lots");
                }
            }
        }

        /// <summary>
        /// Applied per row of the description column. A row with no value or no description keeps
        /// the text set by the base.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeBLDescriptionColP2GenBLDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement bLDescriptionColColumn, FenlalioReceiptAttachmentModelValueNode item, int rowIdxBLG)
        {
            var blDescr = base.InitializeBLDescriptionColP2GenBLDescriptionElement(bLDescriptionColColumn, item, rowIdxBLG);
            if (item.HasValue && item.Value.Description.HasValue)
            {
                // Here the checks form an else-if chain, so a description containing both markers
                // shows "All Lots". In InitializeElements the same markers give "No Lots" instead.
                if (item.Value.Description.Value.Contains(".AllLots"))
                {
                    blDescr.Text = new StringValueWrapper(this.GetGlobalSentenceValue("BusinessLine.Tendering.TenderingMessages.ReceiptAllLots", "All Lots"));
                }
                else if (item.Value.Description.Value.Contains(".NoLots"))
                {
                    blDescr.Text = new StringValueWrapper(this.GetGlobalSentenceValue("BusinessLine.Tendering.TenderingMessages.ReceiptNoLots", "No Lots"));
                }
                else
                {
                    // Only the text after the first '/' is shown. A description with no '/' is
                    // shown whole.
                    string[] blName = item.Value.Description.Value.Split('/');
                    // With "Code/Name", Split gives two parts and "Name" is shown. With "A/B/C",
                    // it gives three parts and only "B" is shown.
                    blDescr.Text = new StringValueWrapper(blName.Length > 1 ? blName[1] : item.Value.Description.Value);
                }
            }
            return blDescr;
        }


        protected override ActionResult DownloadTimestampInternal(FormCollection frmData)
        {
            // Returns the token as UTF-8 plain text, in the line-wrapped form that FillModel
            // stored in the model.
            return File(Encoding.UTF8.GetBytes(this.Model.TimeStampToken.Value), "text/plain", "TimestampToken.txt");
        }

        /// <summary>
        /// Builds the PDF, registers its hash with the tendering service and returns the file. The
        /// outcome is logged whether the method returns or throws.
        /// </summary>
        protected override ActionResult ViewPDFInternal(FormCollection frmData)
        {
            bool isSucceeded = false;
            string failReason = null;

            try
            {
                // The perspective is switched to print before CreatePDF runs, so rendering sees
                // the print perspective.
                this.Model.CurrentPerspective = ReceiptDisplayPerspectiveEnum.PrintPDF;
                byte[] outputByteArray = null;
                outputByteArray = CreatePDF();
                if (outputByteArray != null)
                {
                    using (TenderingServiceClient proxy = new TenderingServiceClient())
                    {
                        PrintReceiptPdfRequestMessage req = new PrintReceiptPdfRequestMessage(this.CurrentUserContext);
                        // The hash is a Base64 SHA-256 of the exact PDF bytes returned to the
                        // user, sent with the buyer and supplier process codes. The service call
                        // completes before the file is returned, so a failure in it throws and is
                        // logged as failed.
                        req.TSHash = SignatureHelper.GenerateHashBase64(outputByteArray, SignatureHelper.HashType.SHA256);
                        req.BuyerProcessCode = (string)this.Model.FenlalioReceipt.Value.BuyerPPI;
                        req.SupplierProcessCode = (string)this.Model.FenlalioReceipt.Value.SupplierPPI;
                        proxy.PrintReceiptPdf(req);
                    }
                    isSucceeded = true;
                    // The download file name is the receipt's unique identifier plus ".pdf".
                    return File(outputByteArray, "application/pdf", (string)this.Model.FenlalioReceipt.Value.UniqueIdentifier + ".pdf");
                }
                else
                {
                    // A null PDF from CreatePDF is still counted as success, and an empty result
                    // is returned instead of a file.
                    isSucceeded = true;
                    return new EmptyResult();
                }

            }
            catch (Exception e)
            {
                // Only the message is kept for the log. The bare throw rethrows the original
                // exception with its stack trace intact.
                failReason = e.Message;
                throw;
            }
            finally
            {
                // Builds the log comment. For qualification documents it is "event messageType".
                // For clarification request events it is the event alone. Otherwise it is "event
                // documentType", so an Award event on a Texts document gives "Award Texts".
                var comments = new StringBuilder();
                if(this.Model.FenlalioReceipt.Value.DocumentType.Value == DocumentTypeDataContract.Qualifications)
                {
                    comments.Append(this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value.ToString());
                    comments.Append(" ");
                    comments.Append(this.Model.FenlalioReceipt.Value.MessageType.Value.Value.ToString());
                }
                else
                {
                    if(this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value == ReceiptEventDataContract.ClarificationRequest)
                    {
                        comments.Append(this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value.ToString());
                    } else
                    {
                        comments.Append(this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value.ToString());
                        comments.Append(" ");
                        comments.Append(this.Model.FenlalioReceipt.Value.DocumentType.Value.Value.ToString());
                    }
                }

                // Logged under a fixed action name, whereas DownloadPDF logs under
                // ControllerFullName. Success or failure comes from isSucceeded, which is set only
                // on the two return paths.
                EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "BusinessLine.Tendering.ReceiptDisplayController.ViewPDF", this.Model.FenlalioReceipt.Value.UniqueIdentifier.Value, "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt", isSucceeded ? BTResultDataContract.EventResultSucceeded : BTResultDataContract.EventResultFailed, failReason, this.Model.FenlalioReceipt.Value.BuyerPPI.Value, this.Model.FenlalioReceipt.Value.SupplierPPI.Value, comments.ToString());
            }
        }

        /// <summary>
        /// Unlike ViewPDF, this path fills the model and builds the elements itself. The form is
        /// then written as HTML to the writer from CreateHtmlTextWriter rather than converted to a
        /// PDF.
        /// </summary>
        protected override ActionResult DownloadPDFInternal()
        {
            bool isSucceeded = false;
            string failReason = null;

            try
            {
                this.InitModel();
                if (!this.AvoidInitializingElements)
                {
                    this.InitializeElements();
                }
                this.Model.CurrentPerspective = ReceiptDisplayPerspectiveEnum.PrintPDF;
                // Print view mode is set on the form before Render, so the form is written in its
                // print layout.
                this._frmAttachmentsInformationForm.ViewMode = MVCViewElementViewMode.Print;

                // The page is wrapped in a minimal HTML document. The base tag uses the request
                // scheme, host and port, so relative style and script links resolve against the
                // site root.
                using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                {
                    HtmlHead htmlHead = new HtmlHead();
                    Fenlalio.CommonLibrary.MvcLib.Entities.MasterPageHelper.AppendCSS(htmlHead, ControllerContext, ViewData);
                    Fenlalio.CommonLibrary.MvcLib.Entities.MasterPageHelper.AppendJS(htmlHead, ControllerContext, ViewData, true);
                    htmlTextWriter.Write("<html><head>");
                    htmlTextWriter.Write(string.Format("<base href=\"{0}://{1}/\"/>", Request.Url.Scheme, Request.Url.Authority));
                    // The head's inner text, filled with the site's CSS and JS entries by the two
                    // helper calls above, goes straight into the head element.
                    htmlTextWriter.Write(htmlHead.InnerText);
                    htmlTextWriter.Write("</head><body style=\"height: 100px\">");
                    this._frmAttachmentsInformationForm.Render(htmlTextWriter);
                    htmlTextWriter.Write("</body></html>");
                }
                // Success is recorded only after the whole document, including the closing tags,
                // has been written.
                isSucceeded = true;
            }
            catch (Exception e)
            {
                failReason = e.Message;
                throw;
            }
            finally
            {
                // Builds the same log comment as ViewPDF, following the same three cases.
                var comments = new StringBuilder();
                if (this.Model.FenlalioReceipt.Value.DocumentType.Value == DocumentTypeDataContract.Qualifications)
                {
                    comments.Append(this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value.ToString());
                    comments.Append(" ");
                    comments.Append(this.Model.FenlalioReceipt.Value.MessageType.Value.Value.ToString());
                }
                else
                {
                    if (this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value == ReceiptEventDataContract.ClarificationRequest)
                    {
                        comments.Append(this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value.ToString());
                    }
                    else
                    {
                        comments.Append(this.Model.FenlalioReceipt.Value.ReceiptEvent.Value.Value.ToString());
                        comments.Append(" ");
                        comments.Append(this.Model.FenlalioReceipt.Value.DocumentType.Value.Value.ToString());
                    }
                }

                EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), this.ControllerFullName, this.Model.FenlalioReceipt.Value.UniqueIdentifier.Value, "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt", isSucceeded ? BTResultDataContract.EventResultSucceeded : BTResultDataContract.EventResultFailed, failReason, this.Model.FenlalioReceipt.Value.BuyerPPI.Value, this.Model.FenlalioReceipt.Value.SupplierPPI.Value, comments.ToString());
            }
            // Reached only when no exception escaped. The content has already gone to the HTML
            // writer, so the action result itself is empty.
            return new EmptyResult();
        }

        /// <summary>
        /// Renders the attachments form to PDF bytes. Elements are always rebuilt here, even when
        /// AvoidInitializingElements is set, so the hides from InitializeElements apply to the PDF.
        /// </summary>
        public byte[] CreatePDF()
        {
            byte[] outputByteArray = null;
            this.InitializeElements();
            List<MVCViewElement> lstElementsForRenderer = new List<MVCViewElement>();
            lstElementsForRenderer.Add(this._frmAttachmentsInformationForm);
            using (Html2PdfConverter converter = new Html2PdfConverter(Request, ControllerContext, ViewData))
            {
                foreach (MVCViewElement element in lstElementsForRenderer)
                {
                    // An element is added only when its visibility wrapper has a value and that
                    // value is true. If the form is hidden, nothing is added to the converter's
                    // body.
                    if (element.IsVisible.HasValue && element.IsVisible.Value.HasValue && element.IsVisible.Value.Value)
                    {
                        // Print view mode is set before the element is handed to the converter, so
                        // it is rendered in its print layout.
                        element.ViewMode = MVCViewElementViewMode.Print;
                        converter.AddToBody(element);
                    }
                }
                // The bytes are taken inside the using block, before the converter is disposed.
                // The translation resource path supplies the translations for the rendered text.
                outputByteArray = converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }
            return outputByteArray;
        }

        #endregion
    }
}
