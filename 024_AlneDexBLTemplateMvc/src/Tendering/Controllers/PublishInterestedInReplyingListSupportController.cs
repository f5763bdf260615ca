/*
 * Drives a tendering screen where a buyer reviews the suppliers interested in replying to a
 * procedure, marks them excluded or not, and saves, publishes or prints that list. Each entry
 * point (update, view, form post, save, publish, print, lottery toggle) works on the shared Model.
 * InitSomeModel loads the full item list and the lottery flag from the services. UpdateValueNodes
 * copies form edits into InterestedListToPublishItems2Save, which Save sends to the tendering
 * service and then resets. Every ExcludedByBuyer flag is negated on load, negated again after form
 * binding and negated before printing, so screen values and service values are inverses of each
 * other.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Overrides hooks of the generated base controller; the fields _grdInterestedList,
    /// _grdInterestedListView, _tblContentTable and PrintElements come from there.
    /// </summary>
    public class PublishInterestedInReplyingListSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.PublishInterestedInReplyingListSupportControllerGenerated
    {
        #region Methods

        /// <summary>
        /// Runs the base update, reloads the list, then adjusts the perspective and warnings from
        /// the reloaded data.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdateInternal()
        {
            var retValue = base.UpdateInternal();

            InitSomeModel();
            // Once the list state is PPIInterestedListPublished, the screen switches to the
            // read-only View perspective. InitializeMainFormContainerTableRowListViewElement and
            // InitializeMainFormContainerTableRowFormElement below choose what to build from this
            // value.
            if (Model.CurrentInterestedListToPublish.Value.State.Value.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ListToPublishStateDataContract.PPIInterestedListPublished)
            {
                Model.CurrentPerspective_PublishInterestedInReplyingList = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View;
            }

            // The warning shows only when RealizedLottery holds a true value; null and false both
            // skip it.
            if (Model.CurrentInterestedListToPublish.HasValue && Model.CurrentInterestedListToPublish.Value.RealizedLottery.HasValue)
            {
                var reslt = Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value;
                if (reslt.HasValue && reslt.Value)
                {
                    AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.IncludedSuppliersWarning.Value);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Same reload as the update path, without the perspective switch or the lottery warning.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ViewInternal()
        {
            var retValue = base.ViewInternal();
            InitSomeModel();

            return retValue;
        }

        /// <summary>
        /// Runs after the base action, so the service data it loads replaces whatever the base put
        /// in the model.
        /// </summary>
        private void InitSomeModel()
        {
            // Start index 1 with end index int.MaxValue asks PerformSearch for every item in one
            // call, with the page number reset to 0.
            Model.InterestedListToPublishStartIdx.Value = 1;
            Model.InterestedListToPublishEndIdx.Value = int.MaxValue;
            Model.InterestedListToPublishPageNumber.Value = 0;

            // Drops edits left from an earlier request so that stale items are not sent by the
            // next Save.
            if (Model.InterestedListToPublishItems2Save != null && Model.InterestedListToPublishItems2Save.Value != null)
                Model.InterestedListToPublishItems2Save.Value.ClearChildNodes();

            // Passing false replaces the item list outright instead of merging into the current
            // nodes.
            PerformSearch(false);

            // The lottery flag is fetched only when the publish flag holds true; otherwise
            // RealizedLottery keeps whatever the model already had.
            if (Model.PublishInterestedListAvailable.HasValue)
            {
                bool? currentPublishInterestedListAvailable = Model.PublishInterestedListAvailable.Value;
                if (currentPublishInterestedListAvailable.HasValue && currentPublishInterestedListAvailable.Value)
                {
                    AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureInterestedListToPublishRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureInterestedListToPublishRequestMessage(this.CurrentUserContext);
                    AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureInterestedListToPublishResponseMessage response = null;
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        request.RequestId = Model.CurrentInterestedListToPublish.Value.RequestId.Value.Value;
                        response = client.GetProcedureInterestedListToPublish(request);
                    }
                    // A null query result is read as no lottery, so RealizedLottery always ends up
                    // true or false here and never null.
                    if (response.QueryResult != null)
                    {
                        Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value = response.QueryResult.RealizedLottery;
                    }
                    else
                    {
                        Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value = false;
                    }
                }              
            }          

            // Flips every stored flag for display. Example: an item saved with true shows false,
            // and one saved with false shows true; a null inside the node stays null.
            if (Model.CurrentInterestedListToPublishItems.HasValue && Model.CurrentInterestedListToPublishItems.Value.ChildNodesCount > 0)
            {
                foreach (var item in Model.CurrentInterestedListToPublishItems.Value.ChildNodes)
                {
                    if (item.Value.ExcludedByBuyer.HasValue)
                    {
                        var a = item.Value.ExcludedByBuyer.Value;
                        item.Value.ExcludedByBuyer.Value = a.HasValue ? !a.Value : new bool?();
                    }
                    else if (Model.CurrentInterestedListToPublish.Value.PublishDate.HasValue)
                    {
                        // An item with no flag on a list that already has a publish date is shown
                        // as true.
                        item.Value.ExcludedByBuyer.Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Called with the posted form; it rebuilds the pending save list from every current item,
        /// not only from items that changed.
        /// </summary>
        public override void UpdateValueNodes(System.Web.Mvc.FormCollection frmData)
        {
            base.UpdateValueNodes(frmData);

            if (Model.CurrentInterestedListToPublishItems.HasValue && Model.CurrentInterestedListToPublishItems.Value.ChildNodesCount > 0)
            {
                // Creates the container on first use so that AddChildNode below has a node to add
                // to.
                if (Model.InterestedListToPublishItems2Save.Value == null)
                    Model.InterestedListToPublishItems2Save.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
                // Clearing before the loop keeps each item from being added twice when the form is
                // bound more than once.
                if (Model.InterestedListToPublishItems2Save != null && Model.InterestedListToPublishItems2Save.Value != null)
                    Model.InterestedListToPublishItems2Save.Value.ClearChildNodes();

                // The base call has just bound the form values, so this negation turns displayed
                // values back into the form the service stores, undoing the flip made in
                // InitSomeModel.
                foreach (var item in Model.CurrentInterestedListToPublishItems.Value.ChildNodes)
                {
                    if (item.Value.ExcludedByBuyer.HasValue)
                    {
                        var a = item.Value.ExcludedByBuyer.Value;
                        item.Value.ExcludedByBuyer.Value = a.HasValue ? !a.Value : new bool?();
                    }
                    else if (Model.CurrentInterestedListToPublish.Value.PublishDate.HasValue)
                    {
                        item.Value.ExcludedByBuyer.Value = true;
                    }

                    // The same node object goes into both lists, so later changes to an item also
                    // show up in the pending save list.
                    Model.InterestedListToPublishItems2Save.Value.AddChildNode(item);
                }
            }
        }

        /// <summary>
        /// Saves without publishing; a failed Save has already posted its own warning, so only
        /// success adds a message here.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            bool retValue = Save(false);
            if (retValue)
            {
                AddMessageToPanel(MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InterestedListSavedSucess.Value);
            }

            // The result is empty because the response is carried by the message panel.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Publishing runs in order: check the exclusions, save, change the dossier states, force
        /// the flags when there was no lottery, check for an empty list, save again with
        /// publishing, then close the modal.
        /// </summary>
        protected override System.Web.Mvc.ActionResult PublishInternal(System.Web.Mvc.FormCollection frmData)
        {
            bool retValue;
            // Publishing stops when every item is excluded. An item with a null or missing flag
            // counts as not excluded, so one such item lets publishing go on.
            if (Model.CurrentInterestedListToPublishItems.HasValue && Model.CurrentInterestedListToPublishItems.Value.ChildNodesCount > 0)
            {
                // All returns true only when every flag holds true, for example three items
                // flagged true, true, true.
                if (Model.CurrentInterestedListToPublishItems.Value.ChildNodes.All((item) => item.Value.ExcludedByBuyer.HasValue && item.Value.ExcludedByBuyer.Value.HasValue && item.Value.ExcludedByBuyer.Value.Value))
                {
                    AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PublishIterestedListWithoutSuppliersError.Value);
                    return new System.Web.Mvc.EmptyResult();
                }
            }

            // The result is only checked together with the already-published message; any other
            // failure lets the steps below run.
            retValue = Save(false);
            // The match is on the exact translated text that Save put on the panel from
            // response.ErrorMessage.
            if (!retValue && this.Messages.Any(a => a.Text.Equals(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InterestedListToPublishAlreadyPublished.Value)))
            {
                return new System.Web.Mvc.EmptyResult();
            }

            // RequestId.Value is a nullable id; the dossier state change is sent only when it
            // holds a value.
            if (Model.CurrentInterestedListToPublish.Value.RequestId.Value != null)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeOpportunitiesDossierStatesRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeOpportunitiesDossierStatesRequestMessage(this.CurrentUserContext);
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    request.RequestId = Model.CurrentInterestedListToPublish.Value.RequestId.Value.Value;
                    client.ChangeOpportunitiesDossierStates(request);
                }
            }

            // When RealizedLottery is explicitly false, every item is forced to not excluded; a
            // null lottery value skips this block.
            if (Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value!=null && !Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value.Value && Model.CurrentInterestedListToPublishItems.HasValue && Model.CurrentInterestedListToPublishItems.ChildNodes.Count() > 0)
            {
                //Guarantee that all log entries got this value
                foreach (var l in Model.CurrentInterestedListToPublishItems.Value.ChildNodes)
                {
                    // This writes straight into the node, without the display negation used
                    // elsewhere.
                    l.Value.ExcludedByBuyer.Value = false;

                    if(Model.InterestedListToPublishItems2Save.Value == null)
                        Model.InterestedListToPublishItems2Save.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();

                    // Contains compares node references, so items already queued by
                    // UpdateValueNodes are not added a second time.
                    if (!Model.InterestedListToPublishItems2Save.Value.ChildNodes.Contains(l))
                        Model.InterestedListToPublishItems2Save.Value.AddChildNode(l);
                }
            }

            // An empty or missing item list stops publishing after the first save and the dossier
            // state change have already been sent.
            if (Model.CurrentInterestedListToPublishItems == null || !Model.CurrentInterestedListToPublishItems.HasValue || Model.CurrentInterestedListToPublishItems.Value.Count() == 0)
            {
                AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.InterestWidgetPublishError.Value);
                return new System.Web.Mvc.EmptyResult();
            }

            // The second save sends PublishToCommunity as true, and it sends the list that the
            // first successful Save replaced with the service's saved copy.
            retValue = Save(true);
            if (retValue)
            {
                // On success the modal closes and the opener's OnInterestedListPublished action
                // runs in BuyerWorkArea.
                CloseModalAndCallOpenerAction("BuyerWorkArea", "OnInterestedListPublished");
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Builds a PDF of the current view, stores it in the archive, registers it as a document
        /// on the procedure request, and redirects the browser to the stored file.
        /// </summary>
        protected override System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Applies the same negation as InitSomeModel so that the printed flags match what the
            // screen shows.
            if (Model.CurrentInterestedListToPublishItems.HasValue && Model.CurrentInterestedListToPublishItems.Value.ChildNodesCount > 0)
            {
                foreach (var item in Model.CurrentInterestedListToPublishItems.Value.ChildNodes)
                {
                    if (item.Value.ExcludedByBuyer.HasValue)
                    {
                        bool? a = item.Value.ExcludedByBuyer.Value;
                        item.Value.ExcludedByBuyer.Value = a.HasValue ? !a.Value : new bool?();
                    }
                    else if (Model.CurrentInterestedListToPublish.Value.PublishDate.HasValue)
                    {
                        item.Value.ExcludedByBuyer.Value = true;
                    }
                }
            }

            // Cleared first so that elements from an earlier print are not added to this PDF.
            PrintElements.Clear();
            // The View perspective prints the read-only grid; any other perspective prints the
            // content table.
            if (Model.CurrentPerspective_PublishInterestedInReplyingList == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View)
            {
                InitializeInterestedListViewElement();
                PrintElements.Add(_grdInterestedListView);
            }
            else
            {
                InitializeContentTableElement();
                PrintElements.Add(_tblContentTable);
            }

            // PrintVersion renders PrintElements, so the list above must be complete before this
            // call.
            byte[] ret = PrintVersion();

            try
            {
                var archiveClient = new AlneDex.Archive.Client.ClientArchive();

                // Dots become underscores in the file name only, for example an identifier "A.B"
                // gives "A_B"; the owner code below keeps the dots.
                string ppiIdentifier = Model.SelectedRequest.Value.UniqueIdentifier.Value.Replace(".", "_");
                string fileName = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SuppliersInterestedInReplying_FileName.Value + "_" + ppiIdentifier;
                string docType = "Suppliers interested in replying";

                // The returned string identifies the stored file in the archive and is later
                // written into FileId.
                string hash = archiveClient.StoreFileFromByteArr(fileName + ".pdf", ret);
                // Both a SHA-1 and a SHA-256 hash of the stored file are read back from the
                // archive for the document record.
                string checksum = archiveClient.GetFileHash(hash, AlneDex.Services.Archive.SignatureHelperHashType.SHA1);
                string checksum256 = archiveClient.GetFileHash(hash, AlneDex.Services.Archive.SignatureHelperHashType.SHA256);

                // ret.Length gives the size in bytes of the generated PDF.
                DocumentModel doc = DocHelper.CreateDocument(fileName + ".pdf", docType, CurrentUserContext.CurrentAppUserId, CurrentUserContext.UserCode, checksum256, checksum, ret.Length, "File", 0);
                var owner = new OwnerModel();
                owner.OwnerType.Value = "ProcedureRequest";
                // Links the document to the procedure request through its unique identifier.
                owner.Code.Value = Model.SelectedRequest.Value.UniqueIdentifier.Value;

                doc.Owners.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OwnerModelValueNode>();
                doc.Owners.Value.AddChildNode(new OwnerModelValueNode(owner));
                doc.FileId.Value = hash;
                doc.File.Value.FileId.Value = hash;
                
                // The persisted copy carries the new Id, so doc is replaced by it.
                doc = DocHelper.PersistDocument(doc);
                long? docId = doc.Id.Value;
                // The browser is redirected only for a positive id; otherwise the response stays
                // empty with no message.
                if (docId != null && docId.Value > 0)
                {
                    using (var htmlWriter = this.CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(htmlWriter, ArchiveHelper.GetRetrieveFileURL(docId.Value, false, false));
                    }
                }
            }
            catch (ArchiveClientException ex)
            {
                // Only archive client errors are caught; they are logged and shown as a generic
                // warning, and any other exception leaves the method.
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
                AddMessageToPanel(MessageType.Warning, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Turns PrintElements into PDF bytes, using the translation resources of this controller.
        /// </summary>
        protected override byte[] PrintVersion()
        {
            byte[] ret = null;
            using (Html2PdfConverter pdfConv = new Html2PdfConverter(Request, ControllerContext, ViewData, false))
            {
                foreach (var element in this.PrintElements)
                {
                    // Each element is switched to print mode before it is added, and it keeps that
                    // mode afterwards.
                    element.ViewMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementViewMode.print;
                    pdfConv.AddToBody(element);
                }

                // The bytes are read inside the using block, before the converter is disposed.
                ret = pdfConv.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());
            }

            return ret;
        }

        /// <summary>
        /// Sends the current list and the pending item edits to the tendering service;
        /// publishToCommunity tells the service whether to publish as well.
        /// </summary>
        private bool Save(bool publishToCommunity)
        {
            AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureInterestedListToPublishRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureInterestedListToPublishRequestMessage(this.CurrentUserContext);
            AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureInterestedListToPublishResponseMessage response = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // Both the list header and the queued items are converted from view models to
                // service contracts.
                request.CurrentInterestedListToPublish = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentInterestedListToPublish.Value);
                // Only items queued in InterestedListToPublishItems2Save are sent, filled by
                // UpdateValueNodes or by the no-lottery step of publishing.
                request.RelatedPPIs2Save = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.InterestedListToPublishItems2Save.Value);
                request.PublishToCommunity = publishToCommunity;
                request.ProcedureProfileInstanceId = Model.CurrentPPI.Value.Id.Value.Value;
                response = client.SaveProcedureInterestedListToPublish(request);
            }

            // Success and failure are read from the response flags, not from exceptions.
            if (response.Sucess)
            {
                // A fresh empty node means that a later save in the same request sends only items
                // queued after this point.
                Model.InterestedListToPublishItems2Save.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();

                // Rebuilds the list model from the saved copy returned by the service, replacing
                // the local one.
                Model.CurrentInterestedListToPublish.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureInterestedListToPublishModel)null, response.SavedList);
                return true;
            }
            else
            {
                // The service's error text goes to the panel unchanged; PublishInternal compares
                // against this text.
                AddMessageToPanel(MessageType.Warning, response.ErrorMessage);
                return false;
            }
        }

        /// <summary>
        /// Handles a change of the lottery option and re-renders only the interested-list grid.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RealizedLotteryChangedInternal()
        {
            // Stores the posted value first so that the grid built below reflects it.
            Model.CurrentInterestedListToPublish.Value.RealizedLottery.Value = this.RealizedLotteryChangedValue;
            if (this.RealizedLotteryChangedValue.Value)
            {
                AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.IncludedSuppliersWarning.Value);
            }
            else
            {
                if (Model.CurrentInterestedListToPublishItems.HasValue && Model.CurrentInterestedListToPublishItems.Value.ChildNodesCount > 0)
                {
                    // Turning the lottery off resets every exclusion to null; ToList takes a copy
                    // before ForEach walks it.
                    Model.CurrentInterestedListToPublishItems.Value.ChildNodes.ToList().ForEach((item) => { item.Value.ExcludedByBuyer.Value = null; });
                }
            }

            // The grid is rebuilt from the updated model and written straight to the response.
            InitializeInterestedListElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                _grdInterestedList.Render(writer);
            }
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Only forwards to the base; it is kept as an override point for the grid built here.
        /// </summary>
        public override void InitializeInterestedListElement()
        {
            base.InitializeInterestedListElement();
        }

        /// <summary>
        /// Renders one page of the interested list; the page size comes from the
        /// DefaultGridPageSize app setting.
        /// </summary>
        private void InterestedListRefresh(int pageNumber)
        {
            Model.InterestedListToPublishPageNumber.Value = pageNumber;
            InitializeInterestedListElement();

            // The paginator is adjusted only when the grid has one after initialization.
            if (Model.InterestedListToPublishPageNumber.HasValue)
            {
                if (_grdInterestedList.ActivePaginator != null)
                {
                    _grdInterestedList.ActivePaginator.CurrentPage = Model.InterestedListToPublishPageNumber.Value.Value;
                    // Int32.Parse throws when DefaultGridPageSize is missing or not a number.
                    _grdInterestedList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }

            // The grid is written straight to the response, and the method returns nothing.
            using (var writer = this.CreateHtmlTextWriter())
            {
                _grdInterestedList.Render(writer);
            }
        }

        /// <summary>
        /// Loads the items of the current procedure profile instance in the index range kept in the
        /// model.
        /// </summary>
        private void PerformSearch(bool maintainPreviousValues)
        {
            AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureInterestedListToPublishItemsRequestMessage request = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureInterestedListToPublishItemsRequestMessage(this.CurrentUserContext);
            request.QueryParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureInterestedListToPublishItemsQueryParametersDataContract();

            request.QueryParameters.ProcedureProfileInstanceId = Model.CurrentPPI.Value.Id.Value.Value;
            // The range comes from the model, which InitSomeModel sets to 1 through int.MaxValue.
            request.QueryParameters.StartIdx = Model.InterestedListToPublishStartIdx.Value.Value;
            request.QueryParameters.EndIdx = Model.InterestedListToPublishEndIdx.Value.Value;

            AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureInterestedListToPublishItemsResponseMessage response = null;
            using (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient client = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                response = client.GetProcedureInterestedListToPublishItems(request);
            }

            // A null or empty result changes nothing, so the model keeps any items it already had.
            if (response.QueryResult != null && response.QueryResult.Count > 0)
            {
                // With true, the results are merged into the existing nodes; with false, a new
                // node tree replaces them.
                if (maintainPreviousValues)
                {
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentInterestedListToPublishItems.Value, response.QueryResult);
                }
                else
                {
                    // The null argument makes the adapter build a new container from the query
                    // result.
                    Model.CurrentInterestedListToPublishItems.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>)null, response.QueryResult);
                }
            }
        }

        /// <summary>
        /// The list view row is built only in the View perspective, so read-only and editable
        /// layouts never both appear.
        /// </summary>
        public override void InitializeMainFormContainerTableRowListViewElement()
        {
            if (Model.CurrentPerspective_PublishInterestedInReplyingList == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View)
            {
                base.InitializeMainFormContainerTableRowListViewElement();
            }
        }

        /// <summary>
        /// The form row is built only outside the View perspective, the opposite of the list view
        /// row above.
        /// </summary>
        public override void InitializeMainFormContainerTableRowFormElement()
        {
            if (Model.CurrentPerspective_PublishInterestedInReplyingList != AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View)
            {
                base.InitializeMainFormContainerTableRowFormElement();
            }
        }

        #endregion
    }
}
