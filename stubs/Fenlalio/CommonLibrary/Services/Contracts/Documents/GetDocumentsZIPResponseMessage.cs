// Stand-in for the maker's framework: the document that holds the zip file asked for.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentsZIPResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long DocumentID { get; set; }
    }
}
