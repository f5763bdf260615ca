// Stand-in for the product's own contracts (no part ships them): the answer with the information of a document.
namespace AlneDex.Services.Marketplace.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentInfoResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public DocumentInfoDataContract QueryResult { get; set; }
    }
}
