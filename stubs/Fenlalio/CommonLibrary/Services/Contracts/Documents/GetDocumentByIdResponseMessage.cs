// Stand-in for the maker's framework: the document.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public DocumentDataContract Doc { get; set; }
    }
}
