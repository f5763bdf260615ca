// Stand-in for the maker's framework: a page of the documents of the ids asked for.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentsPaginatedByIdsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> QueryResult { get; set; }
    }
}
