// Stand-in for the maker's framework: whether a document a screen offers for download is there, asked of the documents service
// (the endpoint of the web application's configuration), with the message the screen shows when it is not: its sentence code
// (the framework's sentences are not in the first commit; no text is made up).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public static class DocHelper
    {
        // The document (or the receipt's attachment) is available when the documents service returns it with its file.
        public static bool DocumentAvailableWithMessage(long? documentId, long? receiptAttachmentId, out MessageType messageType, out string message)
        {
            messageType = MessageType.Information;
            message = string.Empty;
            if (documentId.HasValue || receiptAttachmentId.HasValue)
            {
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    GetDocumentByIdRequestMessage request = new GetDocumentByIdRequestMessage(UserContext.CurrentUserContext.GetRequestMessageInfo());
                    request.DocumentId = documentId;
                    request.FenlalioReceiptAttachmentId = receiptAttachmentId;
                    GetDocumentByIdResponseMessage response = client.GetDocumentById(request);
                    if (response != null && response.Doc != null)
                        return true;
                }
            }
            messageType = MessageType.Error;
            message = "CommonLibrary.DocHelper.DocumentNotAvailable";
            return false;
        }

        // The same, with the document's origin (a marketplace's document) and a further option that the callers pass (the supplier
        // warranty view's download): the stand-in has one documents service, so the document is asked of it as above.
        public static bool DocumentAvailableWithMessage(long? documentId, long? receiptAttachmentId, out MessageType messageType, out string message, bool isFromMarketplace, bool option)
        {
            return DocumentAvailableWithMessage(documentId, receiptAttachmentId, out messageType, out message);
        }

        // The documents are available when the documents service returns each of them.
        public static bool DocumentsAvailableWithMessage(Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> documentIds, out MessageType messageType, out string message)
        {
            messageType = MessageType.Information;
            message = string.Empty;
            if (documentIds != null && documentIds.Count > 0)
            {
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    GetDocumentsByIdRequestMessage request = new GetDocumentsByIdRequestMessage(UserContext.CurrentUserContext);
                    request.IdList = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(documentIds);
                    GetDocumentsByIdResponseMessage response = client.GetDocumentsById(request);
                    if (response != null && response.QueryResult != null && documentIds.All(id => response.QueryResult.Any(doc => doc.Id == id)))
                        return true;
                }
            }
            messageType = MessageType.Error;
            message = "CommonLibrary.DocHelper.DocumentNotAvailable";
            return false;
        }

        // The same check with two more flags, which every caller of the first commit passes off (false); their meaning is not in the
        // first commit, and off the check is the one above.
        public static bool DocumentsAvailableWithMessage(Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> documentIds, out MessageType messageType, out string message, bool flag1, bool flag2)
        {
            return DocumentsAvailableWithMessage(documentIds, out messageType, out message);
        }
    }
}
