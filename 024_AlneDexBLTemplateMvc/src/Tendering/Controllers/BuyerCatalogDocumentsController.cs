/*
 * Manages the document list of a buyer catalog. On index it stores the catalog identifier in the
 * model. It can add company documents picked in a popup or remove documents selected in the list,
 * sending each change to the tendering service and applying only the documents the service reports
 * back to the model's document list. After either change, RefreshContractDocuments re-renders the
 * document list element and returns an empty result. The step and document properties map onto the
 * model, and a page refresh reinitializes the view elements.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller with logic for BuyerCatalogDocumentsView
    /// </summary>
    public class BuyerCatalogDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerCatalogDocumentsControllerGenerated
    {
        #region Methods

        protected override ActionResult IndexInternal()
        {
            // The identifier is copied into the model before the base index runs, so the base
            // logic already sees which catalog is shown.
            Model.BuyerCatalogUID.Value = IndexBuyerCatalogUID;
            return base.IndexInternal();
        }


        protected override ActionResult RemoveDocumentsInternal()
        {
            // The removal runs only when at least one document is selected; with no selection a
            // warning goes to the message panel and an empty result is returned.
            if (Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.ChildNodesCount > 0)
            {
                //Create list of documents to be removed.
                NodeBase<DocumentModelValueNode> documentsToBeRemovedModelValueNodes = new NodeBase<DocumentModelValueNode>();
                foreach (var node in Model.SelectedDocs.Value)
                {
                    // Each selected node holds a document Id, and Single throws if that Id matches
                    // no document in the list or more than one.
                    documentsToBeRemovedModelValueNodes.AddChildNode(
                        Model.DocumentList.Value.Single(doc => doc.Value.Id.Value == node.Value));
                }

                using (TenderingServiceClient service = new TenderingServiceClient())
                {

                    var removeRequest = new RemoveDocumentsFromBuyerCatalogRequestMessage(CurrentUserContext);

                    // The selected model nodes are converted to the service contract shape, and
                    // the catalog is identified by its unique identifier.
                    removeRequest.DocumentsToRemove = DocumentsModelsAdapter.Transform(documentsToBeRemovedModelValueNodes);
                    removeRequest.BuyerCatalogUniqueIdentifier = Model.CurrentCatalog.Value.UniqueIdentifier.Value;

                    var removeResponse = service.RemoveDocumentsFromBuyerCatalog(removeRequest);

                    // Only documents the service reports as removed leave the model, so the list
                    // keeps any selected document the service did not remove.
                    if (removeResponse.RemovedDocuments != null && removeResponse.RemovedDocuments.Count > 0)
                    {
                        // Passing null as the target makes this call's return value the only
                        // result, and that value replaces the local collection for the loop below.
                        documentsToBeRemovedModelValueNodes = DocumentsModelsAdapter.Transform(null, removeResponse.RemovedDocuments);

                        foreach (var doc in documentsToBeRemovedModelValueNodes)
                        {
                            // The model's Id is compared with the unwrapped Id of the returned
                            // document, which is why the returned side needs an extra Value.
                            var removedDocument = Model.DocumentList.Value.Single(d => d.Value.Id.Value == doc.Value.Id.Value.Value);
                            if (removedDocument != null)
                            {
                                Model.DocumentList.Value.RemoveChildNode(removedDocument);
                            }
                        }
                    }
                }

                // The selection is cleared after the call, so a later remove does not send the
                // same Ids again.
                Model.SelectedDocs.Value.ClearChildNodes();

                return RefreshContractDocuments();
            }

            AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.BuyerDossierEditNoDocumentsSelectedToRemoveWarningMessage.Value);

            return new EmptyResult();
        }

        #region Overrided Methods

        protected override ActionResult OnCompanyDocsAddedInternal()
        {
            // The popup model is read under OnCompanyDocsAddedPopupModelKey; if it is missing or
            // nothing is selected, the method returns an empty result and makes no service call.
            var popupModel = GetModelInstance<SelectCompanyDocsModel>(OnCompanyDocsAddedPopupModelKey);
            if (popupModel != null && popupModel.SelectedDocs.HasValue && popupModel.SelectedDocs.Value.ChildNodesCount > 0)
            {
                // The Id list and the document list are created when absent, so code that runs
                // later can use them without a null check.
                if (Model.CurrentCatalog.Value.DocumentListIds.Value == null)
                {
                    Model.CurrentCatalog.Value.DocumentListIds.Value = new NodeBase<Int64ValueNode>();
                }

                if (Model.DocumentList.Value == null)
                {
                    Model.DocumentList.Value = new NodeBase<DocumentModelValueNode>();
                }

                CustomList<long> selectedDocIds = new CustomList<long>();
                // Only the document Ids are sent to the service, not the full documents.
                foreach (var node in popupModel.SelectedDocs.Value.ChildNodes)
                {
                    selectedDocIds.Add(node.Value.Value);
                }

                //Call service to add them
                using (TenderingServiceClient service = new TenderingServiceClient())
                {

                    var request = new AddDocumentsToBuyerCatalogRequestMessage(CurrentUserContext);
                    request.DocumentsToAdd = new CustomListDataContract<long>(selectedDocIds);
                    request.BuyerCatalogUniqueIdentifier = Model.CurrentCatalog.Value.UniqueIdentifier.Value;

                    var response = service.AddDocumentsToBuyerCatalog(request);

                    // The model is updated only from documents the service reports as added, so
                    // Ids the service rejects never appear in the list.
                    if (response.AddedDocuments != null && response.AddedDocuments.Count > 0)
                    {
                        if (!Model.DocumentList.HasValue)
                        {
                            Model.DocumentList.Value = new NodeBase<DocumentModelValueNode>();

                        }
                        // The existing list is passed as the target and the return value is
                        // discarded.
                        DocumentsModelsAdapter.Transform(Model.DocumentList.Value, response.AddedDocuments);
                    }
                }

                return RefreshContractDocuments();
            }

            return new EmptyResult();

        }

        public ActionResult RefreshContractDocuments()
        {
            // The element is rebuilt from the current model before rendering; the HTML goes out
            // through the writer, and the writer is disposed when the using block ends.
            InitializeDocumentListP2GenElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsDocumentListP2Gen.Render(writer);
            }

            return new EmptyResult();
        }


        #endregion Overrided Methods

        #endregion Methods

        #region Properties

        #region Step Properties

        /// <summary>
        /// Gets or sets the current step.
        /// </summary>
        /// <value>
        /// The current step.
        /// </value>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
        {
            // The step is stored in the model, so it lives as long as the model does.
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }


        #endregion Step Properties

        #region Document properties

        /// <summary>
        /// Gets the current document.
        /// </summary>
        /// <value>
        /// The current document.
        /// </value>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel CurrentDocument
        {
            // The buyer catalog itself acts as the current procedure document.
            get { return Model.CurrentCatalog.Value; }
        }

        /// <summary>
        /// Gets the approval area.
        /// </summary>
        /// <value>
        /// The approval area.
        /// </value>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            // This view has no approval area.
            get { return null; }
        }

        /// <summary>
        /// Gets or sets the task approval model key.
        /// </summary>
        /// <value>
        /// The task approval model key.
        /// </value>
        public override StringValueNode TaskApprovalModelKey
        {
            get { return null; }
            // The setter ignores the value, so the getter always returns null.
            set
            {
            }
        }
        #endregion Document properties

        #endregion Properties

        /// <summary>
        /// Gets the actual init action from the model.
        /// </summary>
        /// <returns></returns>
        public override string GetInitActionName()
        {
            // The init action name is the string form of the model's InitAction value.
            return Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {
            // A page refresh reinitializes every view element instead of one element at a time.
            this.InitializeElements();
        }
    }
}
