// Stand-in for the maker's framework: whether the owners may read the file.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CanAccessDocumentResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool CanAccess { get; set; }
    }
}
