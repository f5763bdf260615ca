// Stand-in for the maker's framework: the signature.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SignatureGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SignatureDataContract QueryResult { get; set; }
    }
}
