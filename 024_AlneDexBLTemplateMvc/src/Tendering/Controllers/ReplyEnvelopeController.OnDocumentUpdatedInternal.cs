/*
 * Reloads an edited document from the documents service after a popup edit, and sets hover text on
 * two span elements in the reply envelope view. OnDocumentUpdatedInternal reads the popup's edit
 * model and fetches that one document by id. It stores the result on the first document in the
 * current envelope whose OriginalDocumentId matches, then calls Refresh. Every path ends by
 * returning through CallParentAction. The two Initialize overrides keep the base span and only
 * replace its Alt text.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Time;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
#region AlneDex refs

using AlneDex.Services.Marketplace.Contracts.Tendering;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
	{
        /// <summary>
        /// If the popup model is missing or has no document id, no service call is made and the
        /// method goes straight to the final return.
        /// </summary>
        protected override ActionResult OnDocumentUpdatedInternal()
        {
            DocumentEditModel model = GetModelInstance<DocumentEditModel>(OnDocumentUpdatedPopupModelKey);
            if (model != null && model.DocumentToEdit.HasValue && model.DocumentToEdit.Value.Id.HasValue)
            {
                long? docId = model.DocumentToEdit.Value.Id.Value;
                if (docId.HasValue)
                {
                    using (var catClient = new DocumentsServiceClient())
                    {
                        // The request carries the caller's user context and an id list holding
                        // exactly one id, the edited document's.
                        var request = new GetDocumentsByIdRequestMessage(CurrentUserContext);
                        request.IdList = new EntityIdListDataRecord();
                        request.IdList.Add(model.DocumentToEdit.Value.Id.Value.Value);
                        var respDocument = catClient.GetDocumentsById(request);
                        // The envelope changes only when exactly one document comes back; a
                        // response with zero or several results leaves the envelope as it was.
                        if (respDocument != null && respDocument.QueryResult != null && respDocument.QueryResult.Count == 1)
                        {
                            DocumentModel reloadedDoc = DocumentsModelsAdapter.Transform(null, respDocument.QueryResult.Items[0]);
                            bool found = false;
                            // The found flag lets the outer loop stop after the first match. Only
                            // one document across all envelope items is updated, so a later item
                            // with the same original id keeps its old value.
                            foreach(var docItemModel in this.Model.CurrentEnvelope.Value.Items.Value)
                            {
                                if (found)
                                    break;
                                if (docItemModel.Value.Documents.HasValue)
                                {
                                    foreach (var documentModel in docItemModel.Value.Documents.Value)
                                    {
                                        // A document matches when its OriginalDocumentId equals
                                        // the reloaded document's id. For example, an original id
                                        // of 42 matches a reloaded document with id 42.
                                        if (documentModel.Value.OriginalDocumentId.HasValue && documentModel.Value.OriginalDocumentId.Value == reloadedDoc.Id.Value.Value)
                                        {
                                            // The reloaded model is assigned in place onto the
                                            // matched node, so the envelope model itself holds the
                                            // new document data.
                                            documentModel.Value.OriginalDocumentAux.Value = reloadedDoc;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Refresh runs once a single document was returned, even if no
                            // envelope document matched its id.
                            this.Refresh();
                        }
                    }
                }
            }
            return CallParentAction(string.Empty);
        }

        public override MVCViewSpan InitializeQuestionElement(MVCViewElement parent,
            ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments,
            ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var retResult = base.InitializeQuestionElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            // The base Alt is always overwritten: it becomes the item's TranslatedDescription when
            // present and null otherwise.
            retResult.Alt = documentsItem.HasValue && documentsItem.Value.TranslatedDescription.HasValue
                ? documentsItem.Value.TranslatedDescription
                : null;

           return retResult;
        }

        public override MVCViewSpan InitializeDocumentQElement(MVCViewElement parent,
            ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments,
            ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var retResult = base.InitializeDocumentQElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            // This does the same as the question span but uses ProcessedDescription, so the two
            // spans can show different hover text for the same document item.
            retResult.Alt = documentsItem.HasValue && documentsItem.Value.ProcessedDescription.HasValue
                ? documentsItem.Value.ProcessedDescription
                : null;

           return retResult;
        }
    }
}
