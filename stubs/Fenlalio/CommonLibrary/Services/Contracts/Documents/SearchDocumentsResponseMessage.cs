// Stand-in for the maker's framework: the documents an owner's documents search found.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SearchDocumentsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> QueryResult { get; set; }
    }
}
