// Stand-in for the product's own code: the response message GetObjectionMessagesByAwardUniqueIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetObjectionMessagesByAwardUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }
}
