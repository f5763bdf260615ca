/*
 * Builds the printed PDF of an award, stores it in the archive and redirects the browser to it;
 * also re-renders two edit fragments and validates an award before a state change. PrintInternal
 * sets print mode, initializes the main form and step manager, and switches them to read and small
 * modes. It then feeds every print element to an Html2PdfConverter. For the bill-of-quantities
 * fieldset it swaps in a literal body for the print and then puts the original children back. The
 * resulting PDF bytes go to PrintAwardToFile, which stores, hashes and persists a document owned
 * by the award, and whose id yields the redirect URL. IsValidAward chooses its checks by award
 * type and adds error messages to the panel when a check fails.
 */
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.DataSheetManager.Helpers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Contracts;
using AlneDex.Services.Archive;
using AlneDex.Services.Business;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Award controller
    /// </summary>
    public partial class AwardEditController : AwardEditControllerGenerated, 
                                       IMVCViewFlatTreeController, 
                                       IMVCViewPaginatedFlatTreeController, 
                                       IMVCViewFlatTreeInfiniteScrollComponent
	{
        #region PrintHelper

        /// <summary>
        /// Re-initializes the allow-edit-after-approval container and writes its markup straight to
        /// the response writer, so the client can replace just that fragment.
        /// </summary>
        private void RefreshContractEditionElements()
        {
            InitializeAllowEditAfterApprovalContainerElement();

            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                _divAllowEditAfterApprovalContainer.Render(htw);
            }
        }

        protected override ActionResult PrintInternal(FormCollection frmData)
        {
            // Only approval and qualification-with-evaluation awards print in print mode; other
            // award types keep the current InPrintMode value.
            if (Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.APPROVAL ||
                Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.QUALIFICATION_WITH_EVALUATION)
            {
                InPrintMode = true;
            }

            InitializeMainFormElement();
            InitializeStepManagerElement();

            // Steps and the main table are switched to read and small modes for printing; the step
            // manager is set back to edit mode after the PDF is archived.
            _stpmStepManager.RealManager.StepsViewMode = MVCStepManagerViewMode.Read;
            _frmMainFormTblMainTable.ViewMode = MVCViewElementViewMode.Small;

            ClientArchive Archive = new ClientArchive();

            // The file name is the award's unique identifier with dots replaced, for example
            // "AW.12.7" becomes "AW_12_7.pdf".
            string filename = Model.CurrentAward.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf";
            MVCViewFieldSet billOfQuantities = null;
            MVCViewElementCollection<MVCViewElement> billOfQuantitiesChilid = null;
            MVCViewFieldSet printedBillOfQuantities = null;
            using (Html2PdfConverter converter = new Html2PdfConverter(Request))
            {
                // Header setup runs in this order: start the header, add the PrintAward CSS, close
                // the header, then load the skin header and footer for the user's original skin.
                converter.StartFillHeader(Request, ControllerContext, base.ViewData, true);
                converter.AddCustomCss("PrintAward", this);
                converter.EndFillHeader();

                converter.LoadSkinHeaderAndFooter(CurrentUserContext.OriginalSkinCode);

                // Each element is added to the PDF body in small mode and afterwards set to edit
                // mode, whatever mode it had before.
                foreach (MVCViewElement element in PrintElements)
                {
                    element.ViewMode = MVCViewElementViewMode.Small;
                    // Only the bill-of-quantities area gets special handling; every other element
                    // is added to the body as it is.
                    if (element.Id != null && element.Id == "divBillOfQuantitiesArea")
                    {
                        MVCViewDiv divBillOfQuantities = (MVCViewDiv)element;
                        foreach (MVCViewElement div in divBillOfQuantities.ChildElements)
                        {
                            if (div is MVCViewFieldSet)
                            {
                                billOfQuantities = (MVCViewFieldSet)div;
                                // The original children are kept in billOfQuantitiesChilid so they
                                // can be restored once the element has been added to the body. The
                                // fieldset then gets a fresh collection holding only the literal
                                // built below.
                                if (billOfQuantities.Id != null && billOfQuantities.Id == "fdsBillOfQuantities")
                                {
                                    billOfQuantitiesChilid = billOfQuantities.ChildElements;
                                    printedBillOfQuantities = billOfQuantities;
                                    billOfQuantities.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                                    StringWriter stringWriter = new StringWriter();
                                    using (HtmlTextWriter htw = new HtmlTextWriter(stringWriter))
                                    {
                                        MVCViewElementCollection<MVCViewOption> options = new MVCViewElementCollection<MVCViewOption>();
                                        foreach (MVCViewOption option in options)
                                        {
                                            Model.CurrentSupplierItemsBySupplier.Value = null;
                                            Model.SelectedReplyUniqueIdentifier.Value = (string)option.Value.Value;
                                            htw.WriteBreak();
                                        }
                                    }

                                    // The literal's content is whatever was written to
                                    // stringWriter; it becomes the fieldset's sole child for the
                                    // print.
                                    MVCViewLiteralElement bodyLiteral = new MVCViewLiteralElement(null);
                                    bodyLiteral.Content = stringWriter.ToString();
                                    billOfQuantities.ChildElements.Add(bodyLiteral);
                                }
                                else if (billOfQuantities.Id != null && billOfQuantities.Id == "fdsBasketSection")
                                {
                                    // The basket section is hidden for the print, and nothing here
                                    // makes it visible again afterwards.
                                    billOfQuantities.IsVisible = BooleanValueWrapper.FALSE;
                                }
                            }

                        }

                        converter.AddToBody(element);

                        // The original children are restored only if the bill-of-quantities
                        // fieldset was found, so the view shows its normal content after printing.
                        if (printedBillOfQuantities != null)
                        {
                            printedBillOfQuantities.ChildElements = billOfQuantitiesChilid;
                        }
                    }
                    else
                    {
                        converter.AddToBody(element);
                    }
                    element.ViewMode = MVCViewElementViewMode.Edit;
                }
                #region Archive File

                try
                {
                    DocumentModel document = new DocumentModel();
                    // The PDF is generated with translations from the translation resource path,
                    // and the award reference is stored as the file description. A document id
                    // greater than zero counts as success.
                    long documentId = PrintAwardToFile(filename, Model.CurrentAward.Value.Reference.Value, converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath()), out document);
                    if (documentId > 0)
                    {
                        using (HtmlTextWriter htw = CreateHtmlTextWriter())
                        {
                            // Redirects the client to the archive retrieval URL for the new
                            // document instead of returning the PDF in this response.
                            WriteRedirectToUrl(htw, ArchiveHelper.GetRetrieveFileURL(documentId, false, false, null), true);
                        }
                    }
                    else
                    {
                        // A non-positive id and an ArchiveClientException both produce the same
                        // generic archive error message; only the exception is logged.
                        AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                    }
                }
                catch (ArchiveClientException ex)
                {
                    LogHelper.Instance.Error(ex);
                    AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                }

                #endregion Archive File
            }

            // Print mode is reset after printing, so later requests render the award for editing
            // again.
            InPrintMode = false;

            _stpmStepManager.RealManager.StepsViewMode = MVCStepManagerViewMode.Edit;

            // Any output has already gone through the HTML writer, so the action result itself
            // carries no content.
            return new EmptyResult();
        }

        /// <summary>
        /// Stores the PDF bytes in the archive and uses the returned identifier both to read back
        /// SHA1 and MD5 hashes and as the document's file id. It then creates a document record
        /// owned by the current award, persists it and returns its id; the out parameter receives
        /// the persisted document.
        /// </summary>
        public long PrintAwardToFile(string filename, string fileDescription, byte[] pdfCode, out DocumentModel document)
        {
            ClientArchive Archive = new ClientArchive();
            string md5Prov = Archive.StoreFileFromByteArr(filename, pdfCode);
            string sha1Prov = Archive.GetFileHash(md5Prov, SignatureHelperHashType.SHA1);
            string md5 = Archive.GetFileHash(md5Prov, SignatureHelperHashType.MD5);

            // The document records the current user, both hashes, the byte length of the PDF and
            // the type "File".
            document = DocHelper.CreateDocument(filename, fileDescription, CurrentUserContext.CurrentAppUserId, CurrentUserContext.UserCode, md5, sha1Prov, pdfCode.Length, "File");

            OwnerModel owner = new OwnerModel();
            // The owner entry of type "Award", keyed by the award's unique identifier, links the
            // archived document to this award.
            owner.OwnerType.Value = "Award";
            owner.Code.Value = Model.CurrentAward.Value.UniqueIdentifier.Value;

            document.Owners.Value = new NodeBase<OwnerModelValueNode>();
            document.Owners.Value.AddChildNode(new OwnerModelValueNode(owner));

            // The archive identifier is set on both the document and its nested file model so that
            // both refer to the stored file.
            document.FileId.Value = md5Prov;
            document.File.Value.FileId.Value = md5Prov;

            // The persisted document replaces the local one, so its Id is the one assigned on
            // persistence.
            document = DocHelper.PersistDocument(document);
            return document.Id.Value.Value;
        }

        #endregion PrintHelper

        protected override ActionResult OnCreateFromTemplateButtonChangedInternal(FormCollection frmData)
        {
            // Clearing the field before calling the initializer means the table rendered below is
            // the one that initializer assigns, not an instance left from earlier in the request.
            _fdsPreliminaryReportSectionTblPreliminaryReportTable = null;
            InitializePreliminaryReportSectionPreliminaryReportTableElement();

            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                _fdsPreliminaryReportSectionTblPreliminaryReportTable.Render(htw);
            }

            return new EmptyResult();
        }

        #region Validations

        /// <summary>
        /// Returns false and adds one error message as soon as a check fails.
        /// Qualification-with-evaluation awards return right after their own item check, so they
        /// skip the supplier and ranking checks. Other types go through the supplier check and,
        /// when there are items and the item description column is visible, the classification
        /// check.
        /// </summary>
        private bool IsValidAward(bool avoidRankingValidation4PreliminaryReport, bool avoidMessageDisplay, bool fromChangeDocState = true)
        {
            //Check if any line is empty
            if (Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.APPROVAL
                    && Model.AvailablePartiesForQualification.HasValue && Model.AvailablePartiesForQualification.Value != null
                    && Model.AvailablePartiesForQualification.Value.ChildNodesCount > 0)
            {
                // For approval awards, a single party whose IsQualified has no value is enough to
                // reject the award.
                foreach (var party in Model.AvailablePartiesForQualification.Value.ChildNodes)
                {
                    if (!party.Value.IsQualified.HasValue)
                    {
                        AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.CompaniesQualificationWithEvaluationQualificationError.Value);
                        return false;
                    }
                }
            }

            if (Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.QUALIFICATION_WITH_EVALUATION)
            {
                var isValid = ValidateQualificationItemsForQualificationWithEvaluationAward();

                if (!isValid)
                {
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.CompaniesQualificationWithEvaluationQualificationError.Value);
                    return false;
                }
                else
                {
                    return true;
                }
            }

            else if (Model.CurrentAward.Value.AwardType.Value.Value == AwardTypeDataContract.PRELIMINARY_REPORT && !avoidRankingValidation4PreliminaryReport)
            {
                // Ranking validation is skipped for a preliminary report when no items remain to
                // award and at least one qualification item is a winner. For example,
                // ItemsToAwardExists false with one WINNER among two items gives a count of 1, so
                // the flag becomes true.
                avoidRankingValidation4PreliminaryReport = (!(Model.ItemsToAwardExists.Value.Value) &&
                                                                    Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue &&
                                                                    Model.AwardQualificationItems.Value.ChildNodes.Count(
                                                                    item => item.Value.Result.Value == AwardItemResultDataContract.WINNER)
                                                                    > 0);
            }

            // The supplier check runs even when the item description column is hidden, but its
            // result is only used inside the visible-column branch.
            var isValidSupplier = IsValidSupplier(avoidRankingValidation4PreliminaryReport, fromChangeDocState);

            var notVisibleColumns = GetNotVisibleColumns();

            bool hideitemDescription = notVisibleColumns != null && notVisibleColumns.Any() && notVisibleColumns.Contains(GridColumnNameDataContract.ITEM_DESCRIPTION);

            if (!hideitemDescription && Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue && Model.AwardQualificationItems.Value.HasChildNodes)
            {
                // If the supplier check failed and messages are not suppressed, the supplier
                // message is shown. Otherwise, meaning only the classification failed or
                // avoidMessageDisplay is set, the ranking message is added anyway and false is
                // returned.
                if (!IsValidClassification(avoidRankingValidation4PreliminaryReport) || !isValidSupplier)
                {
                    if (!isValidSupplier && !avoidMessageDisplay)
                    {
                        AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.AwardedSuppliersNotWinnersNotAwarded.Value);
                        return false;
                    }
                    else
                    {
                        AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.AwardEditChangeDocStateRankingValidation.Value);
                        return false;
                    }
                }
            }

            // Reached when no check failed, including when the description column is hidden or
            // there are no qualification items.
            return true;
        }

        #endregion
	}
}
