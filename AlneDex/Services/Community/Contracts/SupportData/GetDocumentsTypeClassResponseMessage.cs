// Stand-in for the product's own code: the message GetDocumentsTypeClassResponseMessage of the Community support data service, which no part
// ships (the documents type classes, as the documents type class edit reads them to refuse a repeated name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentsTypeClassResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<DocumentsTypeClassDataContract> DocsTypeClass { get; set; }
    }
}
