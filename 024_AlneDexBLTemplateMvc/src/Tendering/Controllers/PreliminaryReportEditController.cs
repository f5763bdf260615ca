/*
 * Drives a modal that shows, prints and replaces a preliminary award report document. The init
 * request carries award, document and template ids from the index, and FillModel then makes sure a
 * document and a template exist before it builds the archive URL used to show the file.
 * InitializeElements embeds that URL in an iframe only while no document has been uploaded.
 * Download either redirects to an uploaded file or asks the tendering service to print the report
 * and redirects to the result. Upload and signing callbacks swap in the first uploaded document,
 * tagged with the model's custom owner, and then close the modal.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Office;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Defaults;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mapper;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcBase.ClientSide.Operations;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class PreliminaryReportEditController : PreliminaryReportEditControllerGenerated
    {
        /// <summary>
        /// FillInitModelRequestMessage
        /// </summary>		
        /// <param name="req"></param>
        protected override void FillInitModelRequestMessage(InitPreliminaryReportEditModelRequestMessage req)
        {
            // The base call runs first so the index values below overwrite what it fills in; when
            // an index value is absent, whatever the request already holds is left as it is.
            base.FillInitModelRequestMessage(req);

            if (IndexAwardId != null)
            {
                req.AwardId = IndexAwardId;
            }

            if (IndexDocumentId != null)
            {  
                req.DocumentId = IndexDocumentId;
            }

            if (IndexPreliminaryReportTemplateId.HasValue)
            {
                req.PreliminaryReportTemplateId = IndexPreliminaryReportTemplateId.Value;
            }
        }

        protected override void FillModel(InitPreliminaryReportEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Empty placeholders keep Model.CurrentDocument.Value and
            // Model.PreliminaryReportTemplate.Value from being null, so GetShowURI and later
            // actions have an object to read from.
            if (this.Model.CurrentDocument.Value == null)
            {
                this.Model.CurrentDocument.Value = new DocumentModel();
            }

            if (this.Model.PreliminaryReportTemplate.Value == null)
            {
                this.Model.PreliminaryReportTemplate.Value = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModel();
            }

            // The show URL is rebuilt from the current document on every model fill, so it follows
            // any document swapped in by the upload callbacks.
            this.Model.DocumentURI.Value = GetShowURI();
        }

        private string GetShowURI()
        {
            // sGuid and sType are parallel arrays: entry i of one pairs with entry i of the other,
            // so the user code goes with "User" and the company code with "Company".
            List<string> sGuid = new List<string>();
            List<string> sType = new List<string>();

            sGuid.Add(this.CurrentUserContext.UserCode);
            sType.Add("User");

            sGuid.Add(this.CurrentUserContext.CurrentCompanyCode);
            sType.Add("Company");

            string url = "";

            AlneDex.Archive.Client.ClientArchive archive = new AlneDex.Archive.Client.ClientArchive();
            // ClientArchive packs the file id, file name and owner pairs into parameters, and
            // ArchiveHelper turns them into the URL that shows the file.
            url = ArchiveHelper.GetShowFileURL(archive.ShowFileURIParameters(this.Model.CurrentDocument.Value.FileId.Value, this.Model.CurrentDocument.Value.Name.Value, sGuid.ToArray(), sType.ToArray()));

            return url;

        }

        public override void InitializeElements()
        {
            base.InitializeElements();

            // The iframe appears only when a URL exists and the document has not been uploaded;
            // uploaded files are reached by the Download redirect instead.
            if (this.Model.DocumentURI.HasValue)
            {

                if (!this.Model.UploadedDocument.Value.Value)
                {
                    //Document is not uploaded tehn show it
                    this._frmMainFormTblMainTableTrRow1TdCell1LitIF.Text = new StringValueWrapper("<iframe id=\"ifDocument\" src=\"" + this.Model.DocumentURI.Value + "\" width=\"100%\" height=\"580\"></iframe>");
                }
            }
        }

        protected override ActionResult DownloadInternal(FormCollection frmData)
        {
            // Both out values are filled by the availability check and are used only when it
            // reports the document as unavailable.
            MessageType messType;
            string messString;

            // 101240: Příprava tisku vyhodnocení nabídek (Bez pdf)
            // PreliminaryReport v Tendering
            
            if (DocHelper.DocumentAvailableWithMessage(this.Model.CurrentDocument.Value.Id.Value, null, out messType, out messString))
            {

                // An uploaded document needs no printing, so the response is just a redirect to
                // the archived file found by its document id.
                if (this.Model.UploadedDocument.Value.Value)
                {
                    //Document is already uploaded then redir to the doc.
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(this.Model.CurrentDocument.Value.Id.Value.Value));
                    }
                }
                else
                {
                    //Print it 

                    bool sucess;

                    sucess = false;

                    using (TenderingServiceClient cli = new TenderingServiceClient())
                    {

                        // Award, template and report type come from the model; PrintToPDF is
                        // false, so the service prints the report without producing a PDF.
                        AwardPrintReportRequestMessage req = new AwardPrintReportRequestMessage(CurrentUserContext);
                        req.AwardId = this.Model.AwardId.Value.Value;
                        req.PrintTemplateIdentifier = this.Model.PreliminaryReportTemplate.Value.Id.Value.Value;
                        req.PrintToPDF = false;
                        req.ReportType = PDocTargetDataContract.PreliminaryAward;

                        AwardPrintReportResponseMessage resp = cli.AwardPrintReport(req);
                        // On success the redirect points at the document returned by the service;
                        // on failure a message is shown only if the service sent error text, so a
                        // failure with an empty message shows nothing.
                        sucess = resp.Sucess;

                        if (sucess)
                        {
                            //Print details
                            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                            {
                                this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL((resp.Document ).Id));
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(resp.ErrorMessage))
                            {
                                this.AddMessageToPanel(MessageType.Error, resp.ErrorMessage);
                            }
                        }

                    }
                }
            }
            else
            {
                this.AddMessageToPanel(messType, messString);
            }

            // An empty result is returned in every branch because any output has already been
            // written as a redirect or a panel message.
            return new EmptyResult();
        }

        protected override ActionResult ResetDocumentInternal(FormCollection frmData)
        {
            // Only the reset flag changes before the modal closes and the opener's callback is
            // called.
            this.Model.ResetDocument.Value = true;

            return this.CloseModalAndCallOpenerCallBackAction();

        }

        protected override ActionResult ClosePREInternal(FormCollection frmData)
        {
            return this.CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult OnDocumentsSignedInternal()
        {
            // Signing does not set UploadedDocument, unlike the upload callback below, so after
            // signing Download still prints instead of redirecting.
            this.AddMessageToPanel(MessageType.Success, TenderingMessages.PreliminaryReportEditOnDocumentsSignedSuccess.Value);
            DocumentUploaderCalled(true);
            return this.CloseModalAndCallOpenerCallBackAction();
        }

        protected override System.Web.Mvc.ActionResult OnDocumentsUploadedInternal()
        {
            this.AddMessageToPanel(MessageType.Success, TenderingMessages.PreliminaryReportEditOnDocumentsUploadedSuccess.Value);
            // With UploadedDocument true, the iframe is no longer rendered and Download redirects
            // to the stored file.
            this.Model.UploadedDocument.Value = true;
            DocumentUploaderCalled(false);
            return this.CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// The signature flag picks which popup model is read. Only the first document in that
        /// model's list is used, and it becomes the current document with the custom owner
        /// attached.
        /// </summary>
        private void DocumentUploaderCalled(bool signature)
        {
            MVCInstanceModelBase model = null;

            DocumentModel upDocument = null;

            if (signature)
                model = this.GetModelInstance(OnDocumentsSignedPopupModelKey);
            else
                model = GetModelInstance<DocumentUploaderModel>(OnDocumentsUploadedPopupModelKey);

            // The signing popup model is fetched without a type, so it may be either uploader
            // model; anything that is not a DocumentUploaderModel is treated as the alternate
            // upload model.
            if (model is DocumentUploaderModel)
            {
                DocumentUploaderModel documentUploaderModel = (DocumentUploaderModel)model;

                // A SaveToCompanyDocs of true makes a clone; false and null both reuse the
                // uploader's own document instance.
                if (documentUploaderModel.DocumentList.Value.FirstOrDefault().Value.SaveToCompanyDocs.Value != null)
                {
                    if (documentUploaderModel.DocumentList.Value.FirstOrDefault().Value.SaveToCompanyDocs.Value.Value)
                    {
                        upDocument = GetDocument(documentUploaderModel.DocumentList.Value.FirstOrDefault().Value, true);
                    }
                    else
                    {
                        upDocument = GetDocument(documentUploaderModel.DocumentList.Value.FirstOrDefault().Value, false);
                    }
                }
                else
                {
                    upDocument = GetDocument(documentUploaderModel.DocumentList.Value.FirstOrDefault().Value, false);
                }
            }
            else
            {
                // The direct cast throws if the model is some other type.
                DocumentAlternateUploadModel alternateModel = (DocumentAlternateUploadModel)model;
                if (alternateModel.Documents.Value.FirstOrDefault().Value.SaveToCompanyDocs.Value != null)
                {
                    if (alternateModel.Documents.Value.FirstOrDefault().Value.SaveToCompanyDocs.Value.Value)
                    {
                        upDocument = GetDocument(alternateModel.Documents.Value.FirstOrDefault().Value, true);
                    }
                    else
                    {
                        upDocument = GetDocument(alternateModel.Documents.Value.FirstOrDefault().Value, false);
                    }
                }
                else
                {
                    upDocument = GetDocument(alternateModel.Documents.Value.FirstOrDefault().Value, false);
                }
            }

            this.Model.CurrentDocument.Value = upDocument;
        }

        /// <summary>
        /// The owner called is an company so we set custom owner codes to company code and type
        /// </summary>
        /// <param name="document"></param>
        /// <param name="clone"></param>
        /// <returns></returns>
        private DocumentModel GetDocument(DocumentModel document, bool clone)
        {
            // When cloning, the copy's owner list is cleared so the custom owner is its only
            // owner. Without cloning, the owner is appended to the existing owners of the
            // uploader's own document object.
            DocumentModel retDocument = null;

            if (clone)
            {
                retDocument = document.Clone(true);
                retDocument.Owners.Value.ClearChildNodes();
            }
            else
                retDocument = document;

            // Code and type come from CustomOwnerCodes and CustomOwnerTypes, which ties the
            // document to the owner this model was set up for.
            OwnerModel owner = new OwnerModel();
            owner.Code.Value = this.Model.CustomOwnerCodes.Value;
            owner.OwnerType.Value = this.Model.CustomOwnerTypes.Value;

            retDocument.Owners.Value.AddChildNode(new OwnerModelValueNode(owner));

            return retDocument;
        }

        private ActionResult PrepareClose()
        {
            // A callback runs only when area, controller and action names are all non-empty;
            // otherwise the modal just closes.
            if (!String.IsNullOrEmpty(this.Model.PreliminaryReportCallbackParameters.AreaName)
                && !String.IsNullOrEmpty(this.Model.PreliminaryReportCallbackParameters.ControllerName)
                && !String.IsNullOrEmpty(this.Model.PreliminaryReportCallbackParameters.ActionName))
            {
                // The configured action is called in the parent only when CallInParent is set and
                // a parent model key exists. Otherwise the AwardEdit action
                // ChangedPreliminarReport in Tendering is called instead.
                if (this.Model.PreliminaryReportCallbackParameters.CallInParent
                    && !String.IsNullOrEmpty(this.Model.PreliminaryReportCallbackParameters.ParentModelKey))
                    this.CallAction(this.Model.PreliminaryReportCallbackParameters.AreaName, this.Model.PreliminaryReportCallbackParameters.ControllerName,
                        this.Model.PreliminaryReportCallbackParameters.ActionName, this.Model.PreliminaryReportCallbackParameters.ParentModelKey);
                else
                    this.CallAction("Tendering", "AwardEdit", "ChangedPreliminarReport");
            }

            // The modal is closed in every case, whether or not a callback was called.
            return this.CloseModal();
        }

    }
}
