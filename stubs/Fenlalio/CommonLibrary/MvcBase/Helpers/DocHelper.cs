// Stand-in for the maker's framework: whether a document a screen offers for download is there, asked of the documents service
// (the endpoint of the web application's configuration), with the message the screen shows when it is not: its sentence code
// (the framework's sentences are not in the first commit; no text is made up).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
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

        // The same for a document alone, no receipt's attachment (part 024's contract notice view's contract document download).
        public static bool DocumentAvailableWithMessage(long? documentId, out MessageType messageType, out string message)
        {
            return DocumentAvailableWithMessage(documentId, null, out messageType, out message);
        }

        // The same with the document's origin alone (part 004's opportunity detail's award report download).
        public static bool DocumentAvailableWithMessage(long? documentId, long? receiptAttachmentId, out MessageType messageType, out string message, bool isFromMarketplace)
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

        // A new document of the archive's file (its name, description, the hashes of its content as the archive gives them, its size
        // and the archive's location key), made by the user; it is stored by PersistDocument once its owners and file id are set. The last
        // argument is the document's state, which every caller gives as 0 (a plain stored document, the state it is stored with).
        public static Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel CreateDocument(string name, string description, long? appUserId, string userCode,
            string hashSha1, string hash, long size, string keyLocation, long state = 0)
        {
            var document = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            document.Name.Value = name;
            document.Description.Value = description;
            document.KeyLocation.Value = keyLocation;
            document.Size.Value = size;
            document.IsSigned.Value = false;
            var file = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileModel();
            file.Name.Value = name;
            file.Storage.Value = keyLocation;
            file.Hash.Value = hash;
            file.HashSha1.Value = hashSha1;
            document.File.Value = file;
            return document;
        }

        // Stores the new document made by CreateDocument, with its file and owners (the document repository); the document comes back
        // with the id it is stored under.
        public static Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel PersistDocument(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel document)
        {
            var file = document.File.Value;
            var entity = new Fenlalio.CommonLibrary.Entities.Documents.Document
            {
                FileId = document.FileId.Value,
                Name = document.Name.Value,
                Description = document.Description.Value,
                Type = document.Type.Value,
                KeyLocation = document.KeyLocation.Value,
                IsSigned = document.IsSigned.Value ?? false,
                UploadedDateTime = System.DateTime.UtcNow,
                Size = document.Size.Value ?? 0,
                Owners = new Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>(),
                File = file == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.File
                {
                    FileId = file.FileId.Value ?? document.FileId.Value,
                    Name = file.Name.Value,
                    Hash = file.Hash.Value,
                    HashSha1 = file.HashSha1.Value,
                    State = Fenlalio.CommonLibrary.Entities.Documents.FileStateEnum.Available,
                    Storage = file.Storage.Value,
                },
            };
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode owner in document.Owners.Value)
                entity.Owners.Add(new Fenlalio.CommonLibrary.Entities.Common.Owner { Code = owner.Value.Code.Value, OwnerType = owner.Value.OwnerType.Value });
            using (new Fenlalio.CommonLibrary.Entities.RepositoryContext())
                entity.Persist();
            document.Id.Value = entity.Id;
            return document;
        }

        // The same check with two more flags, which every caller of the first commit passes off (false); their meaning is not in the
        // first commit, and off the check is the one above.
        public static bool DocumentsAvailableWithMessage(Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> documentIds, out MessageType messageType, out string message, bool flag1, bool flag2)
        {
            return DocumentsAvailableWithMessage(documentIds, out messageType, out message);
        }

        // Whether the signatures of the ids are valid, as the documents service holds them; those that are not (a validation error, a
        // file found not valid, a certificate invalid or expired) are given back. The flag every caller passes off (false); its
        // meaning is not in the first commit.
        public static bool SignaturesValid(Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> signatureIds, out Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> invalidSignatureIds, bool flag)
        {
            invalidSignatureIds = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                foreach (long id in signatureIds)
                {
                    SignatureDataContract signature = client.SignatureGetById(new SignatureGetByIdRequestMessage(UserContext.CurrentUserContext.GetRequestMessageInfo()) { Id = id }).QueryResult;
                    if (signature != null && (!string.IsNullOrEmpty(signature.ValidationError) || signature.IsFileValid == false || (signature.BusinessCertificate != null
                        && (signature.BusinessCertificate.Validity == ValidityDataContract.Invalid || signature.BusinessCertificate.Validity == ValidityDataContract.Expired))))
                        invalidSignatureIds.Add(id);
                }
            }
            return invalidSignatureIds.Count == 0;
        }

        // The same, with the message a screen shows when one is not valid (an error), and a document's MIME type from its file's
        // name (part 024's procedure reply edit: its submit, its printed questionnaire).
        public static bool SignaturesValidWithMessage(Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> signatureIds, out MessageType messageType, out string message, bool flag)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> invalidSignatureIds;
            bool valid = SignaturesValid(signatureIds, out invalidSignatureIds, flag);
            messageType = MessageType.Error;
            message = valid ? null : CommonLibrarySentences.DocumentsMessages.InvalidSignatures.Value;
            return valid;
        }

        public static string GetMimeType(string fileName)
        {
            return System.Web.MimeMapping.GetMimeMapping(fileName);
        }

        // The message a screen shows once the upload popup closes, and whether documents that the popup was to sign are still
        // unsigned (the callers then show the message as an error or a warning): a document of the popup's list whose IsSigned is
        // false is one to sign that is not signed (a document with no IsSigned asks no signature). With one such, the notice of
        // documents pending signature; else the notice of documents uploaded.
        public static string GetDocumentSignAndUploadMessage(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel model, out bool pendingSignatures)
        {
            pendingSignatures = model != null && model.DocumentList != null && model.DocumentList.HasValue
                && model.DocumentList.Value.Any(document => document != null && document.Value != null && document.Value.IsSigned != null
                    && document.Value.IsSigned.HasValue && document.Value.IsSigned.Value == false);
            return pendingSignatures
                ? CommonLibrarySentences.DocumentsMessages.DocumentsPendingSignature.Value
                : CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;
        }

        // The message a screen shows once the signing popup closes, and whether it is an error: a document of the popup's list whose
        // IsSigned is false was not signed (the notice of documents pending signature, an error); else the notice of documents signed.
        public static string GetDocumentSignErrorMessage(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel model, out bool isError)
        {
            isError = model != null && model.DocumentList != null && model.DocumentList.HasValue
                && model.DocumentList.Value.Any(document => document != null && document.Value != null && document.Value.IsSigned != null
                    && document.Value.IsSigned.HasValue && document.Value.IsSigned.Value == false);
            return isError
                ? CommonLibrarySentences.DocumentsMessages.DocumentsPendingSignature.Value
                : CommonLibrarySentences.DocumentsMessages.DocumentSignSuccess.Value;
        }
    }
}
