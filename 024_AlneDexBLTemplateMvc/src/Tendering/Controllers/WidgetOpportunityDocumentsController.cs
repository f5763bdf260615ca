/*
 * Drives an opportunity documents widget on top of a generated base controller: it styles the
 * widget title, hides the "see more" link when there are no documents, and handles delete, upload
 * and refresh actions through tendering service clients. Delete and upload both finish by calling
 * RefreshOpportunityDocuments. That method reloads the document tree into
 * Model.OpportunityDocuments, re-initializes the container and renders it to an HTML text writer,
 * then returns an empty result. Upload links the first uploaded document to a document group,
 * first resolving the group identifier through a procedure lookup when the dossier identifier is
 * empty. RefreshWidget instead re-runs the init transaction to fill the model and then renders.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA.Messages;
using Fenlalio.ReferenceData.Helpers;
using Fenlalio.ReferenceData.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetOpportunityDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.WidgetOpportunityDocumentsControllerGenerated
    {
        /// <summary>
        /// The two constants are joined with a space into one CSS class value, "img_format
        /// img_documents-text", for the widget title.
        /// </summary>
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
        protected const string WIDGET_TITLE_ICON_CSS = "img_documents-text";

        public override void InitializeWidgetOpportunityDocumentsContainerDocumentsElement()
        {
            base.InitializeWidgetOpportunityDocumentsContainerDocumentsElement();
            // The base initializer runs first so that the summary element exists before its title
            // class is overwritten.
            _divWidgetOpportunityDocumentsContainerSumDocuments.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
        }
        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();
            // The link is hidden when the documents wrapper holds no value or holds an empty
            // sequence. Short-circuiting means Count() is only evaluated when HasValue is true.
            if((Model.OpportunityDocuments.HasValue && Model.OpportunityDocuments.Count() == 0) || (!Model.OpportunityDocuments.HasValue))
            {
                _divWidgetOpportunityDocumentsContainerSumDocuments.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }
        }

        /// <summary>
        /// Sends the document id and group detail id to the tendering service. On success it
        /// re-renders the document list; on failure it returns an empty result and adds no message.
        /// </summary>
        protected override ActionResult DeleteOpportunityDocumentsInternal()
        {
            DeleteOpportunityDocumentResponseMessage responseMessage = null;
            // The client is disposed at the end of the using block, and only the response captured
            // inside it is read afterwards.
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                DeleteOpportunityDocumentRequestMessage requestMessage = new DeleteOpportunityDocumentRequestMessage(CurrentUserContext);
                // Both ids are read through .Value, so they must already be bound on the request
                // before this action runs.
                requestMessage.DocumentId = DeleteOpportunityDocumentsDocumentId.Value;
                requestMessage.DocumentGroupDetailId = DeleteOpportunityDocumentsDocumentGroupDetailId.Value;
                responseMessage = serviceClient.DeleteOpportunityDocument(requestMessage);
            }

            if (responseMessage.Success)
            {
                return RefreshOpportunityDocuments();
            }

            return new EmptyResult();
        }
        

        /// <summary>
        /// Uses the marketplace tendering client, not the aliased BLTemplate one, to search the
        /// group detail documents keyed by the model's dossier identifier. The HTML is produced by
        /// rendering to the text writer, so the returned EmptyResult carries no content of its own.
        /// </summary>
        public ActionResult RefreshOpportunityDocuments()
        {
            DocumentGroupDetailSearch4WidgetResponseMessage responseMessage = null;
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                DocumentGroupDetailSearch4WidgetRequestMessage requestMessage = new DocumentGroupDetailSearch4WidgetRequestMessage(CurrentUserContext);
                requestMessage.GroupUniqueIdentifier = this.Model.DossierUniqueIdentifier.Value;
                responseMessage = serviceClient.DocumentGroupDetailSearch4Widget(requestMessage);
            }

            if (responseMessage != null && responseMessage.QueryResult != null)
            {
                this.Model.OpportunityDocuments.Value = TenderingModelsAdapter.Transform(null, responseMessage.QueryResult); ;
            }
            else
            {
                this.Model.OpportunityDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode>();
            }

            // The whole container is re-initialized so that its elements are built from the newly
            // stored documents before rendering.
            InitializeWidgetOpportunityDocumentsContainerElement();
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._divWidgetOpportunityDocumentsContainer.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Handles the popup model stored under OnDocUploadedPopupModelKey, which may be either an
        /// uploader model or an alternate-upload model. Only the uploader model goes through
        /// DocHelper, which produces the message text and sets isEditingDoc. For the alternate
        /// model the default upload-success text is kept and isEditingDoc stays false. Any other
        /// model type adds nothing and returns an empty result.
        /// </summary>
        protected override ActionResult OnDocUploadedInternal()
        {
            DocumentUploaderModel documentUploaderModel = null;
            DocumentAlternateUploadModel documentAlternateUploadModel = null;
            MVCInstanceModelBase model = GetModelInstance<MVCInstanceModelBase>(OnDocUploadedPopupModelKey);

            bool isEditingDoc = false;
            string documentSignAndUploadMessage = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;
            if(model is DocumentUploaderModel )
            {
                 documentUploaderModel = (DocumentUploaderModel)model;
                 documentSignAndUploadMessage = DocHelper.GetDocumentSignAndUploadMessage(documentUploaderModel, out isEditingDoc);
            }
            if(model is DocumentAlternateUploadModel )
            {
                documentAlternateUploadModel = (DocumentAlternateUploadModel)model;
            }

            if (documentUploaderModel != null || documentAlternateUploadModel != null)
            {
                DocumentModelValueNode documentModelViewValueNode;

                if (documentUploaderModel != null)
                {
                    // Only the first document in the list is processed. Later ones are ignored,
                    // and an empty list skips the whole add step.
                    documentModelViewValueNode = documentUploaderModel.DocumentList.Value.FirstOrDefault();
                }
                else
                {
                    documentModelViewValueNode = documentAlternateUploadModel.Documents.Value.FirstOrDefault();
                }
                

                if (documentModelViewValueNode != null)
                {
                    // The dictionary maps the document id to its save-to-company-docs flag, and an
                    // unset flag becomes false. For example, document 42 with no flag gives {42:
                    // false}, and with the flag set to true gives {42: true}.
                    Dictionary<long, bool> documentList = new Dictionary<long, bool>();
                    if (documentModelViewValueNode.Value.SaveToCompanyDocs.HasValue)
                    {
                        documentList.Add(documentModelViewValueNode.Value.Id.Value.Value, documentModelViewValueNode.Value.SaveToCompanyDocs.Value.Value);
                    }
                    else
                    {
                        documentList.Add(documentModelViewValueNode.Value.Id.Value.Value, false);
                    }

                    // If the dossier identifier is null or empty, the group identifier is looked
                    // up from the owner codes. Otherwise the dossier identifier is used as is.
                    string customOwnerCodes = getDocumentGroupUniqueIdentifier(this.Model.DossierUniqueIdentifier.Value);
                    
                    AddDocumentToDocumentGroupResponseMessage resp = null;

                    using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                    {
                        AddDocumentToDocumentGroupRequestMessage requestMessage = new AddDocumentToDocumentGroupRequestMessage(CurrentUserContext);
                        requestMessage.DocumentGroupUniqueIdentifier = customOwnerCodes;
                        requestMessage.CustomOwnerCodes = Model.CustomOwnerCodes.Value;
                        requestMessage.CustomOwnerTypes = Model.CustomOwnerTypes.Value;
                        requestMessage.DocumentIds = documentList;
                        requestMessage.JustAdd = true;
                        resp = serviceClient.AddDocumentToDocumentGroup(requestMessage);
                    }

                    // A null or unsuccessful response is reported with the DocumentAlreadyAdded
                    // text. On success the message type depends on isEditingDoc: Success when
                    // editing, Information otherwise. Either way, the same text is used.
                    if (resp != null && resp.Success)
                    {
                        if(isEditingDoc)
                        {
                            Messages.Add(new MVCViewMessage()
                            {
                                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success,
                                Text = documentSignAndUploadMessage
                            });
                        }
                        else
                        {
                            Messages.Add(new MVCViewMessage()
                            {
                                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Information,
                                Text = documentSignAndUploadMessage
                            });
                        }
                    }
                    else
                    {
                        Messages.Add(new MVCViewMessage()
                        {
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success,
                            Text = CommonLibrarySentences.DocumentsMessages.DocumentAlreadyAdded.Value
                        });
                    }

                    // The list is refreshed whether or not the add succeeded. The returned result
                    // is discarded because the output has already been written through the HTML
                    // text writer.
                    this.RefreshOpportunityDocuments();
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns the given identifier unchanged unless it is null or empty. In that case it asks
        /// the marketplace service for the procedure request matching Model.CustomOwnerCodes and
        /// returns its BuyerDossierUniqueIdentifier. If that lookup yields no result, the original
        /// null or empty value is returned.
        /// </summary>
        private string getDocumentGroupUniqueIdentifier(string documentGroupUniqueIdentifier)
        {
            if (string.IsNullOrEmpty(documentGroupUniqueIdentifier))
            {
                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage requestMessage = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage(CurrentUserContext);
                    requestMessage.UniqueIdentifier = this.Model.CustomOwnerCodes;
                    AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierResponseMessage responseMessage = serviceClient.GetProcedureRequestByUniqueIdentifier(requestMessage);
                    if (responseMessage != null && responseMessage.QueryResult != null)
                    {
                        return responseMessage.QueryResult.BuyerDossierUniqueIdentifier;
                    }
                }
            }

            return documentGroupUniqueIdentifier;
        }

        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set. Otherwise it clears the loaded
        /// documents, requests the init model for the given dossier and contract notice
        /// identifiers, and passes the response to FillModel.
        /// </summary>
        private void CallInitTransactionToFillModel(string dossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            if (!AvoidCallingInitTransaction)
            {
                Model.OpportunityDocuments.Value = null;
                InitWidgetOpportunityDocumentsModelResponseMessage responseMessage = null;
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    InitWidgetOpportunityDocumentsModelRequestMessage requestMessage = new InitWidgetOpportunityDocumentsModelRequestMessage(CurrentUserContext);
                    requestMessage.DossierUniqueIdentifier = dossierUniqueIdentifier;
                    requestMessage.ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;

                    responseMessage = serviceClient.InitWidgetOpportunityDocumentsModel(requestMessage);
                }
                FillModel(responseMessage);
            }
        }

        /// <summary>
        /// Unlike RefreshOpportunityDocuments, this re-initializes only the documents element
        /// before rendering the container. It returns nothing, so callers rely on the rendered
        /// writer output. When the init transaction is suppressed, it simply re-renders from the
        /// current model.
        /// </summary>
        public void RefreshWidget(string dossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
        {
            CallInitTransactionToFillModel(dossierUniqueIdentifier, contractNoticeUniqueIdentifier);

            InitializeWidgetOpportunityDocumentsContainerDocumentsElement();
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                this._divWidgetOpportunityDocumentsContainer.Render(htmlTextWriter);
            }
        }
    }
}
