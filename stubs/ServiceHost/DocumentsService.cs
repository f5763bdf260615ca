// Stand-in for the framework's documents backend (Fenlalio.CommonLibrary.Services.Contracts.Documents.IDocumentsService), which no
// part ships: it holds no document, so the documents of a list of ids (GetDocumentsById, which part 024's buyer dossier edit's second
// step reads to refresh its internal documents) are an empty list. The backend's other operations answer empty.
namespace ServiceHost
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

    public class DocumentsService
    {
        public GetDocumentsByIdResponseMessage GetDocumentsById(GetDocumentsByIdRequestMessage request)
        {
            return new GetDocumentsByIdResponseMessage { QueryResult = new CustomListDataContract<DocumentDataContract>() };
        }
    }
}
