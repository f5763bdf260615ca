// Stand-in for the maker's framework: the id of the document recorded (none when the service recorded none).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreateTempDocumentResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long? DocumentID { get; set; }
    }
}
