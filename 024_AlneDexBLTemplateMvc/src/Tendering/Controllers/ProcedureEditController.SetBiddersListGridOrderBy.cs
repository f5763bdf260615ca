/*
 * Sorts, filters and exports the bidders grid of the current procedure request. Every path fetches
 * suppliers through GetBiddersList, which calls the tendering service and turns the result into a
 * node tree that is stored on Model.BiddersGridList. Grid state is shared through the model: the
 * paging range in the start and end indices, the applied filter in LastInvitedFilterText, and the
 * sort in SuppliersListLastOrdered and SuppliersListOrderBy. PrintBiddersListVersion renders the
 * grid to PDF bytes. DownloadBiddersPdfInternal swaps a full unpaged list onto the model before
 * rendering and puts the old list back afterwards. PrintToFile archives the PDF and saves a
 * document record owned by the request.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Session;
using AlneDex.Services.Archive;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region Controller Class

    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Sets the bidders list grid order by.
        /// </summary>
        private void SetBiddersListGridOrderBy(string columnId, string sort)
        {
            // Stays empty when columnId matches no case, so an unknown column writes an empty sort
            // and a null list to the model.
            string ascDescSort = string.Empty;
            string currentOrderBy = Model.SuppliersListOrderBy.Value;
            // When the model has no range yet, the default range is rows 1 to the default page
            // size.
            int currentGridStartIdx = 1;
            int currentGridEndIdx = CommonSettings.DefaultGridPageSize;
            NodeBase<RelatedPPIModelValueNode> biddersList = null;
            if (Model.BiddersGridListStartIndex.HasValue)
                currentGridStartIdx = Model.BiddersGridListStartIndex.Value.Value;
            if (Model.BiddersGridListEndIndex.HasValue)
                currentGridEndIdx = Model.BiddersGridListEndIndex.Value.Value;

            // Each case toggles the sort. A column other than the last sorted one, or the same
            // column while the current sort is "DESC", gives ASC. Otherwise it gives DESC.
            // Clicking Supplier three times gives ASC, DESC, then ASC again.
            switch (columnId)
            {
                case "BiddersGridColumnSupplier":
                    // If the same column is clicked while SuppliersListOrderBy is still empty, the
                    // check goes to the DESC branch, because only "DESC" counts as descending.
                    if (Model.SuppliersListLastOrdered.Value != columnId ||
                        currentOrderBy == "DESC")
                    {
                        // Sorting reuses LastInvitedFilterText, the filter last applied, not text
                        // typed into the filter box but not yet applied, and it keeps the current
                        // page range.
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.CompanyNameAsc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "ASC";
                    }
                    else
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.CompanyNameDesc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "DESC";
                    }

                    //Register on model the column last ordered by
                    Model.SuppliersListLastOrdered.Value = columnId;
                    break;

                // The manually-invited column sorts by the DirectlyInvited order values.
                case "BiddersGridColumnManuallyInvited":
                    if (Model.SuppliersListLastOrdered.Value != columnId ||
                        currentOrderBy == "DESC")
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.DirectlyInvitedAsc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "ASC";
                    }
                    else
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.DirectlyInvitedDesc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "DESC";
                    }

                    //Register on model the column last ordered by
                    Model.SuppliersListLastOrdered.Value = columnId;
                    break;
                // The interested column sorts by the ConfirmedInterestInReplying order values.
                case "BiddersGridColumnInterested":
                    if (Model.SuppliersListLastOrdered.Value != columnId ||
                        currentOrderBy == "DESC")
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.ConfirmedInterestInReplyingAsc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "ASC";
                    }
                    else
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.ConfirmedInterestInReplyingDesc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "DESC";
                    }

                    //Register on model the column last ordered by
                    Model.SuppliersListLastOrdered.Value = columnId;
                    break;
                // The register-to-reply column sorts by the Interested order values.
                case "BiddersGridColumnRegisterToReply":
                    if (Model.SuppliersListLastOrdered.Value != columnId ||
                        currentOrderBy == "DESC")
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.InterestedAsc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "ASC";
                    }
                    else
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.InterestedDesc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "DESC";
                    }

                    //Register on model the column last ordered by
                    Model.SuppliersListLastOrdered.Value = columnId;
                    break;
                // The replied column sorts by the Replied order values.
                case "BiddersGridColumnReplied":
                    if (Model.SuppliersListLastOrdered.Value != columnId ||
                        currentOrderBy == "DESC")
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.RepliedAsc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "ASC";
                    }
                    else
                    {
                        biddersList = GetBiddersList(currentGridStartIdx,
                            currentGridEndIdx, GetAllSuppliersByRequestOrderParamDataContract.RepliedDesc, Model.LastInvitedFilterText.Value);
                        ascDescSort = "DESC";
                    }

                    //Register on model the column last ordered by
                    Model.SuppliersListLastOrdered.Value = columnId;
                    break;

            }
            // The grid list is replaced even when the service returned no suppliers, in which case
            // it becomes null.
            Model.BiddersGridList.Value = biddersList;
            Model.SuppliersListOrderBy.Value = ascDescSort;
        }

        /// <summary>
        /// Applies the invited-bidders filter only when its text differs from the last applied one,
        /// then reloads from the first page.
        /// </summary>
        protected override ActionResult FilterInvitedInternal()
        {
            // Setting null to empty lets a state that has never been filtered compare equal to an
            // empty filter box and skip the reload.
            if (Model.LastInvitedFilterText.Value == null)
                Model.LastInvitedFilterText.Value = string.Empty;

            // An unchanged filter returns at once, with no service call and no grid refresh.
            if (Model.InvitedFilterText.Value == Model.LastInvitedFilterText.Value)
                return new EmptyResult();

            // Page number 0 goes with the row range 1 to the default page size.
            Model.BiddersGridListPageNumber.Value = 0;
            Model.BiddersGridListStartIndex.Value = 1;
            Model.BiddersGridListEndIndex.Value = CommonSettings.DefaultGridPageSize;
            // The reload uses the default order value, not the column sort recorded on the model.
            Model.BiddersGridList.Value =
                GetBiddersList(Model.BiddersGridListStartIndex.Value.Value,
                Model.BiddersGridListEndIndex.Value.Value, default(GetAllSuppliersByRequestOrderParamDataContract), Model.InvitedFilterText.Value);
            // This is recorded only after the fetch, so later sort calls reuse the newly applied
            // filter.
            Model.LastInvitedFilterText.Value = Model.InvitedFilterText.Value;

            return RefreshBiddersGrid(Model.BiddersGridListPageNumber.Value.Value);
        }

        protected override ActionResult DownloadBiddersPdfInternal()
        {
            // Keeps the page currently shown so it can be restored after the export.
            NodeBase<RelatedPPIModelValueNode> currentBiddersList = Model.BiddersGridList.Value;
            // The range 1 to Int32.MaxValue fetches every bidder in one list, with no company-name
            // filter and the default order.
            try
            {
                //Change the list to retrieve all bidders
                Model.BiddersGridList.Value = GetBiddersList(1, Int32.MaxValue, default(GetAllSuppliersByRequestOrderParamDataContract));
                // Rendering happens while the full list is on the model, so the PDF holds all
                // bidders, not just the visible page.
                byte[] content = PrintBiddersListVersion();

                // Uses the configured sentence when it has a value, and otherwise its default
                // value.
                var reportTitle = BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InvitedBiddersFile.HasValue
                            ? BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InvitedBiddersFile.Value
                            : BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InvitedBiddersFile.DefaultValue.Value;

                string fileName = reportTitle + ".pdf";

                base.Response.ContentType = "application/pdf";
                // The attachment disposition makes the browser download the file instead of
                // showing it.
                base.Response.AddHeader("Content-Disposition", "attachment; filename=" + fileName);
                base.Response.BinaryWrite(content); // create the file
                base.Response.End();
            }
            catch (ArchiveClientException ex)
            {
                // Only archive client exceptions are caught here. They are logged and shown in the
                // message panel, and any other exception leaves this method.
                LogHelper.Instance.Error(ex);
                AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }
            // Puts the paged list back so the on-screen grid is unchanged after the export.
            Model.BiddersGridList.Value = currentBiddersList;
            return new EmptyResult();
        }

        /// <summary>
        /// Gets the bidders list.
        /// </summary>
        /// <param name="startIdx">The start idx.</param>
        /// <param name="endIdx">The end idx.</param>
        /// <param name="order">The order.</param>
        /// <param name="companyName">Name of the company.</param>
        /// <returns></returns>
        private NodeBase<RelatedPPIModelValueNode> GetBiddersList(
            int startIdx,
            int endIdx,
            GetAllSuppliersByRequestOrderParamDataContract order,
            string companyName = null,
            bool onlyDirectInvitation = false,
            bool onlyInterested = false,
            bool onlyConfirmedInterestInReplying = false,
            bool onlyReplied = false)
        {
            // Stays null when the service returns no response, no supplier collection or an empty
            // one, so callers can store null on the model.
            NodeBase<RelatedPPIModelValueNode> biddersList = null;
            GetAllSuppliersByRequestResponseMessage participation = null;
            // The using block disposes the service client once the call and the transform are
            // done.
            using (TenderingServiceClient c = new TenderingServiceClient())
            {
                // The request is identified by its PPI, unique identifier and buyer dossier.
                // FillBusinessCards is always requested.
                GetAllSuppliersByRequestRequestMessage message = new GetAllSuppliersByRequestRequestMessage(CurrentUserContext)
                {
                    PPI = Model.CurrentRequest.Value.PPI.Value,
                    RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value,
                    DossierUniqueIdentifier = Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier.Value,
                    StartIdx = startIdx,
                    EndIdx = endIdx,
                    OrderParam = order,
                    FillBusinessCards = true
                };
                // Optional filters are set only when they are given, so an empty company name or a
                // false flag leaves the message unfiltered.
                if (!string.IsNullOrEmpty(companyName))
                    message.CompanyName = companyName;
                if (onlyDirectInvitation)
                    message.OnlyDirectInvitation = true;
                if (onlyInterested)
                    message.OnlyInterested = true;
                if (onlyConfirmedInterestInReplying)
                    message.OnlyConfirmedInterestInReplying = true;
                if (onlyReplied)
                    message.OnlyReplied = true;

                // The response decides the result: a supplier list with at least one entry is
                // transformed, and anything else gives null.
                participation = c.GetAllSuppliersByRequest(message);

                if (participation != null && participation.Suppliers != null && participation.Suppliers.Count > 0)
                {
                    // The first argument passed to Transform is null.
                    biddersList = ProcedureProfileModelsAdapter.Transform(null, participation.Suppliers);
                }
            }
            return biddersList;
        }

        /// <summary>
        /// Renders the bidders grid to PDF, stores it in the archive, and saves a document record.
        /// It returns the saved document's id.
        /// </summary>
        public override long PrintToFile(string filename, string fileDescription)
        {
            // Unlike the download, no list swap happens here, so the PDF shows whatever list is on
            // the model at the time.
            byte[] data = PrintBiddersListVersion();

            ClientArchive clientArchive = new ClientArchive();
            // The archive gets the name with ".pdf" appended. The returned id is later written to
            // both the document and its file.
            string archiveFileId = clientArchive.StoreFileFromByteArr(filename + ".pdf", data);
            // Both hashes are stored: the SHA-256 computed locally from the bytes and the SHA-256
            // reported by the archive for the stored file.
            string sha256 = ClientArchive.ComputeHash(data);
            string signature = clientArchive.GetFileHash(archiveFileId, SignatureHelperHashType.Sha256);

            // The document name gets the same ".pdf" suffix. The current user's id and code, both
            // hashes and the byte length are recorded, and "File" and 0L are passed as given.
            var document = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.CreateDocument(String.Format("{0}.pdf", filename),
                fileDescription, CurrentUserContext.CurrentAppUserId, CurrentUserContext.UserCode, sha256, signature, data.Length,
                "File", 0L);

            //Assign owner to doc
            Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel ownerToBeAssigned = new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel();
            // The owner links the document to the current procedure request through the request's
            // unique identifier.
            ownerToBeAssigned.OwnerType.Value = "ProcedureRequest";
            ownerToBeAssigned.Code.Value = Model.CurrentRequest.Value.UniqueIdentifier.Value;

            // The owner collection is replaced by a new one whose only member is this owner.
            document.Owners.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode>();
            document.Owners.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode(ownerToBeAssigned));


            // The archive id is set on the document and on its nested file model before saving.
            document.FileId.Value = archiveFileId;

            document.File.Value.FileId.Value = archiveFileId;

            //Save Document
            document = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.PersistDocument(document);

            // The id comes from the document returned by PersistDocument, not from the one built
            // above.
            return document.Id.Value.Value;
        }
        /// <summary>
        /// Gets the printable version of the suppliers list.
        /// </summary>
        /// <returns></returns>
        private byte[] PrintBiddersListVersion()
        {
            // Stays null until the converter produces the bytes.
            byte[] content = null;
            // The grid element is initialized again before its paginator is taken off for the PDF.
            InitializeBiddersInterestedInvitedGridElement();
            // Removes the first paginator, if there is one, and clears the active paginator, so
            // the PDF output carries no paging control.
            if (this._grdBiddersInterestedInvitedGrid.Paginators != null && this._grdBiddersInterestedInvitedGrid.Paginators.Count > 0)
            {
                this._grdBiddersInterestedInvitedGrid.Paginators.RemoveAt(0);
            }
            this._grdBiddersInterestedInvitedGrid.ActivePaginator = null;

            // The grid is the only element added to the body.
            CustomList<MVCViewElement> elements = new CustomList<MVCViewElement>();
            elements.Add(_grdBiddersInterestedInvitedGrid);

            // The converter works from the current request, controller context and view data. The
            // using block disposes it after the bytes are produced.
            using (Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter converter =
                          new Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                foreach (var element in elements)
                {
                    // Each element is switched to PDF view mode before it is added to the body.
                    element.ViewMode = MVCViewElementViewMode.Pdf;
                    converter.AddToBody(element);
                }
                // The PDF bytes are produced using the translation resources at the path from
                // GetTranslationResourcePath.
                content = converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }
            return content;
        }
    }

    #endregion
}
