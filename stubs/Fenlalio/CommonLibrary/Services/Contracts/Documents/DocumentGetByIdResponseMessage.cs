// Stand-in for the maker's framework: the document of the id asked for.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DocumentGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public DocumentDataContract QueryResult { get; set; }
    }
}
