// Stand-in for the maker's framework: the answer to the deletion of documents.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DeleteDocumentsResponseMessage : ResponseMessageDataContract
    {
    }
}
