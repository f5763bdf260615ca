/*
 * Edits a recognized certificate and its issuer, driver and validation-rule lists by overriding
 * handler hooks of the generated base controller. The model is filled when the edit model is
 * initialized. Partial postbacks then change it and write HTML fragments or script straight to the
 * response, and the certificate, grid and import handlers return an EmptyResult. Importing runs as
 * a chain of requests: Import stores the uploaded file id and starts client polling,
 * CheckFileIdInternal repeats until the archive holds the file, and ImportFileIdInternal parses
 * the P7B, orders its certificates and copies the leaf's addresses, type and key usages into the
 * model. Step navigation overrides re-render the toolbars after each move.
 */
#region libs

using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Views;
using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Table;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Helpers;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Meta;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

#endregion

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
    //------------------------------------------------------------------------------
    /// <include file='RecognizedCertificateEditController.doc.xml' path='//Class[@name="RecognizedCertificateEditController"]/*' />
    public partial class RecognizedCertificateEditController : RecognizedCertificateEditControllerGenerated
    {
        #region Override behaviour

        /// <summary>
        /// When UpdateId is set, it is passed on so that initialization loads that certificate;
        /// without it the request keeps only what the base filled in.
        /// </summary>
        protected override void FillInitModelRequestMessage(
            InitRecognizedCertificateEditModelRequestMessage req)
        {
            // The base fills its fields first, and the id is added afterwards.
            base.FillInitModelRequestMessage(req);

            if (UpdateId.HasValue)
            {
                req.RecognizedCertificateId = UpdateId;
            }
        }

        /// <summary>
        /// After the base has copied the response into Model, this gives the id lists and
        /// sub-models an empty value when they have none. Later handlers can then read .Value, for
        /// example Model.CurrentRecognizedCertificate.Value in RemoveIssuerInternal, without
        /// checking HasValue first.
        /// </summary>
        protected override void FillModel(InitRecognizedCertificateEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Make sure collections are initialized
            if (!Model.CertificateIssuersId.HasValue)
            {
                Model.CertificateIssuersId.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }

            if (!Model.DriversId.HasValue)
            {
                Model.DriversId.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }

            if (!Model.FieldsId.HasValue)
            {
                Model.FieldsId.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }

            if (!Model.CurrentRecognizedCertificate.HasValue)
            {
                Model.CurrentRecognizedCertificate.Value = new RecognizedCertificateModel();
            }
            if (!Model.Issuer.HasValue)
            {
                Model.Issuer.Value = new RecognizedCertificateIssuersModel();
            }
            if (!Model.Driver.HasValue)
            {
                Model.Driver.Value = new CertificateDriversModel();
            }
            if (!Model.Field.HasValue)
            {
                Model.Field.Value = new CertificateValidationRulesModel();
            }
            if (!Model.Thumbprints.HasValue)
            {
                Model.Thumbprints.Value = new CertificateValidationRulesModel();
            }

            // These two blocks must stay after the CurrentRecognizedCertificate block above,
            // because they dereference its Value, which is only guaranteed to be set once that
            // block has run.
            if (!Model.CurrentRecognizedCertificate.Value.PortalsIds.HasValue)
            {
                Model.CurrentRecognizedCertificate.Value.PortalsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }
            if (!Model.CurrentRecognizedCertificate.Value.MarketsIds.HasValue)
            {
                Model.CurrentRecognizedCertificate.Value.MarketsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            }
        }

        /// <summary>
        /// Persists through Save, then posts a success message whose kind follows the perspective:
        /// Create in the CreateRecognizedCertificate perspective and Modify in any other. When the
        /// certificate model has no value, nothing is saved or reported.
        /// </summary>
        protected override ActionResult CreateInternal(FormCollection frmData)
        {
            if (Model.CurrentRecognizedCertificate.HasValue)
            {
                Save();

                if (Model.CurrentPerspective == RecognizedCertificateEditPerspectiveEnum.CreateRecognizedCertificate)
                {
                    AddMessageToPanel(
                        MessageType.Information,
                        this.BuildEntitiesSuccessMessages("Community.Certificatekb.RecognizedCertificate", "Recognized Certificate", (int)EntityTxMessageType.Create));
                }
                else
                {
                    AddMessageToPanel(
                        MessageType.Information,
                        this.BuildEntitiesSuccessMessages("Community.Certificatekb.RecognizedCertificate", "Recognized Certificate", (int)EntityTxMessageType.Modify));
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// This event handler is called when Address is changed.
        /// </summary>
        /// <param name="frmData">Contains form data submitted by the user.</param>
        /// <returns>Returns an empty result.</returns>
        protected override ActionResult ChangedAddressInternal(FormCollection frmData)
        {
            // Fills in a warning only when no message is set yet, so an existing message is never
            // overwritten here.
            if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.OtherValidationMessage.Value))
            {
                // Either address missing is enough: an empty OCSP location or an empty CRL address
                // triggers the warning.
                if (string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.OCSPLocation.Value) ||
                string.IsNullOrEmpty(Model.CurrentRecognizedCertificate.Value.CRLAddress.Value))
                {
                    Model.CurrentRecognizedCertificate.Value.OtherValidationMessage.Value = "Unable to validate certificate.  OCSP and/or CRL issuer services not available";


                    // The element is initialized after the model value is assigned and then
                    // rendered, so the returned fragment shows the new text.
                    InitializeOttherValidationMessageElement();
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        _txtOttherValidationMessage.Render(writer);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// This event handler is called after the User clicks on UpdateAndBack button
        /// </summary>
        /// <param name="frmData">The form values submited.</param>
        /// <returns>Returns an empty result after writing the redirect to the previous context.</returns>
        protected override ActionResult UpdateAndBackInternal(FormCollection frmData)
        {
            // Saves and reports exactly as CreateInternal does, then writes a redirect to
            // PreviousContextUrl. Without a certificate value, nothing is saved, reported or
            // redirected.
            if (Model.CurrentRecognizedCertificate.HasValue)
            {
                Save();

                if (Model.CurrentPerspective == RecognizedCertificateEditPerspectiveEnum.CreateRecognizedCertificate)
                {
                    AddMessageToPanel(
                        MessageType.Information,
                        this.BuildEntitiesSuccessMessages("Community.Certificatekb.RecognizedCertificate", "Recognized Certificate", (int)EntityTxMessageType.Create));
                }
                else
                {
                    AddMessageToPanel(
                        MessageType.Information,
                        this.BuildEntitiesSuccessMessages("Community.Certificatekb.RecognizedCertificate", "Recognized Certificate", (int)EntityTxMessageType.Modify));
                }

                // Writes straight to the response output, so the redirect is part of the fragment
                // returned with the EmptyResult.
                using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                {
                    this.WriteRedirectToUrl(
                        writer,
                        Model.PreviousContextUrl.Value,
                        true,
                        false,
                        false);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The guard is repeated here so a caller that skips the check cannot persist an unset
        /// model.
        /// </summary>
        private void Save()
        {
            if (Model.CurrentRecognizedCertificate.HasValue)
            {
                // Save
                Model.CurrentRecognizedCertificate.Value.Persist();
            }
        }

        /// <summary>
        /// This event handler is called when clicking the Add Issuer inside the grid
        /// </summary>
        /// <param name="frmData">The form values submited.</param>
        /// <returns>Just refreshes the grid.</returns>
        protected override ActionResult AddIssuerInternal(FormCollection frmData)
        {
            // No model change happens here; the issuer grid is rebuilt and rendered from the
            // current model.
            UpdateGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// This event handler is called when clicking the Add Driver inside the grid
        /// </summary>
        /// <param name="frmData">The form values submited.</param>
        /// <returns>Just refreshes the grid.</returns>
        protected override ActionResult AddDriverInternal(FormCollection frmData)
        {
            UpdateDriversGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// This event handler is called when clicking the Remove Issuer inside the grid
        /// </summary>
        /// <param name="frmData">The form values submited.</param>
        /// <returns>Just refreshes the grid.</returns>
        protected override ActionResult RemoveIssuerInternal(FormCollection frmData)
        {
            // The grid posts its checkbox states and its row ids as two comma-joined form fields
            // that line up by position. A null checkbox field means nothing was posted, and the
            // model is left unchanged.
            var chkArray = Request.Form["grdIssuers_chkCheck"];
            if (chkArray != null)
            {
                string[] array = { "," };
                string[] chkedArray = chkArray.Split(array, StringSplitOptions.RemoveEmptyEntries);
                // Entry i of rowArray is the id of the row whose state is chkedArray[i]. For
                // example, chkCheck "false,true" with hdfRowValue "11,12" selects only the row
                // with id 12.
                string[] rowArray = Request.Form["grdIssuers_hdfRowValue"].Split(array, StringSplitOptions.RemoveEmptyEntries);

                // Matching nodes are gathered first and removed after the loop, so the issuers
                // collection is not changed while it is being enumerated.
                var toDelete = new System.Collections.Generic.List<RecognizedCertificateIssuersModelValueNode>();
                long rowId = 0;
                for (int i = 0; i < chkedArray.Length; i++)
                {
                    // Only the exact string "true" marks a row for removal; any other value leaves
                    // it in place.
                    if (chkedArray[i].Equals("true"))
                    {
                        foreach (RecognizedCertificateIssuersModelValueNode node in Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value)
                        {
                            rowId = Convert.ToInt64(rowArray[i]);
                            // Each node's id is compared with the selected row id, so several
                            // nodes sharing that id would all be collected.
                            if (node.Value.Id.Value.Value == rowId)
                            {
                                toDelete.Add(node);
                            }

                            Model.CertificateIssuersId.Remove(rowId);
                        }
                    }

                }

                foreach (RecognizedCertificateIssuersModelValueNode node in toDelete)
                {
                    Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value.RemoveChildNode(node);
                }


                // The grid is rendered after removal so the response fragment shows the shortened
                // list.
                UpdateGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// This event handler is called when clicking the Remove Driver inside the grid
        /// </summary>
        /// <param name="frmData">The form values submited.</param>
        /// <returns>Just refreshes the grid.</returns>
        protected override ActionResult RemoveDriverInternal(FormCollection frmData)
        {
            // Uses the same checkbox and row-id pairing as RemoveIssuerInternal, here on the
            // driver grid's form fields and the Drivers collection, and ends with a redraw of the
            // driver grid.
            var chkArray = Request.Form["grdDrivers_chkCheck"];
            if (chkArray != null)
            {
                string[] array = { "," };
                string[] chkedArray = chkArray.Split(array, StringSplitOptions.RemoveEmptyEntries);
                string[] rowArray = Request.Form["grdDrivers_hdfRowValue"].Split(array, StringSplitOptions.RemoveEmptyEntries);

                var toDelete = new System.Collections.Generic.List<CertificateDriversModelValueNode>();
                long rowId = 0;
                for (int i = 0; i < chkedArray.Length; i++)
                {
                    if (chkedArray[i].Equals("true"))
                    {
                        foreach (CertificateDriversModelValueNode node in Model.CurrentRecognizedCertificate.Value.Drivers.Value)
                        {
                            rowId = Convert.ToInt64(rowArray[i]);
                            if (node.Value.Id.Value.Value == rowId)
                            {
                                toDelete.Add(node);
                            }

                            Model.DriversId.Remove(rowId);
                        }
                    }

                }

                // Nodes are removed only after enumeration has finished, as for issuers.
                foreach (CertificateDriversModelValueNode node in toDelete)
                {
                    Model.CurrentRecognizedCertificate.Value.Drivers.Value.RemoveChildNode(node);
                }


                UpdateDriversGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Initializes the issuer grid from the model and renders it directly into the response
        /// output, so the caller only has to return an EmptyResult.
        /// </summary>
        private void UpdateGrid()
        {
            InitializeIssuersElement();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdIssuers.Render(writer);
            }
        }

        /// <summary>
        /// Works like UpdateGrid, but for the driver grid.
        /// </summary>
        private void UpdateDriversGrid()
        {
            InitializeDriversElement();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdDrivers.Render(writer);
            }
        }

        /// <summary>
        /// This event handler is called when clicking the Add Field inside the grid
        /// </summary>
        /// <param name="frmData">The form values submited.</param>
        /// <returns>Just refreshes the grid.</returns>
        protected override ActionResult AddFieldInternal(FormCollection frmData)
        {
            // No model change happens here; the rules grid is rebuilt and rendered from the
            // current model.
            UpdateFieldsGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// This event handler is called when clicking the Remove Field inside the grid
        /// </summary>
        /// <param name="frmData">The form values submited.</param>
        /// <returns>Just refreshes the grid.</returns>
        protected override ActionResult RemoveFieldInternal(FormCollection frmData)
        {
            // Uses the same checkbox and row-id pairing as the issuer removal, here on the
            // grdRules fields and the CertificateValidationRules collection.
            var chkArray = Request.Form["grdRules_chkCheck"];
            if (chkArray != null)
            {
                string[] array = { "," };
                string[] chkedArray = chkArray.Split(array, StringSplitOptions.RemoveEmptyEntries);
                string[] rowArray = Request.Form["grdRules_hdfRowValue"].Split(array, StringSplitOptions.RemoveEmptyEntries);

                var toDelete = new System.Collections.Generic.List<CertificateValidationRulesModelValueNode>();
                long rowId = 0;
                for (int i = 0; i < chkedArray.Length; i++)
                {
                    if (chkedArray[i].Equals("true"))
                    {
                        foreach (CertificateValidationRulesModelValueNode node in Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.Value)
                        {
                            rowId = Convert.ToInt64(rowArray[i]);
                            if (node.Value.Id.Value.Value == rowId)
                            {
                                toDelete.Add(node);
                            }

                            Model.FieldsId.Remove(rowId);
                        }
                    }

                }

                foreach (CertificateValidationRulesModelValueNode node in toDelete)
                {
                    Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.Value.RemoveChildNode(node);
                }


                UpdateFieldsGrid();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Initializes the rules grid from the model and renders it into the response output.
        /// </summary>
        private void UpdateFieldsGrid()
        {
            InitializeRulesElement();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdRules.Render(writer);
            }
        }

        /// <summary>
        /// Runs after an upload: popupModelKey names the popup's model instance, and the uploaded
        /// file id is read from it.
        /// </summary>
        public ActionResult Import(string popupModelKey)
        {
            // Get the state of the upload
            string fileId = null;
            MVCInstanceModelBase inst = GetModelInstance<MVCInstanceModelBase>(popupModelKey);
            // Three uploader model types are accepted. Any other instance, or a null one, leaves
            // fileId null, and the method only returns.
            if (inst is DocumentUploaderModel)
            {
                fileId = ((DocumentUploaderModel)inst).FileId.Value;
            }
            else if (inst is DocumentAlternateUploadModel)
            {
                fileId = ((DocumentAlternateUploadModel)inst).FileId.Value;
            }
            else if (inst is DocumentOldAlternateUploadModel)
            {
                // An old-style upload without a Document gives an empty id, which the check below
                // treats the same as no upload.
                fileId = ((DocumentOldAlternateUploadModel)inst).Document.HasValue ? ((DocumentOldAlternateUploadModel)inst).Document.Value.FileId.Value : string.Empty;
            }

            if (!string.IsNullOrEmpty(fileId))
            {
                //--> Submit the file id
                Model.UploadFileId.Value = fileId;
                // The id is stored in the model before the hidden check element is initialized;
                // the client script refers to that element by its client id.
                InitializeCheckFileIdElement();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The script blocks the page with the importing message and then calls
                    // WaitForFileInArchive with the check field's client id, which begins the
                    // polling loop.
                    writer.Write(
                        "<script language=\"javascript\">BlockMessageWithImage('"
                        + CommunitySentences.CertificatekbMessages.RecognizedCertificateImporting
                        + "', true);setTimeout('WaitForFileInArchive(\""
                        + _hdnCheckFileId.ClientId
                        + "\", 2)', 1);</script>");
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Checks whether the uploaded file is already in the archive and writes the script
        /// that either imports it or waits and checks again.
        /// </summary>
        /// <param name="frmData">The form that contains the submitted data.</param>
        /// <returns>Just refresh.</returns>
        protected override ActionResult CheckFileIdInternal(FormCollection frmData)
        {
            // Checks the "Public" area of the archive for the id that Import stored in the model.
            AlneDex.Archive.Client.ClientArchive ac = new AlneDex.Archive.Client.ClientArchive();
            // Both hidden elements are initialized before writing, so their client ids are
            // available to whichever script is written.
            InitializeCheckFileIdElement();
            InitializeImportFileIdElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                if (ac.FileExists(Model.UploadFileId.Value, "Public"))
                {
                    // When the file is present, the script names the import field, which moves on
                    // to the import step.
                    writer.Write("<script language=\"javascript\">UseArchiveFile('" + _hdnImportFileId.ClientId + "');</script>");
                }
                else
                {
                    // When the file is absent, another WaitForFileInArchive call is scheduled
                    // after the UploadWaitTime app setting, which setTimeout reads as
                    // milliseconds. The check therefore repeats until the file appears.
                    writer.Write("<script language=\"javascript\">setTimeout('WaitForFileInArchive(\"" + _hdnCheckFileId.ClientId + "\", 0)', " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");</script>");
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// This event handler is called when uploaded file is present in the Document Archive.
        /// </summary>
        /// <returns>Renders the updated certificate fields and the issuers grid.</returns>
        protected override ActionResult ImportFileIdInternal(FormCollection frmData)
        {
            AlneDex.Archive.Client.ClientArchive ac = new AlneDex.Archive.Client.ClientArchive();
            // Reads the uploaded bytes from the public archive; they are then parsed as a PKCS#7
            // (P7B) bundle.
            byte[] buffer = ac.RetrievePublicFileData(Model.UploadFileId.Value);

            // Get the certificate(s)
            X509Certificate2Collection certificates = CertificateHelper.GetCertificatesFromP7B(buffer);
            Stack<X509Certificate2> certStack = new Stack<X509Certificate2>();
            X509Certificate2Collection chain = new X509Certificate2Collection();
            // SortCertificates returns the leaf and fills chain with the other certificates; the
            // empty stack serves only as its workspace.
            X509Certificate2 certificate = SortCertificates(certificates, chain, certStack);

            // Get the OCSP location
            string ocspLocation = CertificateHelper.GetOCSP(certificate);
            // The OCSP and CRL addresses are taken from the leaf certificate, not from its
            // issuers.
            string crlLocation = CertificateHelper.GetCRL(certificate);

            // A CA certificate is recorded as IdentityProvider, and any other certificate as
            // RecipientIssuer.
            if (CertificateHelper.IsCA(certificate))
            {
                Model.CurrentRecognizedCertificate.Value.CertificateType.Value = CertificateTypeDataContract.IdentityProvider;
            }
            else
            {
                Model.CurrentRecognizedCertificate.Value.CertificateType.Value = CertificateTypeDataContract.RecipientIssuer;
            }

            // Set validation addresses
            Model.CurrentRecognizedCertificate.Value.OCSPLocation.Value = ocspLocation;
            Model.CurrentRecognizedCertificate.Value.CRLAddress.Value = crlLocation;


            // The issuer list is replaced, not merged: earlier issuers are dropped, and one node
            // is added per certificate in chain, in chain order.
            Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
            // Update the issuers
            foreach (X509Certificate2 c in chain)
            {
                RecognizedCertificateIssuersModel issuer = new RecognizedCertificateIssuersModel();
                issuer.Issuer.Value = c.Subject;
                // RawData holds the DER-encoded certificate, so the full issuer certificate is
                // stored along with its subject name.
                issuer.IssuerCertificate.Value = c.RawData;
                Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value.AddChildNode(new RecognizedCertificateIssuersModelValueNode(issuer));
            }

            // Each usage flag below is true when its name appears anywhere in this text, which is
            // a plain substring test.
            string keyUsage = CertificateHelper.GetKeyUsageToString(certificate);

            Model.CurrentRecognizedCertificate.Value.ClientAuthentication.Value = keyUsage.Contains("ClientAuthentication");
            Model.CurrentRecognizedCertificate.Value.SecureEmail.Value = keyUsage.Contains("EmailProtection");
            Model.CurrentRecognizedCertificate.Value.ServerAuthentication.Value = keyUsage.Contains("ServerAuthentication");

            Model.CurrentRecognizedCertificate.Value.CodeSigning.Value = keyUsage.Contains("CodeSigning");
            Model.CurrentRecognizedCertificate.Value.DigitalSignature.Value = keyUsage.Contains("DigitalSignature");
            Model.CurrentRecognizedCertificate.Value.DocumentSigning.Value = keyUsage.Contains("DigitalSignature");
            Model.CurrentRecognizedCertificate.Value.NonRepudiation.Value = keyUsage.Contains("NonRepudiation");

            Model.CurrentRecognizedCertificate.Value.KeyEncipherment.Value = keyUsage.Contains("KeyEncipherment");
            Model.CurrentRecognizedCertificate.Value.KeyAgreement.Value = keyUsage.Contains("KeyAgreement");

            Model.CurrentRecognizedCertificate.Value.CertificateSigning.Value = keyUsage.Contains("KeyCertSign");
            Model.CurrentRecognizedCertificate.Value.CRLSigning.Value = keyUsage.Contains("CrlSign");
            Model.CurrentRecognizedCertificate.Value.OffLineCRLSigning.Value = keyUsage.Contains("CrlSign");

            // Each element is initialized after the model values above are set and then rendered
            // into one response fragment. The issuer grid is written after this writer is closed.
            using (HtmlTextWriter w = CreateHtmlTextWriter())
            {
                InitializeCertificateTypeElement();
                _selCertificateType.Render(w);

                InitializeCRLAddressElement();
                _txtCRLAddress.Render(w);

                InitializeOCSPLocationElement();
                _txtOCSPLocation.Render(w);

                InitializeClientAuthenticationElement();
                _chkClientAuthentication.Render(w);

                InitializeSecureEmailElement();
                _chkSecureEmail.Render(w);

                InitializeServerAuthenticationElement();
                _chkServerAuthentication.Render(w);

                InitializeCodeSigningElement();
                _chkCodeSigning.Render(w);

                InitializeDigitalSignatureElement();
                _chkDigitalSignature.Render(w);

                InitializeDocumentSigningElement();
                _chkDocumentSigning.Render(w);

                InitializeNonRepudiationElement();
                _chkNonRepudiation.Render(w);

                InitializeKeyAgreementElement();
                _chkKeyAgreement.Render(w);

                InitializeKeyEnciphermentElement();
                _chkKeyEncipherment.Render(w);

                InitializeCertificateSigningElement();
                _chkCertificateSigning.Render(w);

                InitializeCRLSigningElement();
                _chkCRLSigning.Render(w);

                InitializeOffLineCRLSigningElement();
                _chkOffLineCRLSigning.Render(w);
            }

            // Redraws the issuer grid from the list rebuilt above.
            UpdateGrid();

            return new EmptyResult();
        }

        /// <summary>
        /// Sorts the certificates given in a chain. 
        /// Going from top level hierarchy to leaf certificate, using the issuers.
        /// </summary>
        /// <param name="allCerts">All the certificates in the p7b.</param>
        /// <param name="chain">The collection in which the leaf certificate will not be included, but the rest of the certificates in the appropiate order.</param>
        /// <param name="certStack">A stack to help order the certs. It'll be empty at the end.</param>
        /// <returns>The leaf certificate.</returns>
        private X509Certificate2 SortCertificates(X509Certificate2Collection allCerts, X509Certificate2Collection chain, Stack<X509Certificate2> certStack)
        {
            // Get the root certificate
            X509Certificate2 leafCert = null;
            // Scans for the first certificate whose Issuer equals its Subject. String.CompareTo
            // compares the two names using the current culture.
            foreach (X509Certificate2 c in allCerts)
            {
                // Root certificates are the only ones who's Issuer field (CN) contains the same information as the Subject field
                if (c.Issuer.CompareTo(c.Subject) == 0)
                {
                    certStack.Push(c);
                    CreateChain(c, allCerts, certStack);
                    break;
                }
            }

            // SortCertificates starts from the first self-issued certificate (Issuer equal to
            // Subject) in allCerts. If there is none, it starts from a certificate whose issuer
            // is not among allCerts.
            if (certStack.Count == 0)
            {
                foreach (X509Certificate2 c in allCerts)
                {
                    bool issuerInFile = false;
                    foreach (X509Certificate2 p in allCerts)
                    {
                        if (c.Issuer.CompareTo(p.Subject) == 0)
                        {
                            issuerInFile = true;
                            break;
                        }
                    }
                    if (!issuerInFile)
                    {
                        certStack.Push(c);
                        CreateChain(c, allCerts, certStack);
                        break;
                    }
                }
            }

            leafCert = certStack.Pop();

            // Draining the stack leaves it empty, as the caller's documentation expects, and
            // orders chain from the leaf's issuer up to the starting certificate.
            while (certStack.Count > 0)
            {
                chain.Add(certStack.Pop());
            }

            return leafCert;
        }

        /// <summary>
        /// Pushes the certificate issued by the given one onto the stack and continues recursively down the chain.
        /// </summary>
        private void CreateChain(X509Certificate2 certificate, X509Certificate2Collection allCerts, Stack<X509Certificate2> certStack)
        {
            // Follows one branch only. The first certificate issued by this one is pushed, and the
            // search continues from it; other certificates issued by the same certificate are not
            // visited.
            foreach (X509Certificate2 c in allCerts)
            {
                // The thumbprint test stops a self-issued root from matching itself, which would
                // otherwise push it again and recurse without end.
                if (c.Issuer.CompareTo(certificate.Subject) == 0 &&
                    c.Thumbprint.CompareTo(certificate.Thumbprint) != 0)
                {
                    certStack.Push(c);
                    CreateChain(c, allCerts, certStack);
                    break;
                }

            }
        }
        #endregion

        #region Step managing logic

        /// <summary>
        /// This method determines which toolbar selected item should be sent as parameter when updating
        /// a StepList element.
        /// </summary>
        protected override ToolBarEnum? GetToolBarSelectedItem()
        {
            // A null result means that no toolbar item is selected.
            ToolBarEnum? selectedItem = null;
            if (_stpmStepManager != null)
            {
                Fenlalio.CommonLibrary.MvcLib.Models.MVCStep maxVisibleStep =
                   _stpmStepManager.RealManager.GetLastVisibleStep();
                if (maxVisibleStep != null)
                {
                    // SaveAndReturn is selected only when the current step is the last visible
                    // one. On earlier steps, when there is no visible step, or when there is no
                    // step manager, the result stays null.
                    selectedItem = _stpmStepManager.CurrentStep.Id.Equals(maxVisibleStep.Id) ?
                                   ToolBarEnum.SaveAndReturn : new ToolBarEnum?();
                }
            }
            return selectedItem;
        }
        /// <summary>
        /// Rebuilds both toolbars and renders them into one fragment, the main toolbar first and
        /// then the placeholder.
        /// </summary>
        private void InitializeAndRenderToolBars()
        {
            InitializeMainFormMainTableRow1Cell1ToolBarElement();
            InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.Render(writer);
            }
        }

        /// <summary>
        /// Handles a request to go back to the previous step.
        /// </summary>
        /// <param name="frmData">The collection of form values submited.</param>
        /// <returns>Returns an action result of ActionResult type.</returns>
        public override ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            // The base call moves the step first; the toolbars are rendered afterwards so they
            // match the new current step.
            ActionResult res = base.StepManagerGoToPreviousStep(frmData);
            InitializeAndRenderToolBars();
            return res;
        }

        /// <summary>
        /// Handles a request to advance to next step.
        /// </summary>
        /// <param name="frmData">The collection of form values submited.</param>
        /// <returns>Returns an action result of ActionResult type.</returns>
        public override ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // As with the previous-step handler, base navigation runs before the toolbars are
            // rendered.
            ActionResult res = base.StepManagerGoToDorviFen(frmData);
            InitializeAndRenderToolBars();
            return res;
        }

        /// <summary>
        /// Handles a request to go to a given step.
        /// </summary>
        /// <param name="frmData">The collection of form values submited.</param>
        /// <returns>Returns an action result of ActionResult type.</returns>
        public override ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // The same order applies here: the base changes the step, and then the toolbars are
            // re-rendered for the new step.
            ActionResult res = base.StepManagerGoToStep(frmData);
            InitializeAndRenderToolBars();
            return res;
        }

        #endregion
    }
}
