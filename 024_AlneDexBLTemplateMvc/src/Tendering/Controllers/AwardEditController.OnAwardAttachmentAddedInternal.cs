using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller called AwardEditController.
    /// This controller only extends from its base class (Generated), and can be twicked more easily.
    /// All (or most) of the code for the controller is found in the Generated (extended) class, and all code customisations
    /// should be added, as of this point, on this class only. Changing the code on the base class will result in code loss.
    /// There are several methods that can be used to tweek the codebase and work with the Generated MVC framework, listed as following:
    ///     - Updating the Controller. In this case, one should simply add (override) desired methods - by default the majority are marked as virtual;
    ///     - Updating the View. The Controller always checks for child templates (partial views) in case there are items missing in the layout;
    ///     - Updating the Models. Very similar to the Views, each one of the methods is virtual (to speed up the development, when implementing this framework), so it's only necessary to add them here;
    /// 
    /// It's important to review the generated code before attempting to change anything, and the execution steps for this action, are:
    /// 1- Add or Override the desired method on this class - Controller, Views (child files) and re-run the associated tests. 
    /// 
    /// </summary>
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult OnAwardAttachmentAddedInternal()
        {
            // Adds the company documents picked in the popup to the current award. If the popup
            // model is missing or nothing was selected, only the error message is shown.
            SelectCompanyDocsModel popupModel = GetModelInstance<SelectCompanyDocsModel>(OnAwardAttachmentAddedPopupModelKey);

            if (popupModel != null && popupModel.SelectedDocs.HasValue)
            {
                CustomList<DocumentModelValueNode> docsToAdd = new CustomList<DocumentModelValueNode>();
                DocumentModelValueNode node = null;

                if (popupModel.SelectedDocs.Value.ChildNodesCount > 0)
                {
                    foreach (Int64ValueNode selectedDoc in popupModel.SelectedDocs.Value.ChildNodes)
                    {
                        // Selected ids that no longer match a company document are skipped
                        // silently. If none match, docsToAdd stays empty and no message is shown
                        // at all.
                        var companyDocNode = popupModel.CompanyDocuments.Value.ChildNodes.FirstOrDefault(c => c.Value.Id.Value == selectedDoc.Value);

                        if (companyDocNode != null)
                        {
                            // Builds a new DocumentModel field by field instead of reusing the
                            // library node. The award's list then holds its own node, with the Id
                            // kept equal to the company document's Id.
                            node = new DocumentModelValueNode();
                            node.Value = new DocumentModel();

                            node.Value.FileId.Value = companyDocNode.Value.FileId.Value;
                            node.Value.Description.Value = companyDocNode.Value.Description.Value;
                            node.Value.Name.Value = companyDocNode.Value.Name.Value;
                            node.Value.UploadedDateTime.Value = companyDocNode.Value.UploadedDateTime.Value;
                            node.Value.IsSigned.Value = companyDocNode.Value.IsSigned.Value;
                            node.Value.Type.Value = companyDocNode.Value.Type.Value;
                            node.Value.Id.Value = companyDocNode.Value.Id.Value;

                            docsToAdd.Add(node);
                        }
                    }                    
                }

                if(docsToAdd.Count> 0)
                {
                    // This runs before the duplicate checks below, so they compare against the
                    // refreshed ids and list and not a stale copy.
                    RefreshAwardAttachmentsIfIsNeeded();

                    foreach (var val in docsToAdd)
                    {
                        // The id list and the document list are checked separately. A document
                        // already in one of them is only added to the other, so re-adding the same
                        // selection creates no duplicates.
                        var IdExists = base.Model.CurrentAward.Value.AttachmentsIds.Value.FirstOrDefault(a => a.Value == val.Value.Id.Value.Value);
                        if( IdExists == null)
                        {
                            base.Model.CurrentAward.Value.AttachmentsIds.Value.AddChildNode(new Int64ValueNode(val.Value.Id.Value.Value));

                        }

                        var DocsExists = base.Model.Attachments.Value.FirstOrDefault(a => a.Value.Id.Value == val.Value.Id.Value);
                        if (DocsExists == null)
                        {
                            base.Model.Attachments.Value.AddChildNode(val);

                        }
                    }
                    // Saving happens before the grid is redrawn, so the rendered grid reflects
                    // what was actually stored.
                    Save(false);
                    RefreshAndRenderAwardAttachmentsGrid();
                    RefreshInternalNoDocs();
                
                    AddMessageToPanel(MessageType.Success, TenderingMessages.AwardAttachmentaddedWithSucess.Value);
                }

            }
            else
            {
                AddMessageToPanel(MessageType.Error, TenderingMessages.AwardAttachmentaddedWithError.Value);

            }

            return new EmptyResult();            
        }

        /// <summary>
        /// The table and the grid are re-initialised from the current model before rendering.
        /// Without this, the output would show the list as it was before the change.
        /// </summary>
        private void RefreshAndRenderAwardAttachmentsGrid()
        {
            InitializeAwardAttachmentsTableElement();
            InitializeAwardAttachmentsElement();

            using (var writer = base.CreateHtmlTextWriter())
            {                
                this._tblAwardAttachmentsTable.Render(writer);
                this._grdAwardAttachments.Render(writer);
            }
        }

        /// <summary>
        /// This redraws the "no documents" element as well, so it stays in step with the attachment
        /// grid after each add.
        /// </summary>
        private void RefreshInternalNoDocs()
        {
            InitializeAwardAttachmentNoDocsElement();
            using(var writer = base.CreateHtmlTextWriter())
            {
                this._tblAwardAttachmentNoDocs.Render(writer);
            }
        }

        /// <summary>
        /// Downloads the file by doing a redirect to the archive manager and triggering a normal file download, for the file that was chosen before.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult DownloadAwardAttachmentInternal()
        {
            var messageType = MessageType.Ok;
            var addMessage = string.Empty;


            // The check sets the message type and text that are shown when the document is
            // unavailable or fails the owner check. No redirect is written in that case.
            if (Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentAvailableWithMessage(DownloadAwardAttachmentId, out messageType, out addMessage))
            {
                using (var writer = base.CreateHtmlTextWriter())
                {
                    // addToCookie is set to true on the retrieve URL. isSelfFrameTarget makes the
                    // redirect load in the current frame, so the browser starts a normal download.
                    base.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadAwardAttachmentId.Value));
                }            
            }
            else
                AddMessageToPanel(messageType, addMessage);

            // The response body is the redirect script or the message panel written above, so no
            // view result is returned.
            return new EmptyResult();
        }

        #region Upload to internal docs

        /// <summary>
        /// Takes the documents uploaded through the popup, which is either a standard uploader
        /// model or an alternate upload model, and adds each one to the current award's attachment
        /// ids and to its attachment list. After that it saves the award and redraws the grid.
        /// </summary>
        protected override ActionResult OnAwardAttachmentUploadedInternal()
        {
            DocumentUploaderModel uploadPopupModel = null;
            DocumentAlternateUploadModel alternateUploadPopupModel = null;
            MVCInstanceModelBase popupModel = GetModelInstance<MVCInstanceModelBase>(OnAwardAttachmentUploadedPopupModelKey);
            CustomList<DocumentModelValueNode> docsToAdd = new CustomList<DocumentModelValueNode>();
            DocumentModelValueNode node = null;

            //Getting model that was used when file was uploaded
            //This model only exists to save previously uploaded files into the storage

            if (popupModel is DocumentUploaderModel)
            {
                uploadPopupModel = (DocumentUploaderModel)(object)popupModel;
            }
            else if (popupModel is DocumentAlternateUploadModel)
            {
                alternateUploadPopupModel = (DocumentAlternateUploadModel)(object)popupModel;
            }
            else
            {
                // If the popup model is neither upload model (this includes a missing model),
                // nothing is added or saved. The error message is posted with the Error type here,
                // as in the company-docs path.
                AddMessageToPanel(MessageType.Error, TenderingMessages.AwardAttachmentaddedWithError.Value);
                return new EmptyResult();
            }

            if (uploadPopupModel != null)
            {
                docsToAdd.AddRange(uploadPopupModel.DocumentList.Value);
            }
            else
            {
                docsToAdd.AddRange(alternateUploadPopupModel.Documents.Value);
            }

            if (docsToAdd.Count() > 0)
            {
                foreach (var doc in docsToAdd)
                {

                    node = new DocumentModelValueNode();
                    // The second argument tells GetDocument whether this copy is also kept in the
                    // company library. The same flag then decides whether Persist runs.
                    node.Value = GetDocument(doc.Value, doc.Value.SaveToCompanyDocs.Value.Value);

                    if (doc.Value.SaveToCompanyDocs.Value.Value)
                    {
                        // The award stores only the document id, so the id read on the next line
                        // must hold a value after this branch. Without Persist, that has to come
                        // from GetDocument.
                        node.Value.Persist();
                    }

                    // Upload entries are appended with no duplicate check, unlike the company-docs
                    // path. Every entry adds a new id and a new row.
                    base.Model.CurrentAward.Value.AttachmentsIds.Value.AddChildNode(new Int64ValueNode(node.Value.Id.Value.Value));
                    base.Model.Attachments.Value.AddChildNode(node);
                }
                
            }

            // The save, redraw and success message run even when the upload list is empty. In that
            // case the award is saved unchanged.
            this.Save(false);

            RefreshAndRenderAwardAttachmentsGrid();
            RefreshInternalNoDocs();
            AddMessageToPanel(MessageType.Success, TenderingMessages.AwardAttachmentaddedWithSucess.Value);
            base.ShowHideActions();

            return new EmptyResult();
        }
        #endregion
    }
}
