/*
 * Handles document actions on the procedure edit page. For signing, it joins the selected document
 * ids into a semicolon-separated string and writes a script that opens a multi-signature popup,
 * whose callback returns to this controller. It can also re-render the internal documents area,
 * store all document ids for signing, redirect to a file download, and reload document
 * descriptions from the documents service before re-rendering. The response actions write their
 * output through CreateHtmlTextWriter and return EmptyResult, so the response body is whatever was
 * written. The methods share state through Model: DocumentsList, SelectedDocs and
 * SignAllDocumentIds.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.ExceptionManagement;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
using Fenlalio.CommonLibrary.MvcLib.Renders;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.ReferenceData.Services.Contracts.Metadata;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Common.Enums;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Remote;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult SignSelectedDocumentsInternal()
        {
            // The popup opens only when at least one node is selected; otherwise a failure message
            // is added to the panel and nothing is rendered.
            if (Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.ChildNodesCount > 0)
            {
                var docIds = new StringBuilder();
                var firstDoc = true;
                foreach (var node in Model.SelectedDocs.Value)
                {
                    // Each selected node is matched against DocumentsList by id. A selected id
                    // with no match is skipped. SingleOrDefault throws if two documents in the
                    // list share the id.
                    var selectedDoc = Model.DocumentsList.Value.SingleOrDefault(obj => obj.Value.Id.Value == node.Value);
                    if (selectedDoc != null)
                    {
                        // The first id is written bare and each later id gets a leading semicolon.
                        // For matched ids 5, 12 and 7 this gives "5;12;7". If no selected node
                        // matches, the string stays empty and the popup still opens.
                        if (firstDoc)
                        {
                            firstDoc = false;
                            docIds.Append(selectedDoc.Value.Id.Value.Value.ToString());
                        }
                        else
                        {
                            docIds.Append(string.Format(";{0}", selectedDoc.Value.Id.Value.Value.ToString()));
                        }
                    }
                }

                // Opens the MultiSignatureInclude2 action of the DocumentUploader controller in
                // the Documents area as a 750 by 550 resizable, scrollable popup. The joined ids,
                // save and owner settings, signature type, a fixed "File" storage type and the
                // current document's unique identifier are passed as arguments. CallBackUrl points
                // to OnDocumentsSigned on this area and controller and carries the model key, so
                // the callback can find the same model.
                MVCViewElementOpenPopupViewTrigger openPopupTrigger = new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentUploader",
                    ActionName = "MultiSignatureInclude2",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "documentIds",
                            Value = new StringValueWrapper(docIds.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "SaveToCompanyDocs",
                            Value = Model.SaveToCompanyDocs
                        },
                        new MVCViewArgument()
                        {
                            Name = "customOwnerCodes",
                            Value = Model.CustomOwnerCodes
                        },
                        new MVCViewArgument()
                        {
                            Name = "customOwnerTypes",
                            Value = Model.CustomOwnerTypes
                        },
                        new MVCViewArgument()
                        {
                            Name = "signatureType",
                            Value = Model.SignatureType
                        },
                        new MVCViewArgument()
                        {
                            Name = "storageType",
                            Value = new StringValueWrapper("File")
                        },
                        new MVCViewArgument()
                        {
                            Name = "parentUniqueIdentifier",
                            Value = new StringValueWrapper(CurrentDocument.UniqueIdentifier.Value)
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "OnDocumentsSigned")
                };

                // The trigger renders against a view element. A button bound to this controller is
                // created here to serve as that host.
                var _elmResult = new MVCViewButton(null);
                _elmResult.Controller = this;
                using (HtmlTextWriter w = CreateHtmlTextWriter())
                {
                    // The rendered trigger is wrapped in a script tag so that it runs in the
                    // browser when the response arrives.
                    w.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                    openPopupTrigger.Render(_elmResult, w);
                    w.Write("</script>");
                }

            }
            else
            {
                AddMessageToPanel(MessageType.Failure, BusinessLineSentences.TenderingMessages.BuyerDossierEditNoDocumentsSelectedToSignWarningMessage.Value);
            }

            // The body was already written to the writer, so an empty result is returned instead
            // of a view.
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the documents grid, its button container and the "no documents" span, then
        /// writes all three in that order to the response. The Initialize calls run first so that
        /// the fields rendered below reflect the current model.
        /// </summary>
        public ActionResult RefreshInternalDocuments()
        {
            this.InitializeGridDocumentListElement();

            this.InitializeInternalDocsInternalDocsTableRow2Cell1ButtonsElement();

            this.InitializeNoInternalDocsListElement();

            using (HtmlTextWriter w = CreateHtmlTextWriter())
            {
                this._grdGridDocumentList.Render(w);
                this._fdsInternalDocsTblInternalDocsTableTrRow2TdCell1DivButtons.Render(w);
                this._spnNoInternalDocsList.Render(w);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Stores every document id in SignAllDocumentIds as a semicolon-separated string, for
        /// example "3;8". A missing or empty DocumentsList stores an empty string, which clears any
        /// earlier value.
        /// </summary>
        private void UpdateAllDocumentsToSign()
        {
            StringBuilder sb = new StringBuilder();
            if (Model.DocumentsList.HasValue && Model.DocumentsList.Value.Count() > 0)
            {
                bool firstDoc = true;
                foreach (DocumentModelValueNode document in Model.DocumentsList.Value)
                {
                    if (firstDoc)
                    {
                        sb.Append(document.Value.Id.Value.ToString());
                        firstDoc = false;
                    }
                    else
                    {
                        sb.Append(";");
                        sb.Append(document.Value.Id.Value.ToString());
                    }
                }
            }

            Model.SignAllDocumentIds.Value = sb.ToString();
        }

        protected override ActionResult DownloadFileInternal()
        {
            // DocumentAvailableWithMessage assigns messageType through its out parameter, so this
            // initial value is always replaced.
            MessageType messageType = MessageType.Success;
            string message;

            // When the document is available, the response is a redirect to the archive's retrieve
            // URL for it. When it is not, the returned message and type are shown in the panel
            // instead.
            if (DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId.Value, null, out messageType, out message))
            {
                using (HtmlTextWriter w = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(w, ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value, false, false), true, false, false);
                }
            }
            else
            {
                AddMessageToPanel(messageType, message);
            }

            return new EmptyResult();
        }

        protected override ActionResult RefreshContractsInternal()
        {
            // Sends one DocumentGetById request per document, each through its own client that the
            // using block disposes after the call.
            foreach (DocumentModelValueNode document in Model.DocumentsList.Value)
            {
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    DocumentGetByIdRequestMessage request = new DocumentGetByIdRequestMessage(this.CurrentUserContext);
                    // Id.Value.Value reads the underlying id, so every listed document needs an id
                    // set.
                    request.Id = document.Value.Id.Value.Value;
                    var response = client.DocumentGetById(request);
                    // The description is overwritten only when the service returns a result;
                    // otherwise the existing description is kept.
                    if (response != null && response.QueryResult != null)
                    {
                        document.Value.Description.Value = response.QueryResult.Description;
                    }
                }
            }
            // Re-renders the grid so the updated descriptions appear in the response.
            return RefreshInternalDocuments();
        }
    }
}
