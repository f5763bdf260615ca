// Stand-in for the maker's framework: the documents manager's client, made for a user (part 024's contract notice view zips a
// reply's documents through it); its operations are the documents service's.
namespace Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager
{
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public class DocumentsManagerServiceClient : DocumentsServiceClient
    {
        public DocumentsManagerServiceClient(UserContext userContext)
        {
        }
    }
}
