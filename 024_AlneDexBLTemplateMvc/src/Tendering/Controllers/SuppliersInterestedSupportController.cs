/*
 * Loads the suppliers interested in a tender request from the tendering service into the model
 * before the index view renders, and builds each row's first and last viewer texts. It also prints
 * the supplier grid to PDF, stores the file in the archive, records it as a document owned by the
 * request and redirects the browser to it. The supplier list flows from the service response into
 * SuppliersInterestedListAll, and the viewer methods receive single row nodes of that list. For
 * printing, PrintElements must hold the grid before PrintVersion runs, because PrintVersion
 * converts only what that list contains.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services;
using System.IO;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;
using AlneDex.Archive.Client.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using Marketplace = AlneDex.Mvc.Marketplace;

    /// <summary>
    /// Controller for Suppliers Interested element
    /// </summary>
    public class SuppliersInterestedSupportController : Generated.SuppliersInterestedSupportControllerGenerated
    {
        /// <summary>
        /// Retrieve the interested suppliers
        /// </summary>
        private void RetrieveInterestedSuppliers()
        {
            GetRequestInterestedSuppliersResponseMessage suppliersInterestedList;
            using (TenderingServiceClient suppliersInterestedListClient = new TenderingServiceClient())
            {
                // Asks for the whole range, from index 1 to long.MaxValue, with no supplier
                // filter, sorted by response contract amount in descending order. PPI and
                // RequestUniqueIdentifier are read through .Value, so the model must carry both
                // before IndexInternal runs.
                suppliersInterestedList = suppliersInterestedListClient.GetRequestInterestedSuppliers(new GetRequestInterestedSuppliersRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new GetRequestInterestedSuppliersQueryParametersDataContract()
                    {
                        StartIdx = 1,
                        EndIdx = long.MaxValue,
                        PPI = this.Model.PPI.Value,
                        RequestUniqueIdentifier = this.Model.RequestUniqueIdentifier.Value,
                        SupplierFilter = null,
                        OrderParam = GetRequestInterestedSuppliersOrderParamDataContract.ResponseContractsAmountDesc
                    }
                });
            }

            // The list is reset to an empty node first. A null response or an empty result then
            // leaves the view with an empty tree rather than data from an earlier call.
            Model.SuppliersInterestedListAll.Value = new NodeBase<Marketplace.Tendering.Models.GetRequestInterestedSuppliersQueryResultSetModelValueNode>();

            if (suppliersInterestedList != null && suppliersInterestedList.QueryResult != null && suppliersInterestedList.QueryResult.Count > 0)
            {
                // Transform receives the freshly created empty node together with the service
                // rows, and its return value replaces the list.
                Model.SuppliersInterestedListAll.Value = Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(
                    Model.SuppliersInterestedListAll.Value, suppliersInterestedList.QueryResult);
            }
        }


        /// <summary>
        /// Loads the interested suppliers before rendering the view
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            // Must run before base.IndexInternal so the rendered view already sees the loaded
            // list.
            RetrieveInterestedSuppliers();
            return base.IndexInternal();
        }

        /// <summary>
        /// Creates a viewer message
        /// </summary>
        private string CreateViewerMessage(string viewerUserName, DateTime? viewerDate)
        {
            string viewerMessage;
            // Fallback text shown when the viewer date is null.
            string howLongAgoDate = "N/A";

            if (viewerDate.HasValue)
            {
                // Produces a relative "how long ago" text using the current UI culture and the
                // user's time zone code.
                howLongAgoDate = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(
                    viewerDate.Value, MvcCultureHelper.Current.Name, CurrentUserContext.UserTimeZoneCode
                    );
            }
            // The localized pattern receives the user name as the first argument and the time text
            // as the second.
            viewerMessage = String.Format(TenderingMessages.RequestInterestSupplierViewerMessage.Value,
                viewerUserName,
                howLongAgoDate);
            return viewerMessage;
        }

        /// <summary>
        /// Gets the view first viewer message.
        /// </summary>
        /// <param name="parameter0">The parameter0.</param>
        protected override string GetFirstViewerMessage(object parameter0)
        {
            string message = String.Empty;
            // The caller must pass a row node of exactly this type, otherwise the cast throws
            // InvalidCastException.
            Marketplace.Tendering.Models.GetRequestInterestedSuppliersQueryResultSetModelValueNode suppliersQueryResult = ((Marketplace.Tendering.Models.GetRequestInterestedSuppliersQueryResultSetModelValueNode)parameter0);

            // A message is built only when the row has a value and a first viewer name is present.
            // In every other case the empty string is returned.
            if (suppliersQueryResult.HasValue && suppliersQueryResult.Value.FirstViewerUserName != null && suppliersQueryResult.Value.FirstViewerUserName.HasValue)
            {
                message = CreateViewerMessage(suppliersQueryResult.Value.FirstViewerUserName.Value, suppliersQueryResult.Value.FirstViewerDate.Value);
            }
            return message;
        }

        /// <summary>
        /// Gets the last viewer message
        /// </summary>
        protected override string GetLastViewerMessage(object parameter0)
        {
            string message = String.Empty;
            Marketplace.Tendering.Models.GetRequestInterestedSuppliersQueryResultSetModelValueNode suppliersQueryResult = ((Marketplace.Tendering.Models.GetRequestInterestedSuppliersQueryResultSetModelValueNode)parameter0);

            // Same rule as the first-viewer case, applied to the last viewer name.
            if (suppliersQueryResult.HasValue && suppliersQueryResult.Value.LastViewerUserName != null && suppliersQueryResult.Value.LastViewerUserName.HasValue)
            {
                message = CreateViewerMessage(suppliersQueryResult.Value.LastViewerUserName.Value, suppliersQueryResult.Value.LastViewerDate.Value);
            }
            return message;
        }

        protected override ActionResult PrintSuppliersInterestedListInternal()
        {
            // The grid is initialized and then made the only print element, so the PDF contains
            // just the supplier list.
            this.InitializeSuppliersInterestedListElement();
            this.PrintElements.Clear();
            this.PrintElements.Add(_grdSuppliersInterestedList);
            byte[] pdfAsByteArr = this.PrintVersion();

            // SAVE ON ARCHIVE
            AlneDex.Archive.Client.ClientArchive clientArchive = new AlneDex.Archive.Client.ClientArchive();

            string urlFic;

            // Dots in the request identifier become underscores in the file name, for example
            // "REQ.7.3" becomes "REQ_7_3".
            string fileNameArchive = this.Model.RequestUniqueIdentifier.Value.Replace(".", "_");
            // Uses the configured prefix when it has a value, otherwise its default. The
            // identifier and ".pdf" are then appended, giving for example prefix + "REQ_7_3.pdf".
            string baseFilename = TenderingMessages.SuppliersInterestedSupportPrintfPdfFileName.HasValue ? TenderingMessages.SuppliersInterestedSupportPrintfPdfFileName.Value : TenderingMessages.SuppliersInterestedSupportPrintfPdfFileName.DefaultValue.Value;
            baseFilename = baseFilename + fileNameArchive + ".pdf";

            string nodeName = "Suppliers interested";

            try
            {
                // The identifier returned by the archive is reused for both hashes and for the
                // document's FileId fields.
                urlFic = clientArchive.StoreFileFromByteArr(baseFilename, pdfAsByteArr);

                // Both SHA-512 and SHA-1 hashes are computed from the stored file and passed on to
                // the document record.
                string hash_SHA_512 = clientArchive.GetFileHash(urlFic, AlneDex.Services.Archive.SignatureHelperHashType.SHA512);
                string hash_SHA_1 = clientArchive.GetFileHash(urlFic, AlneDex.Services.Archive.SignatureHelperHashType.SHA1);

                // The size recorded is the byte length of the generated PDF.
                Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel documentModel = DocHelper.CreateDocument
                        (
                            baseFilename,
                            nodeName,
                            this.CurrentUserContext.CurrentAppUserId,
                            this.CurrentUserContext.UserCode,
                            hash_SHA_1,
                            hash_SHA_512,
                            pdfAsByteArr.Length,
                            "File",
                            0
                        );

                // The owner links the document to the request through its unique identifier, using
                // the owner type "ProcedureRequest".
                OwnerModel owner = new OwnerModel();
                owner.OwnerType.Value = "ProcedureRequest";
                owner.Code.Value = this.Model.RequestUniqueIdentifier.Value;

                // A new owner collection is assigned, so the request becomes the document's only
                // owner.
                documentModel.Owners.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode>();
                documentModel.Owners.Value.AddChildNode(new OwnerModelValueNode(owner));

                // The archive identifier is written both to the document and to its nested file
                // model.
                documentModel.FileId.Value = urlFic;
                documentModel.File.Value.FileId.Value = urlFic;

                //SAVE THE DOCUMENT IN DATABASE
                documentModel = DocHelper.PersistDocument(documentModel);

                // The identifier comes from the persisted result. The redirect happens only when
                // it is positive, otherwise nothing is written to the response.
                long documentId = documentModel.Id.Value.Value;
                // REDIRECT TO THE FILE DOCUMENT
                if (documentId > 0)
                {
                    using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                    {
                        // The redirect goes straight to the response through the writer, which is
                        // why the action returns an EmptyResult.
                        this.WriteRedirectToUrl(htmlWriter, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(documentId), true, false, false);
                    }
                }
            }
            catch (ArchiveClientException ex)
            {
                // Only archive client exceptions are caught. They are logged and shown as a
                // generic error in the message panel, and any other exception propagates.
                LogHelper.Instance.Error(ex);
                this.AddMessageToPanel(MessageType.Error, Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Prints the version converting this to PDF.
        /// </summary>
        /// <returns>byte[] that is a binary representation of the given view</returns>
        protected override byte[] PrintVersion()
        {
            byte[] versionAsByteArr = null;
            // The converter is disposed only after the byte array has been obtained from it.
            using (Html2PdfConverter converter = new Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                foreach (MVCViewElement element in PrintElements)
                {
                    // Each element's view mode is changed to Print before it is added, which
                    // alters the element instances themselves.
                    element.ViewMode = MVCViewElementViewMode.Print;
                    converter.AddToBody(element);
                }
                // Translations are applied from the controller's resource path while the PDF bytes
                // are produced.
                versionAsByteArr = converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }

            return versionAsByteArr;
        }

    }
}
