// Stand-in for the product's own code: the response of the operation that gives the technical documents of an object type.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class TechnicalDocumentGetByObjectTypeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TechnicalDocumentDataContract> QueryResult { get; set; }
    }
}
