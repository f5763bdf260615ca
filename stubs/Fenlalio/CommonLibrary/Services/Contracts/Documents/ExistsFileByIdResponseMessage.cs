// Stand-in for the maker's framework: the file, when the documents service knows it.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ExistsFileByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public FileDataContract QueryResult { get; set; }
    }
}
