// Stand-in for the product's own contracts (no part ships them): the documents of a document group (none: an empty list).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DocumentGroupDetailSearch4WidgetResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<DocumentGroupDetailSearch4WidgetQueryResultSetDataContract> QueryResult { get; set; }
    }
}
