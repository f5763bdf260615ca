// Stand-in for the maker's framework: the documents created, as stored (their ids and files).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDDocumentResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> CreatedEntities { get; set; }
    }
}
